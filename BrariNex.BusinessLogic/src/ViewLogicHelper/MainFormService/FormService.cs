/*
 * Holds two properties marked for import under the contract names "ITransferServer" and
 * "IFormManager". These are the same names FormServiceHelper uses when it looks an export up
 * directly.
 */
using BrariNex.BusinessLogic.MainFormService;
using System.ComponentModel.Composition;

namespace BrariNex.BusinessLogic.ViewLogicHelper.MainFormService {
    /// <summary>
    /// 窗体服务
    /// </summary>
    public sealed class FormService {

        /// <summary>
        /// 转发服务对象
        /// </summary>
        [Import("ITransferServer")]
        public ITransferServer TransferServer {
            get;
            set;
        }

        /// <summary>
        /// 窗体管理对象
        /// </summary>
        [Import("IFormManager")]
        public IFormManager FormManager {
            get;
            set;
        }
    }
}
