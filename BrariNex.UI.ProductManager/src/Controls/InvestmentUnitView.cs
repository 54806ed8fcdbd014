/*
 * Edits one unit's code and name and hosts its portfolios, one PortfolioView per tab page. Pages
 * come from the add button, which makes a blank page with a numbered caption, or from
 * AddPortfolio, which fills the view from a PortfolioInfo. Both paths append the view to
 * PortfolioItems and set its ParentTabPage, which lets SelectPortfolioView select it. The
 * close-button handler removes the page and the view together. The tip label and tab border switch
 * depending on whether any page remains. Mouse-wheel events from the tab control and from each
 * view can be passed on to the layout control so the whole form scrolls.
 */
using DevExpress.Utils;
using BrariNex.UI.UICommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using ObvaRia.Business.Entity;
using BrariNex.Utility;

namespace BrariNex.UI.ProductManager.Controls
{

    public partial class InvestmentUnitView : XtraUserControl
    {

        /// <summary>
        /// Counter for the captions of blank pages, post-incremented in CreateTabPage and never
        /// lowered on close, so closing page 2 of 3 still gives the next blank page number 4.
        /// </summary>
        int addNum = 1;
        /// <summary>
        /// Kept in step with the tabs by CreateTabPage, AddPortfolio and the close handler; pages
        /// added straight through TabPages are not tracked here.
        /// </summary>
        private IList<PortfolioView> _unitItems = new List<PortfolioView>();
        private int? _unitId;



        /// <summary>
        /// Outer tab page that hosts this view; when set, txtUnitName_Validated copies the unit
        /// name into its caption.
        /// </summary>
        public XtraTabPage ParentTabPage
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the live list itself, so changes made by callers alter this control's tracking
        /// without touching the tabs.
        /// </summary>
        [Browsable(false)]
        public IList<PortfolioView> PortfolioItems
        {
            get
            {
                return _unitItems;
            }
        }

        [Browsable(false)]
        public string Id
        {
            get;
            set;
        }

        [Browsable(false)]
        public string ProductCode
        {
            get;
            set;
        }

        [Browsable(false)]
        public int DealStatus
        {
            get;
            set;
        }

        [Browsable(false)]
        public string ExtUnitId
        {
            get;
            set;
        }

        /// <summary>
        /// 单元编号
        /// </summary>
        [DefaultValue(null)]
        public int? UnitId
        {
            get
            {
                return _unitId;
            }
            set
            {
                _unitId = value;
                // Setting 100 hides the add button and its spacer; other values do not show them
                // again, and AllowAddPortfolio refuses to show them while the value is 100.
                if (_unitId == 100)
                {
                    lcAddUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcEmptySpaceItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// 单元代码
        /// </summary>
        public string UnitCode
        {
            // No separate field: the value is whatever the editor currently holds.
            get { return txtUnitCode.Text; }
            set { txtUnitCode.Text = value; }
        }

        /// <summary>
        ///  单元名称
        /// </summary>
        public string UnitName
        {
            get { return txtUnitName.Text; }
            set { txtUnitName.Text = value; }
        }

        /// <summary>
        /// 选择的组合
        /// </summary>
        [Browsable(false)]
        public PortfolioView SelectPortfolioView
        {
            get
            {
                // Takes the first child of the selected page; returns null when nothing is
                // selected, the page is empty or that child is not a PortfolioView.
                if (tabPortfolioInfo != null &&
                    tabPortfolioInfo.SelectedTabPage != null
                    && tabPortfolioInfo.SelectedTabPage.Controls.Count > 0)
                {
                    return tabPortfolioInfo.SelectedTabPage.Controls[0] as PortfolioView;
                }

                return null;
            }
            set
            {
                // Ignored for null or for a view with no ParentTabPage; views created in this
                // class always have one.
                if (value != null && value.ParentTabPage != null && tabPortfolioInfo != null)
                {
                    tabPortfolioInfo.SelectedTabPage = value.ParentTabPage;
                }
            }
        }

        [Browsable(false)]
        public XtraTabControl TabPortfolio
        {
            get { return tabPortfolioInfo; }
        }


        [DXCategory("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual XtraTabPageCollection TabPages
        {
            get { return tabPortfolioInfo.TabPages; }
        }

        /// <summary>
        /// 允许添加组合
        /// </summary>
        public bool AllowAddPortfolio
        {
            get
            {
                // True only when both the button item and the spacer are Always; any other
                // visibility reads as false.
                var lcShow = this.lcAddUnit.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                var emptySpaceItemShow = this.lcEmptySpaceItem.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                if (lcShow && emptySpaceItemShow)
                {
                    return true;
                }
                
                return false;
            }
            set
            {
                if (value)
                {
                    // A request to show is dropped while the unit id is 100.
                    if (_unitId != 100)
                    {

                        this.lcAddUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lcEmptySpaceItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
                else
                {
                    this.lcAddUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lcEmptySpaceItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                } 

            }
        }

        /// <summary>
        /// 允许删除组合
        /// </summary>
        public bool AllowDelPortfolio
        {
            get
            {
                // Any mode other than Default counts as allowed, so the designer's hover mode
                // reads as true before any set.
                if (tabPortfolioInfo.ClosePageButtonShowMode == ClosePageButtonShowMode.Default)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                if (value)
                {
                    tabPortfolioInfo.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPageHeaders;
                }
                else
                {
                    tabPortfolioInfo.ClosePageButtonShowMode = ClosePageButtonShowMode.Default;
                }
            }
        }

        public InvestmentUnitView()
        {
            InitializeComponent();

            tabPortfolioInfo.ShowToolTips = DefaultBoolean.False;
            tabPortfolioInfo.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PortfolioView_MouseWheel);
            // Drops the designer's sample page, so the control starts with no portfolios and
            // addNum becomes 1.
            tabPortfolioInfo.TabPages.Clear();
            tabPortfolioInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.addNum = tabPortfolioInfo.TabPages.Count + 1;
            
            // Right after Clear the count is zero, so the tip stays shown and the border off until
            // a page is added.
            if (TabPages.Count > 0)
            {
                lbTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tabPortfolioInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            }
        }


        private void btnAddPortfolio_Click(object sender, EventArgs e)
        {
            // Adds a blank page, selects it, hides the tip and restores the border.
            XtraTabPage tabPage = CreateTabPage();
            tabPortfolioInfo.TabPages.Add(tabPage);

            tabPortfolioInfo.SelectedTabPage = tabPage;
            lbTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            tabPortfolioInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        }

        private void txtUnitName_Validated(object sender, EventArgs e)
        {
            if (ParentTabPage != null)
            {
                // Keeps the outer tab caption matching the unit name once the editor is validated.
                ParentTabPage.Text = txtUnitName.Text;
            }
        }


        private XtraTabPage CreateTabPage()
        {
            XtraTabPage tabPage = new XtraTabPage();
            // With addNum 1 the caption is the prefix plus "1", and addNum becomes 2.
            tabPage.Text = "投资组合" + (addNum++);

            var customerPanel = new PortfolioView();
            customerPanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PortfolioView_MouseWheel);
            this.PortfolioItems.Add(customerPanel);

            customerPanel.Dock = DockStyle.Fill;
            tabPage.Controls.Add(customerPanel);

            // Links the view back to its page for SelectPortfolioView and later lookups.
            customerPanel.ParentTabPage = tabPage;
            return tabPage;
        }

        private void PortfolioView_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var card = sender as PortfolioView;
            if (card != null)
            {
                // While the view's scroll position is strictly inside its range, nothing is
                // forwarded and the view scrolls itself. At either end, for example Value 0 with
                // Minimum 0, the wheel goes to layoutControl1 so the outer form scrolls.
                if (card.VerticalScroll.Value < card.VerticalScroll.Maximum
                    && card.VerticalScroll.Value > card.VerticalScroll.Minimum)
                {
                }
                else
                {
                    DevExpress.Utils.DXMouseEventArgs dxe = new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                    ((DevExpress.XtraEditors.Drawing.IMouseWheelSupport)layoutControl1).OnMouseWheel(dxe);
                }
            }
            else
            {
                // Senders that are not a PortfolioView, such as the tab strip, always forward the
                // wheel.
                DevExpress.Utils.DXMouseEventArgs dxe = new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                ((DevExpress.XtraEditors.Drawing.IMouseWheelSupport)layoutControl1).OnMouseWheel(dxe);
            }
        }

        private void tabPortfolioInfo_CloseButtonClick(object sender, EventArgs e)
        {

            // Only close-button arguments carry the page to remove.
            var ecp = e as ClosePageButtonEventArgs;
            if (ecp == null)
                return;

            XtraTabPage tabPage = ecp.Page as XtraTabPage;
            var control = tabPage.Controls[0] as PortfolioView;

            // A portfolio that has both a PortfolioId and a non-empty CustomerNo is kept, and a
            // warning is shown.
            if (control.PortfolioId != null && !string.IsNullOrEmpty(control.CustomerNo))
            {
                Helper_XtraMessageBox.ShowWarning(this, "该组合不允许删除");
                return;
            }

            // A portfolio with a PortfolioId needs OK in a confirmation box; without one, the page
            // is removed with no prompt.
            if (control.PortfolioId != null)
                if (XtraMessageBox.Show(string.Format("确定要删除【{0}】组合吗？", control.PortfolioName), "删除确认"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                }
                else
                {
                    return;
                }

            // The index is read before Remove so the reselection below can use the old position.
            var selectedIndex = tabPortfolioInfo.TabPages.IndexOf(tabPage);
            tabPortfolioInfo.TabPages.Remove(tabPage);
            // The view is still the removed page's child, so Controls[0] still finds it to drop
            // from the list.
            this.PortfolioItems.Remove(tabPage.Controls[0] as PortfolioView);

            if (tabPortfolioInfo.TabPages.Count == 0)
            {
                lbTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                tabPortfolioInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
            else
            {
                // If the removed page was last, the new last is selected; otherwise the same
                // index, now the following page. Closing index 2 of 3 leaves 2 pages and selects
                // 1; closing index 0 of 3 selects 0.
                if (selectedIndex >= tabPortfolioInfo.TabPages.Count - 1)
                {
                    tabPortfolioInfo.SelectedTabPageIndex = tabPortfolioInfo.TabPages.Count - 1;
                }
                else if (selectedIndex > 0)
                {
                    tabPortfolioInfo.SelectedTabPageIndex = selectedIndex;
                }
                else if (selectedIndex == 0)
                {
                    tabPortfolioInfo.SelectedTabPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Builds a page captioned with PortfolioName from the given info; it neither selects the
        /// page nor changes addNum, and returns the view for further setup.
        /// </summary>
        public PortfolioView AddPortfolio(PortfolioInfo portfolioInfo)
        {
            XtraTabPage tabPage = new XtraTabPage();
            tabPage.Text = portfolioInfo.PortfolioName;

            var customerPanel = new PortfolioView();
            customerPanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PortfolioView_MouseWheel);
            customerPanel.Id = portfolioInfo.Id;
            customerPanel.PortfolioId = portfolioInfo.PortfolioId;
            customerPanel.PortfolioCode = portfolioInfo.PortfolioCode;
            customerPanel.CustomerNo = portfolioInfo.CustomerNo;
            customerPanel.ProductCode = portfolioInfo.ProductCode;
            customerPanel.PortfolioName = portfolioInfo.PortfolioName;
            customerPanel.AccountNo = portfolioInfo.AccountNo;
            customerPanel.AccountName = portfolioInfo.AccountName;
            customerPanel.DealStatus = portfolioInfo.DealStatus;
            customerPanel.ExtPortfolioId = portfolioInfo.ExtPortfolioId;
            this.PortfolioItems.Add(customerPanel);
            customerPanel.Dock = DockStyle.Fill;
            tabPage.Controls.Add(customerPanel);
            customerPanel.ParentTabPage = tabPage;
            // The page is added only after its view is docked and linked.
            tabPortfolioInfo.TabPages.Add(tabPage);

            lbTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            tabPortfolioInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            return customerPanel;
        }


        /// <summary>
        /// Lets callers move focus to the code editor, for example to point at a missing value.
        /// </summary>
        public void FocusUnitCode()
        {
            txtUnitCode.Focus();
        }

        /// <summary>
        /// Same for the name editor.
        /// </summary>
        public void FocusUnitName()
        {
            txtUnitName.Focus();
        }
    }
}
