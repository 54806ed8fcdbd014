/*
 * The main window builds a menu bar from the user's granted menus and hosts screens as tabs in a
 * document manager. At construction it registers itself in the shared MEF container and adds the
 * exe's own assembly, so the assembly's exported screens resolve by FormKey. It then hooks tab
 * activation and closing and builds the menu. A menu click is routed by the menu's open type to
 * TransferView, ShowView, ShowDialogView or an external process. Every screen path first checks
 * the built-in OwnViews table and only then asks the container. The first activation closes the
 * waiting splash that was shown before this window was created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.Core.MEFAssembly;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.FormPage.Money;
using BrariNex.FormPage.Sys;
using BrariNex.FormPage.Trade;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;

namespace BrariNex.FormPage
{
    /// <summary>
    /// 主窗口：上方为当前用户的授权菜单，下方为多标签文档区（每个界面一个标签页）。
    /// 它就是界面跳转服务 ITransferServer 和窗体管理 IFormManager：构造时以协定名 "ITransferServer"、"IFormManager"
    /// 放入共享的 MEF 容器，FormServiceHelper / TransferHelper 由此找到它；界面按 FormKey（导出协定名）从容器取得。
    /// </summary>
    public partial class MainForm_Skin : XtraForm, ITransferServer, IFormManager
    {
        #region 字段

        /// <summary>
        /// This field serves the LoginUser property and the granted-menu fetch, and it is also
        /// copied into the static MainForm._loginUser.
        /// </summary>
        private LoginUser _loginUser;

        /// <summary>
        /// This stays null until CurrentUserMenus first fetches it.
        /// </summary>
        private List<SysMenu> _currentUserMenus;

        /// <summary>
        /// 首次激活时关闭登录后的加载进度（WaitingScreenFrm）
        /// </summary>
        private bool _isFirstActivated = true;

        /// <summary>
        /// 程序自身中没有 MEF 导出的界面（普通窗体、UserControl），按 FormKey 创建；参数为转来的 "Param" 数据
        /// </summary>
        private static readonly Dictionary<string, Func<object, Control>> OwnViews = new Dictionary<string, Func<object, Control>>
        {
            { "Money_Frm_Index", p => new Money_Frm_Index() },
            { "Sym_Frm_PayeeAccount_Add_SalesAccount", p => new Sym_Frm_PayeeAccount_Add_SalesAccount(p as string) },
            { "Sys_Frm_TradeChannel_Priority_Maintenance", p => new Sys_Frm_TradeChannel_Priority_Maintenance() },
            { "Trade_Frm_Index_Operate_Skin", p => new Trade_Frm_Index_Operate(p as List<HandleBusinAppRequest>) },
            { "Trade_Frm_Index_Check_Skin", p => new Trade_Frm_Index_Check(p as List<HandleBusinAppRequest>) },
            { "Trade_Frm_Index_Audit_Skin", p => new Trade_Frm_Index_Audit(p as List<HandleBusinAppRequest>) },
        };

        #endregion

        #region 构造

        public MainForm_Skin(LoginUser loginUser)
        {
            InitializeComponent();

            _loginUser = loginUser;
            // Other screens read this static copy; for example, the participator list loads sale
            // companies with it.
            MainForm._loginUser = loginUser;
            this.Text = string.Format("基金通  {0}  {1}", loginUser.CompanyName, loginUser.LoginName);

            // 主窗口即跳转服务和窗体管理；程序自身（exe）中的界面也加入容器
            AssemblyContainer container = FormServiceHelper.GetAssemblyContainer();
            // This adds the exe's own assembly, so screens exported here resolve by FormKey
            // alongside those already in the container.
            container.AddAssemblyCatalog(typeof(MainForm_Skin).Assembly);
            // The window registers itself under these contract names, so helpers that look up
            // either service get this window itself.
            AssemblyContainerHelper.GetCompositionContainer().ComposeExportedValue<ITransferServer>("ITransferServer", this);
            AssemblyContainerHelper.GetCompositionContainer().ComposeExportedValue<IFormManager>("IFormManager", this);

            BaseView view = this.DocumentManager.View;
            // Both handlers pass tab events on to the screen inside the tab.
            view.DocumentActivated += View_DocumentActivated;
            view.DocumentClosing += View_DocumentClosing;

            // The menu is built last; this triggers the first server fetch of granted menus
            // through CurrentUserMenus.
            InitMenu();
        }

        #endregion

        #region ITransferServer

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public LoginUser LoginUser
        {
            get { return _loginUser; }
        }

        /// <summary>
        /// 投资经理
        /// </summary>
        public string InvestManagerCode
        {
            // The value is not cached: every read calls GetData again.
            get { return Data_InvestManagerCode.GetData(); }
        }

        /// <summary>
        /// 当前用户授权菜单（取自服务端，取得后不再重取）
        /// </summary>
        public List<SysMenu> CurrentUserMenus
        {
            get
            {
                // A null result stays null, so the next read fetches again; a non-null list is
                // kept for the window's lifetime.
                if (_currentUserMenus == null)
                {
                    _currentUserMenus = UserPrivilage_Biz_Index.GetGrantMenuByUser(_loginUser);
                }
                return _currentUserMenus;
            }
        }

        /// <summary>
        /// 同一 FormKey 只打开一个标签页，已打开的直接激活
        /// </summary>
        public void TransferView(string caption, string formKey)
        {
            TransferView(null, caption, formKey);
        }

        /// <summary>
        /// 在指定视图（为空时为主窗口的标签视图）中打开界面，同一 FormKey 只打开一个
        /// </summary>
        public void TransferView(BaseView baseView, string caption, string formKey)
        {
            // Passing null targets the main tab view.
            BaseView view = baseView ?? this.DocumentManager.View;
            foreach (BaseDocument document in view.Documents)
            {
                IBaseForm form = FormServiceHelper.GetBaseForm(document.Control);
                // Container screens match by their FormKey, and built-in UserControls match by the
                // Tag that ShowOwnView sets. For example, opening "Money_Frm_Index" twice
                // activates the first tab, because its Tag equals the key.
                if ((form != null && form.FormKey == formKey) || Equals(document.Control.Tag, formKey))
                {
                    view.Controller.Activate(document);
                    return;
                }
            }
            // When nothing matches, AddView may still show a built-in Form modally instead of
            // adding a tab.
            AddView(view, caption, formKey);
        }

        /// <summary>
        /// 每次打开一个新的标签页
        /// </summary>
        public void ShowView(string caption, string formKey)
        {
            AddView(this.DocumentManager.View, caption, formKey);
        }

        /// <summary>
        /// 以模式对话框打开界面
        /// </summary>
        public DialogResult ShowDialogView(string caption, string formKey)
        {
            // Built-in keys are handled first; a built-in UserControl ends up as a tab, and this
            // method then returns None.
            DialogResult? ownResult = ShowOwnView(this.DocumentManager.View, caption, formKey);
            if (ownResult.HasValue)
            {
                return ownResult.Value;
            }
            // If the container gives nothing for this key, the user gets a warning and None is
            // returned.
            BaseDialogForm form = FormServiceHelper.GetViewByFormKey<BaseDialogForm>(formKey);
            if (form == null)
            {
                Helper_XtraMessageBox.ShowWarning(this, string.Format("打开界面【{0}】失败", caption));
                return DialogResult.None;
            }
            // The dialog is disposed once it closes; its result is still returned.
            using (form)
            {
                form.Caption = caption;
                return form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 打开外部进程
        /// </summary>
        public void OpenExternalProcess(string fileName, string arguments)
        {
            try
            {
                // Failures such as a missing file are logged and reported to the user rather than
                // thrown.
                Process.Start(fileName, arguments);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【MainForm_Skin.OpenExternalProcess】");
                Helper_XtraMessageBox.ShowError(this, string.Format("无法打开【{0}】", fileName));
            }
        }

        #endregion

        #region IFormManager

        /// <summary>
        /// 主窗口的文档管理（标签视图）
        /// </summary>
        public DocumentManager DocumentManager
        {
            get { return this.documentManagerUserControl1.DocumentManager; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 按 FormKey 从容器取得界面，加到视图中成为一个标签页并激活
        /// </summary>
        private void AddView(BaseView view, string caption, string formKey)
        {
            // Built-in keys never reach the container; a built-in Form is shown modally here, even
            // though the caller asked for a tab.
            if (ShowOwnView(view, caption, formKey).HasValue)
            {
                return;
            }
            BaseForm form = FormServiceHelper.GetViewByFormKey<BaseForm>(formKey);
            if (form == null)
            {
                Helper_XtraMessageBox.ShowWarning(this, string.Format("打开界面【{0}】失败", caption));
                return;
            }
            form.Caption = caption;
            // The screen gets the manager of the view it lives in, and below, the document that
            // hosts it.
            form.DocManager = view.Manager;
            BaseDocument document = view.AddDocument(form);
            document.Caption = caption;
            // The as-cast gives null when the view's document is not a tabbed Document.
            form.ParentDocument = document as Document;
            view.Controller.Activate(document);
        }

        /// <summary>
        /// 打开程序自身中没有导出的界面：普通窗体为模式对话框，UserControl 为视图中的标签页（Tag 记 FormKey）；
        /// 不是这类界面时返回 null
        /// </summary>
        private DialogResult? ShowOwnView(BaseView view, string caption, string formKey)
        {
            Func<object, Control> create;
            // The null check comes first because Dictionary.TryGetValue throws on a null key.
            if (formKey == null || !OwnViews.TryGetValue(formKey, out create))
            {
                return null;
            }
            // An OwnViewKey that carries only the FormKey finds the data transferred to this
            // screen under "Param". The factories cast that data with as, so missing or wrongly
            // typed data reaches the constructor as null.
            Control control = create(TransferHelper.GetTransferData(new OwnViewKey { FormKey = formKey }, "Param"));
            // Forms open modally and are disposed afterwards; any other control becomes a tab.
            Form form = control as Form;
            if (form != null)
            {
                using (form)
                {
                    form.Text = caption;
                    return form.ShowDialog(this);
                }
            }
            // The Tag lets TransferView find this tab again by FormKey.
            control.Tag = formKey;
            BaseDocument document = view.AddDocument(control);
            document.Caption = caption;
            view.Controller.Activate(document);
            // None means the screen was handled as a tab, which differs from null, meaning the key
            // is not a built-in screen.
            return DialogResult.None;
        }

        /// <summary>
        /// 取转来数据时代表程序自身界面的 FormKey
        /// </summary>
        private class OwnViewKey : IBaseView
        {
            /// <summary>
            /// Only FormKey is ever set here; Caption stays null.
            /// </summary>
            public string FormKey { get; set; }
            public string Caption { get; set; }
        }

        /// <summary>
        /// 按授权菜单生成菜单栏：父菜单为下拉项，有 FormKey 的菜单点击打开界面
        /// </summary>
        private void InitMenu()
        {
            List<SysMenu> menus = CurrentUserMenus;
            if (menus == null)
            {
                return;
            }
            // A menu is a root when its parent id matches no menu in the list. For example, menus
            // 1 (parent 0), 2 (parent 1) and 3 (parent 99) give roots 1 and 3, with 2 nested under
            // 1.
            HashSet<int> ids = new HashSet<int>(menus.Select(p => p.MenuId));
            foreach (SysMenu menu in menus.Where(p => !ids.Contains(p.ParentMenuId)).OrderBy(p => p.Sortval))
            {
                this.menuStrip1.Items.Add(CreateMenuItem(menu, menus));
            }
        }

        private ToolStripMenuItem CreateMenuItem(SysMenu menu, List<SysMenu> menus)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(menu.Caption) { Tag = menu };
            // Leaving the menu itself out of its children stops endless recursion on a menu listed
            // as its own parent; children are sorted by Sortval like the roots.
            foreach (SysMenu child in menus.Where(p => p.ParentMenuId == menu.MenuId && p.MenuId != menu.MenuId).OrderBy(p => p.Sortval))
            {
                item.DropDownItems.Add(CreateMenuItem(child, menus));
            }
            // Items without a FormKey only group their children; an item with both children and a
            // FormKey also opens its screen when clicked.
            if (!string.IsNullOrWhiteSpace(menu.FormKey))
            {
                item.Click += MenuItem_Click;
            }
            return item;
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
            // CreateMenuItem stored the SysMenu in the Tag.
            SysMenu menu = (SysMenu)((ToolStripMenuItem)sender).Tag;
            try
            {
                switch ((OpenViewType)menu.OpenViewType)
                {
                    case OpenViewType.ShowView:
                        ShowView(menu.Caption, menu.FormKey);
                        break;
                    case OpenViewType.ShowDialogView:
                        ShowDialogView(menu.Caption, menu.FormKey);
                        break;
                    case OpenViewType.OpenExternalProcess:
                        // Here the FormKey holds the program to start, and it is started with no
                        // arguments.
                        OpenExternalProcess(menu.FormKey, string.Empty);
                        break;
                    // Any other OpenViewType value also falls back to TransferView.
                    case OpenViewType.TransferView:
                    default:
                        TransferView(menu.Caption, menu.FormKey);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from opening a screen are logged and shown to the user, so nothing
                // reaches the message loop.
                LogTrigger.WriteWinformErorrLog(ex, "【MainForm_Skin.MenuItem_Click】");
                Helper_XtraMessageBox.ShowError(this, string.Format("打开【{0}】失败", menu.Caption));
            }
        }

        #endregion

        #region 事件

        private void MainForm_Skin_Activated(object sender, EventArgs e)
        {
            // The login form showed the splash just before it created this window; only the first
            // activation closes it, and later activations do nothing.
            if (_isFirstActivated)
            {
                _isFirstActivated = false;
                SplashScreenManager.CloseForm(false);
            }
        }

        private void View_DocumentActivated(object sender, DocumentEventArgs e)
        {
            IBaseForm form = FormServiceHelper.GetBaseForm(e.Document.Control);
            if (form != null)
            {
                // This tells the screen that it became the active tab; a tab whose control gives
                // no base form is skipped.
                form.ExeFormActivated();
            }
        }

        private void View_DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            IBaseForm form = FormServiceHelper.GetBaseForm(e.Document.Control);
            if (form != null)
            {
                CancelEventArgs args = new CancelEventArgs();
                form.ExeFormClose(args);
                // The screen can stop the close by setting Cancel; a tab without a base form
                // always closes.
                e.Cancel = args.Cancel;
            }
        }

        #endregion
    }
}
