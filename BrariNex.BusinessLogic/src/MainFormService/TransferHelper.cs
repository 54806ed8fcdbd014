/*
 * Moves users between views through the transfer server while passing data and the source view
 * along. Before each navigation the caller's dictionary is parked in Global_Data under the target
 * formKey, or under "OTHER_DATE" when formKey is null or blank. The opened view later pulls it
 * with GetTransferData, which by default empties the slot so the data is read once. Tab navigation
 * also keeps a FormDataInfo per target formKey in Pre_Form_Data, which GetFromViewKey and
 * GetFromViewCaption read to learn which view opened it. Login user, manager code and menus are
 * read through from the transfer server, giving null or empty when it is absent.
 */
using DevExpress.XtraBars.Docking2010.Views;
using System.Collections.Generic;
using System.Windows.Forms;
using ObvaRia.Business.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.UICommon.BasicForm;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.MainFormService {
    /// <summary>
    /// Source view key and caption recorded for one target formKey.
    /// </summary>
    public class FormDataInfo {
        /// <summary>
        /// 源窗体
        /// </summary>
        public string ViewKey { get; set; }
        /// <summary>
        /// 源窗体标题
        /// </summary>
        public string ViewCaption { get; set; }
    }

    public static class TransferHelper {
        /// <summary>
        ///  取登录用户数据
        /// </summary>
        public static LoginUser LoginUser {
            get {
                // Each read asks FormServiceHelper again, so a server resolved later is picked up;
                // before that, null is returned.
                if (null != FormServiceHelper.TransferServer) {
                    return FormServiceHelper.TransferServer.LoginUser;
                }
                return null;
            }
        }

        /// <summary>
        /// 取当前登录用户经理
        /// </summary>
        public static string InvestManagerCode {
            get {
                if (null != FormServiceHelper.TransferServer) {
                    return FormServiceHelper.TransferServer.InvestManagerCode;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 当前登录用户菜单
        /// </summary>
        public static List<SysMenu> CurrentUserMenu {
            get {
                if (null != FormServiceHelper.TransferServer) {
                    return FormServiceHelper.TransferServer.CurrentUserMenus;
                }
                return null;
            }
        }

        // <summary>
        // 转移Tab窗体
        // </summary>
        // <param name="caption">窗体Caption</param>
        // <param name="formKey">FormKey标识</param>
        public static void TransferView(string caption, string formKey) {
            // Passes null data, so whatever was parked under this formKey is replaced by null.
            TransferView(caption, formKey, null);
        }

        // <summary>
        // 转移Tab窗体
        // </summary>
        // <param name="baseView">基础视图</param>
        // <param name="caption">窗体Caption</param>
        // <param name="formKey">FormKey标识</param>
        public static void TransferView(BaseView baseView, string caption, string formKey) {
            TransferView(baseView, caption, formKey, null);
        }

        // <summary>
        // 转移Tab窗体
        // </summary>
        // <param name="caption">窗体Caption</param>
        // <param name="formKey">FormKey标识</param>
        // <param name="data">需要传递的数据集</param>
        public static void TransferView(string caption, string formKey, Dictionary<string, object> data) {
            // The cast is needed because a bare null would also fit the IBaseView extension
            // overload, which has the same four parameters.
            TransferView((BaseView)null, caption, formKey, data);
        }

        // <summary>
        // 转移Tab窗体
        // </summary>
        // <param name="baseView">基础视图</param>
        // <param name="caption">窗体Caption</param>
        // <param name="formKey">FormKey标识</param>
        // <param name="data">需要传递的数据集</param>
        public static void TransferView(BaseView baseView, string caption, string formKey, Dictionary<string, object> data) {
            // Without a transfer server nothing is stored or opened, and source info is left as it
            // was.
            if (null == FormServiceHelper.TransferServer) {
                return;
            }
            // A null or whitespace formKey parks data in the shared "OTHER_DATE" slot, so two such
            // calls overwrite each other.
            if (!string.IsNullOrWhiteSpace(formKey)) {
                Global_Data[formKey] = data;
            } else {
                Global_Data["OTHER_DATE"] = data;
            }
            // A supplied BaseView is passed on to the server's matching overload; otherwise only
            // caption and formKey are sent.
            if (null != baseView) {
                FormServiceHelper.TransferServer.TransferView(baseView, caption, formKey);
            } else {
                FormServiceHelper.TransferServer.TransferView(caption, formKey);
            }
            // Plain navigation clears the source info. The overloads taking fromKey and
            // fromCaption refill it right after this call. A null formKey records no source
            // info.
            if (null != formKey && Pre_Form_Data.ContainsKey(formKey)) {
                Pre_Form_Data[formKey].ViewCaption = string.Empty;
                Pre_Form_Data[formKey].ViewKey = string.Empty;
            } else if (null != formKey) {
                // An empty or whitespace but non-null formKey still gets its own entry here, even
                // though its data went to "OTHER_DATE".
                Pre_Form_Data[formKey] = new FormDataInfo { ViewKey = string.Empty, ViewCaption = string.Empty };
            }
        }

        // <summary>
        // 转移Tab窗体
        // </summary>
        // <param name="caption">窗体Caption</param>
        // <param name="formKey">FormKey标识</param>
        // <param name="data">需要传递的数据集</param>
        // <param name="fromKey">触发当前界面的源窗体FormKey</param>
        // <param name="fromCaption">触发当前界面的源窗体标题</param>
        public static void TransferView(string caption, string formKey, Dictionary<string, object> data, string fromKey, string fromCaption) {
            // The inner call resets the entry for formKey first, so the source key and caption
            // written next are what the target view later reads.
            TransferView(caption, formKey, data);
            if (null != formKey) {
                Pre_Form_Data[formKey].ViewCaption = fromCaption;
                Pre_Form_Data[formKey].ViewKey = fromKey;
            }
        }

        // <summary>
        // 转移Tab窗体
        // </summary>
        // <param name="baseView">基础视图</param>
        // <param name="caption">窗体Caption</param>
        // <param name="formKey">FormKey标识</param>
        // <param name="data">需要传递的数据集</param>
        // <param name="fromKey">触发当前界面的源窗体FormKey</param>
        // <param name="fromCaption">触发当前界面的源窗体标题</param>
        public static void TransferView(BaseView baseView, string caption, string formKey, Dictionary<string, object> data, string fromKey, string fromCaption) {
            TransferView(baseView, caption, formKey, data);
            if (null != formKey) {
                Pre_Form_Data[formKey].ViewCaption = fromCaption;
                Pre_Form_Data[formKey].ViewKey = fromKey;
            }
        }

        /// <summary>
        /// Records the calling view's FormKey and Caption as the source. Example: a view with
        /// FormKey "A" calling view.TransferView("Detail", "B", data) makes GetFromViewKey return
        /// "A" for the view whose FormKey is "B".
        /// </summary>
        public static void TransferView(this IBaseView view, string caption, string formKey, Dictionary<string, object> data) {
            TransferView(caption, formKey, data, view.FormKey, view.Caption);

        }

        public static void TransferView(this IBaseView view, BaseView baseView, string caption, string formKey, Dictionary<string, object> data) {
            TransferView(baseView, caption, formKey, data, view.FormKey, view.Caption);

        }

        /// <summary>
        /// 显示模态窗体
        /// </summary>
        /// <param name="caption">窗体Caption</param>
        /// <param name="formKey">FormKey标识</param>
        public static void ShowView(string caption, string formKey) {
            ShowView(caption, formKey, null);
        }

        /// <summary>
        /// 显示模态窗体
        /// </summary>
        /// <param name="caption">窗体Caption</param>
        /// <param name="formKey">FormKey标识</param>
        /// <param name="data">需要传递的数据集</param>
        public static void ShowView(string caption, string formKey, Dictionary<string, object> data) {
           if (null == FormServiceHelper.TransferServer) {
                return;
            }
            if (!string.IsNullOrWhiteSpace(formKey)) {
                Global_Data[formKey] = data;
            } else {
                Global_Data["OTHER_DATE"] = data;
            }
            // Unlike TransferView, this does not touch Pre_Form_Data, so source info left by an
            // earlier tab transfer to the same formKey is kept.
            FormServiceHelper.TransferServer.ShowView(caption, formKey);
        }

        /// <summary>
        /// 打开外部的进程
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <param name="arguments">参数</param>
        public static void OpenExternalProcess(string fileName, string arguments) {
            FormServiceHelper.TransferServer.OpenExternalProcess(fileName, arguments);
        }

        /// <summary>
        /// 显示模式对话窗体
        /// </summary>
        /// <param name="caption">窗体Caption</param>
        /// <param name="formKey">FormKey标识</param>
        public static DialogResult ShowDialogView(string caption, string formKey) {
            return ShowDialogView(caption, formKey, null);
        }

        public static DialogResult ShowDialogView(string caption, string formKey, Dictionary<string, object> data) {
            if (!string.IsNullOrWhiteSpace(formKey)) {
                Global_Data[formKey] = data;
            } else {
                Global_Data["OTHER_DATE"] = data;
            }
            // Returns whatever DialogResult the transfer server's dialog gives back, and also
            // leaves Pre_Form_Data untouched.
            return FormServiceHelper.TransferServer.ShowDialogView(caption, formKey);
        }

        /// <summary>
        /// Stores data for a later GetTransferData without navigating.
        /// </summary>
        public static void SetTransferData(string formKey, Dictionary<string, object> data) {
            if (!string.IsNullOrWhiteSpace(formKey)) {
                Global_Data[formKey] = data;
            } else {
                Global_Data["OTHER_DATE"] = data;
            }
        }

        /// <summary>
        /// The control argument only makes this callable as an extension; the slot is chosen by
        /// formKey, not by control.FormKey.
        /// </summary>
        public static void SetTransferData(this IBaseView control, string formKey, Dictionary<string, object> data) {
            if (!string.IsNullOrWhiteSpace(formKey)) {
                Global_Data[formKey] = data;
            } else {
                Global_Data["OTHER_DATE"] = data;
            }
        }

        /// <summary>
        /// Returns the stored dictionary itself, not a copy, and never null.
        /// </summary>
        public static Dictionary<string, object> GetTransferData(this IBaseView control, bool isCls = true) {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            if (!string.IsNullOrWhiteSpace(control.FormKey)) {
                if (Global_Data.ContainsKey(control.FormKey)) {
                    dict = Global_Data[control.FormKey];
                    // With isCls the slot gets a new empty dictionary, so the returned one is no
                    // longer shared. Example: after ShowView("X", "K", {a:1}), a view with FormKey
                    // "K" gets {a:1}, and a second call gets an empty dictionary.
                    if (isCls) {
                        Global_Data[control.FormKey] = new Dictionary<string, object>();
                    }
                }
            } else {
                if (Global_Data.ContainsKey("OTHER_DATE")) {
                    dict = Global_Data["OTHER_DATE"];
                    if (isCls) {
                        Global_Data["OTHER_DATE"] = new Dictionary<string, object>();
                    }
                }
            }
            // A slot holding null, left by a call made without data, reads as empty.
            if (null == dict) {
                dict = new Dictionary<string, object>();
            }
            return dict;
        }

        /// <summary>
        /// Returns the single value for key, or null when the slot or the key is missing.
        /// </summary>
        public static object GetTransferData(this IBaseView control, string key, bool isCls = true) {
            Dictionary<string, object> dict = null;
            if (!string.IsNullOrWhiteSpace(control.FormKey)) {
                if (Global_Data.ContainsKey(control.FormKey)) {
                    dict = Global_Data[control.FormKey];
                }
            } else {
                if (Global_Data.ContainsKey("OTHER_DATE")) {
                    dict = Global_Data["OTHER_DATE"];
                    // For the "OTHER_DATE" slot, isCls replaces the whole slot before the lookup,
                    // so its other keys are dropped too; for a keyed slot only this key is removed
                    // below.
                    if (isCls) {
                        Global_Data["OTHER_DATE"] = new Dictionary<string, object>();
                    }
                }

            }
            if (null != dict) {
                if (dict.ContainsKey(key)) {
                    object m_data = dict[key];
                    if (isCls) {
                        dict.Remove(key);
                    }
                    return m_data;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the fromKey recorded by the last TransferView to this view's FormKey. The result
        /// is empty after navigation without a source or when nothing was recorded.
        /// </summary>
        public static string GetFromViewKey(this IBaseView view) {
            if (null == view) { return string.Empty; }
            // A null view.FormKey has no source info.
            if (null != view.FormKey && Pre_Form_Data.ContainsKey(view.FormKey)) {
                return Pre_Form_Data[view.FormKey].ViewKey;
            }
            return string.Empty;
        }

        public static string GetFromViewCaption(this IBaseView view) {
            if (null == view) { return string.Empty; }
            if (null != view.FormKey && Pre_Form_Data.ContainsKey(view.FormKey)) {
                return Pre_Form_Data[view.FormKey].ViewCaption;
            }
            return string.Empty;
        }

        /// <summary>
        /// 传递数据
        /// </summary>
        private static Dictionary<string, Dictionary<string, object>> Global_Data = new Dictionary<string, Dictionary<string, object>>();
        /// <summary>
        /// 维护FormKey和FromKey集合
        /// </summary>
        private static Dictionary<string, FormDataInfo> Pre_Form_Data = new Dictionary<string, FormDataInfo>();
    }
}
