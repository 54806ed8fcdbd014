/*
 * Shows the account's actual beneficiaries as closable tab pages, each holding one
 * ActualBenefiterView, above an add button and a red tip label. btnAdd_Click checks the optional
 * limit, stamps a new ActualBenefiter with the current time and passes it to
 * AddActualBenefiterView. That method builds the page and view, copies the entity's fields into
 * the view, records the view in ActualBenefiterItems and then raises AddButtonClick. Closing a tab
 * removes the page and its view from both collections, reselects a neighbouring page, hides the
 * tab area when none remain and raises RemoveButtonClick. The tab pages and _actualBenefiterItems
 * are kept in step so that each page has one view in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ObvaRia.Business.Entity;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using BrariNex.Utility;
using DevExpress.Utils;
using BrariNex.BusinessLogic.ProductManager;

namespace BrariNex.UI.ProductManager.Controls
{
    public partial class ActualBenefiterListView : XtraUserControl
    {
        /// <summary>
        /// 未填写默认填写
        /// </summary>
        private const string ACTUALBENEFITER_TIP_N= "必填项，至少添加一个账户实际受益人,最多添加{0}个受益人。";
        private const string ACTUALBENEFITER_TIP = "必填项，至少添加一个账户实际受益人。";
        public ActualBenefiterListView()
        {
            InitializeComponent();
            tabActualBenefiterList.ShowToolTips = DefaultBoolean.False;
            // Removes the sample page that the designer creates, so the control starts with no
            // beneficiaries and the tab area is hidden.
            ClearActualBenefiter();
            // The layout control is not an ActualBenefiterView, so its wheel events take the else
            // branch of the handler and are passed to this control's MouseWheel subscribers.
            layoutControl1.MouseWheel += ActualBenefiterView_MouseWheel;
            // _maxItemCount is still 0 here, so the plain tip is shown; the MaxItemCount setter
            // switches to the limited text later.
            if (_maxItemCount > 0)
            {
                lbTip.Text = string.Format(ACTUALBENEFITER_TIP_N, _maxItemCount);
            }
            else
            {
                lbTip.Text = ACTUALBENEFITER_TIP;
            }
        }

        public event MouseEventHandler MouseWheel;
    
        public event EventHandler RemoveButtonClick;

        /// <summary>
        /// Raised by every AddActualBenefiterView call, including ones made from code, with the tab
        /// control as sender and the new page in the args.
        /// </summary>
        public event PageEventHandler AddButtonClick;

        [Browsable(false)]
        public IList<ActualBenefiterView> ActualBenefiterItems { get { return _actualBenefiterItems; } }
      
        [Browsable(false)]
        public XtraTabControl TabActualBenefiter {
            get {  return tabActualBenefiterList;}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DevExpress.XtraEditors.DXCategoryAttribute("Behavior")]
        public virtual XtraTabPageCollection TabPages {
            get { return tabActualBenefiterList.TabPages;}
        }
        /// <summary>
        /// 是否允许添加
        /// </summary>
        public bool AllowAdd
        {
            get { return (lcAdd.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) ? true : false; }
            set
            {
                if (value)
                {
                    lcAdd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lbTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }else
                {
                    lbTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcAdd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Numbers the captions of unnamed pages. It only increases, and ClearActualBenefiter does
        /// not reset it, so after "实际受益人1" is closed the next unnamed page is "实际受益人2".
        /// </summary>
        private int addNum = 1;
        private IList<ActualBenefiterView> _actualBenefiterItems=new List<ActualBenefiterView>();
        /// <summary>
        /// 只读模式
        /// </summary>
        private bool _readonly=false;
        public bool Readonly
        {
            get { return _readonly; }
            set {
                // Only the add button and the close buttons change; views already added keep their
                // own Readonly, and only views created later copy this value.
                _readonly = value;
                btnAdd.Enabled = !_readonly;
                tabActualBenefiterList.ClosePageButtonShowMode=_readonly ? ClosePageButtonShowMode.Default : ClosePageButtonShowMode.InAllTabPageHeaders;
            }
        }
        /// <summary>
        /// 受益人控件的高给个全局属性，包括子控件
        /// </summary>
        private int _itemHeight=44;
        public int ItemHeight {
            get { return _itemHeight; }
            // Copied into each view when it is created, so a change does not reach views that
            // already exist.
            set { _itemHeight = value;} 
        }

        /// <summary>
        /// 最大添加个数
        /// 用于文案提示，可以不用赋值
        /// </summary>
        int _maxItemCount = 0;
        [DefaultValue(0)]
        public int MaxItemCount
        {
            get { return _maxItemCount; }
            set {
                // Negative values are ignored. A positive value that differs from the current one
                // rewrites the tip, for example 5 gives "…最多添加5个受益人。", and setting 0 restores the
                // plain tip.
                if (value < 0) return;
                if (value>0&&_maxItemCount!=value){
                    lbTip.Text =string.Format(ACTUALBENEFITER_TIP_N,value);
                }
                _maxItemCount = value;
                if (_maxItemCount==0){
                    lbTip.Text =ACTUALBENEFITER_TIP;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The limit is counted by tab pages. With MaxItemCount 3 and three pages open, a
            // message is shown and nothing is added.
            if (MaxItemCount > 0 && tabActualBenefiterList.TabPages.Count >= MaxItemCount)
            {
                Helper_XtraMessageBox.ShowInformation(string.Format("账户实际受益人最多添加{0}个。", MaxItemCount));
                return;
            }
            ActualBenefiter actualBenefiter = new ActualBenefiter();
            actualBenefiter.CreateTime = DateTime.Now;
            actualBenefiter.UpdateTime = DateTime.Now;
            this.AddActualBenefiterView(actualBenefiter);
        }
        /// <summary>
        /// view控件自己处理滚动事件，如果已经滚动到底部，直接触发产品上级控件
        /// 这样只需要将产品控件自己的层级调上来就可以了。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ActualBenefiterView_MouseWheel(object sender, MouseEventArgs e)
        {          
            var view = sender as ActualBenefiterView;
            if (view != null)
            {
                // When the view is at its top or bottom, the wheel is handed to layoutControl1 so
                // the outer layout scrolls. Otherwise the view only scrolls itself.
                if (view.VerticalScroll.Value >= view.VerticalScroll.Maximum || view.VerticalScroll.Value <= view.VerticalScroll.Minimum)
                {
                    var eventArgs = new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                    ((DevExpress.XtraEditors.Drawing.IMouseWheelSupport)layoutControl1).OnMouseWheel(eventArgs);
                }
            }
            else
            {
                if (MouseWheel != null) MouseWheel(this, e);
            }
        }

        /// <summary>
        /// 层级统一在外部提升,用于去除布局中第一个焦点
        /// </summary>
        public void AddButtonFocus()
        {
            btnAdd.Focus();
        }

        /// <summary>
        /// 清空业务信息
        /// </summary>
        public void ClearActualBenefiter()
        {
            // Pages and the view list are cleared together to keep them matched.
            tabActualBenefiterList.TabPages.Clear();
            ActualBenefiterItems.Clear();
            lcActualBenefiter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// 在TabControl中加入实际受益人
        /// </summary>
        /// <param name="actualBenefiter"></param>
        public void AddActualBenefiterView(ActualBenefiter actualBenefiter)
        {
            // Shows the tab area again once the first page is added.
            if (lcActualBenefiter.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                lcActualBenefiter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            XtraTabPage benefitPage = new XtraTabPage();
            if (string.IsNullOrEmpty(actualBenefiter.BenefitName))
            {
                // addNum is used and then incremented, so the first unnamed page is "实际受益人1".
                benefitPage.Text = "实际受益人" + addNum++;
            }
            else
            {
                benefitPage.Text = actualBenefiter.BenefitName;
            }
            ActualBenefiterView view = new ActualBenefiterView();
            view.MouseWheel += ActualBenefiterView_MouseWheel;
            view.Id = actualBenefiter.Id;
            view.Readonly = Readonly;
            view.ItemHeight = ItemHeight;
            view.BenefiterType = actualBenefiter.BenefiterType;
            view.BenefitName = actualBenefiter.BenefitName;
            view.BenefitCertType = actualBenefiter.BenefitCertType;
            view.BenefitCertNo = actualBenefiter.BenefitCertNo;
            view.BenefitCertValidDate = actualBenefiter.BenefitCertValidDate;
            view.BenefiterType2 = actualBenefiter.BenefitType2;
            // A power of zero leaves the view's BenefitPower unchanged. A non-zero value is
            // converted to double and shown as text.
            if (actualBenefiter.Benefitpower != 0)
                view.BenefitPower = ((double)actualBenefiter.Benefitpower).ToString();
            view.CountryCode = actualBenefiter.CountryCode;
            view.Province = actualBenefiter.Province;
            view.City = actualBenefiter.City;
            view.County = actualBenefiter.County;
            view.Address = actualBenefiter.Address;
            view.TelNo = actualBenefiter.BenefitTelNo;
            view.CreateTime = actualBenefiter.CreateTime;
            view.UpdateTime = actualBenefiter.UpdateTime;
            // The view is listed, then placed on the page, and the page is added to the tab
            // control. ParentTabPage then gives the view a reference to its own page.
            this.ActualBenefiterItems.Add(view);
            view.Dock = DockStyle.Fill;
            benefitPage.Controls.Add(view);
            tabActualBenefiterList.TabPages.Add(benefitPage);
            view.ParentTabPage = benefitPage;
            if (AddButtonClick != null)
            {
                AddButtonClick(tabActualBenefiterList, new PageEventArgs(benefitPage));
            }
        }
        /// <summary>
        /// 只是负责处理UI事件，具体关闭由外部实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabActualBenefiterList_CloseButtonClick(object sender, EventArgs e)
        {
            ClosePageButtonEventArgs args = e as ClosePageButtonEventArgs;
            if (args == null) return;

            // The index is read before removal because the page is gone from the collection
            // afterwards. The view is taken to be the page's first control, as
            // AddActualBenefiterView adds it.
            XtraTabPage page = args.Page as XtraTabPage;
            int index = tabActualBenefiterList.TabPages.IndexOf(page);
            tabActualBenefiterList.TabPages.Remove(page);
            ActualBenefiterItems.Remove((page.Controls[0]) as ActualBenefiterView);

            //必须去除 tabActualBenefiterList.TabPages才会调整Index属性
            /*由于移除后Index会跳转至其他Tab，操作逻辑为向前退，也就是index+1
            * 如果用官方Index属性，在当前index>0时候无法控制设置前一个Tab为当前可用tab
            * 如果用Index属性，在当前为Index=0的时候，SelectedTabPageIndex会被自己修改为最前一个tab，这也是未移除前的第一个而非退回到前一个
            * 所以需要特殊处理。
            * 二阙：此方法非Winform TabContrl 可以使用，因为Winform  TabControl在SelectedIndex=-1的时候，自动选中Index=0的tab
            * XtraTabControl则不会，故需要特殊处理
            */
            if (tabActualBenefiterList.SelectedTabPageIndex == -1 || tabActualBenefiterList.SelectedTabPageIndex == index)
                if (tabActualBenefiterList.TabPages.Count > 0)
                {
                    if (index >= tabActualBenefiterList.TabPages.Count - 1)
                    {
                        tabActualBenefiterList.SelectedTabPageIndex = tabActualBenefiterList.TabPages.Count - 1;
                    }
                    else if (index > 0)
                    {
                        tabActualBenefiterList.SelectedTabPageIndex = index;
                    }
                    else if (index == 0)
                    {
                        tabActualBenefiterList.SelectedTabPageIndex = 0;
                    }
                }

            if (tabActualBenefiterList.TabPages.Count == 0)
            {
                // With no pages left, the tab area is hidden until the next add.
                lcActualBenefiter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The original sender and args are passed on, so subscribers can still read the closed
            // page from the ClosePageButtonEventArgs.
            if (this.RemoveButtonClick != null)
                this.RemoveButtonClick(sender, e);
        }
    }
}
