/*
 * Hands out the shared transfer server and form manager, plus exports by key, from one container
 * created when the class is first used. A FormService object holds the two services. Each getter
 * fills its slot on demand by giving that object to the container to compose. If composition
 * throws, the getter looks up the one export by the contract name that FormService's Import
 * attributes use. A slot that stays null after composition makes the next access try again.
 */
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper.MainFormService;
using BrariNex.Core.MEFAssembly;
using BrariNex.UI.UICommon.BasicForm;
using System.Windows.Forms;

namespace BrariNex.BusinessLogic.MainFormService {
    /// <summary>
    /// 窗体服务帮助类
    /// </summary>
    public sealed class FormServiceHelper {

        private static AssemblyContainer _assemblyContainer;
        private static FormService formService;

        /// <summary>
        /// Runs once before first use, so every caller shares this one container and holder.
        /// </summary>
        static FormServiceHelper(){
            _assemblyContainer = new AssemblyContainer();
            formService = new FormService();
        }

        /// <summary>
        /// 转发服务对象
        /// </summary>
        public static ITransferServer TransferServer {
            get {
                if (null == formService.TransferServer) {
                    try {
                        _assemblyContainer.ComposeParts(formService);
                    } catch {
                        // The fallback fills only TransferServer, and FormManager stays as
                        // composition left it.
                        formService.TransferServer = _assemblyContainer.GetExportedValue<ITransferServer>("ITransferServer");
                    }
                }
                return formService.TransferServer;
            }
        }

        /// <summary>
        /// 窗体管理对象
        /// </summary>
        public static IFormManager FormManager {
            get{
                if (null == formService.FormManager) {
                    try {
                        _assemblyContainer.ComposeParts(formService);
                    } catch {
                        // Likewise fills only FormManager, leaving TransferServer untouched.
                        formService.FormManager = _assemblyContainer.GetExportedValue<IFormManager>("IFormManager");
                    }
                }
                return formService.FormManager;
            }
        }
        /// <summary>
        /// 控件转换成基础界面
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static IBaseForm GetBaseForm(Control control) {
            // Returns null when the control does not implement IBaseForm.
            return control as IBaseForm;
        }

        /// <summary>
        /// 获取组装件对象
        /// </summary>
        /// <returns></returns>
        public static AssemblyContainer GetAssemblyContainer() {
            return _assemblyContainer;
        }

        /// <summary>
        /// 通过FormKey获得view
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="formKey"></param>
        /// <returns></returns>
        public static T GetViewByFormKey<T>(string formKey) {
            // The formKey serves as the export's contract name.
            return _assemblyContainer.GetExportedValue<T>(formKey);
        }
    }
}
