using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.MainFormService
{
    /// <summary>
    /// 窗体跳转请求服务接口
    /// </summary>
    public interface ITransferServer
    {
        /// <summary>
        /// 获取当前用户信息
        /// </summary>
        LoginUser LoginUser { get; }
     
        /// <summary>
        /// 获取投资经理
        /// </summary>
        string InvestManagerCode { get; }
        /// <summary>
        ///  获取当前用户菜单权限集合
        /// </summary>
        List<SysMenu> CurrentUserMenus{get;}
       
        /// <summary>
        /// 成交查询，下达查询，配置文件管理，产品信息(冻结),行情测试等界面保证只打开一个实例对象（里面嵌套多个usercontrol）
        /// </summary>
        /// <param name="caption">唯一标识(导图中分配)</param>
        /// <param name="formKey">唯一标识</param>
        void TransferView(string caption, string formKey);
        /// <summary>
        /// 重载TransferView方法，用于通道管理跳转标准下单界面
        /// </summary>
        /// <param name="baseView">参数window为非dockpanel窗体</param>
        /// <param name="caption"></param>
        /// <param name="formKey"></param>
        void TransferView(BaseView baseView, string caption, string formKey);
        /// <summary>
        /// 查询类和表单类界面打开多个实例
        /// </summary>
        /// <param name="caption">唯一标识</param>
        /// <param name="formKey">唯一标识</param>
        void ShowView(string caption, string formKey);
        /// <summary>
        /// 打开外部进程
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="arguments">参数</param>
        void OpenExternalProcess(string fileName, string arguments);

        /// <summary>
        /// 同转账操作
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="formKey"></param>
        /// <returns></returns>
        DialogResult ShowDialogView(string caption, string formKey);
    }
}
