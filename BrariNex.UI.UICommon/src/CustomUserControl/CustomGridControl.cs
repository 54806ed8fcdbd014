/*
 * Turns the DevExpress grid's embedded navigator into a pager driven by a SplitPage object, and
 * makes a registered "CustomGridView" the grid's default view. Assigning SplitPage rewrites the
 * navigator text and enables or disables the page buttons from that object. When CustomNavigator
 * is true, Load swaps the built-in First and PrevPage buttons for two custom buttons. Clicks on
 * the page buttons change SplitPage.CurrentPage and raise PageIndexChanged. Assigning SplitPage
 * again refreshes the navigator. The registrator at the end connects the view name to the view,
 * view info, handler and painter classes.
 */
using BrariNex.BusinessLogic.LogicCommon.Entity;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid;

namespace BrariNex.UI.UICommon.CustomUserControl
{
    [ToolboxItem(true)]
    public class CustomGridControl : DevExpress.XtraGrid.GridControl
    {
        public delegate void PageIndexChangedHandler();

        /// <summary>
        /// Raised after a navigator click has already changed SplitPage.CurrentPage, so handlers
        /// read the new page from SplitPage.
        /// </summary>
        public event PageIndexChangedHandler PageIndexChanged;

        private BrariNex.BusinessLogic.LogicCommon.Entity.SplitPage _SplitPage;

        /// <summary>
        /// Read by the Load handler, so it must be set before Load to add the custom buttons. The
        /// click handler reads it on every click.
        /// </summary>
        public bool CustomNavigator { get; set; }

        public BrariNex.BusinessLogic.LogicCommon.Entity.SplitPage SplitPage
        {
            get { return _SplitPage; }
            set
            {
                _SplitPage = value;
                // Assigning null clears the stored page but leaves the navigator text and buttons
                // as they were.
                if (value != null)
                {
                    // For CurrentPage 3, TotalPage 5 and TotalCount 48 the text reads "3 / 5 … 48
                    // …". When TotalPage is 0 the current page shows as 0, giving "0 / 0" rather
                    // than "1 / 0".
                    EmbeddedNavigator.TextStringFormat = string.Format("{0} / {1}    共 {2} 条记录", value.TotalPage == 0 ? 0 : value.CurrentPage, value.TotalPage, value.TotalCount);
                    // Both custom buttons (first and previous) share one rule: enabled only when
                    // HasPrePage is true.
                    foreach (NavigatorCustomButton item in EmbeddedNavigator.Buttons.CustomButtons)
                    {
                        item.Enabled = value.HasPrePage;
                    }
                    // Last and NextPage share the HasNextPage rule. This setter is the only place
                    // page bounds are enforced, by disabling buttons.
                    EmbeddedNavigator.Buttons.Last.Enabled
                    = EmbeddedNavigator.Buttons.NextPage.Enabled
                    = value.HasNextPage;
                }
            }
        }

        /// <summary>
        /// Hides the editing and single-record buttons, leaving only NextPage and Last visible
        /// here. Load later decides whether First and PrevPage come back.
        /// </summary>
        public CustomGridControl()
        {
            EmbeddedNavigator.Buttons.Append.Visible = false;
            EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            EmbeddedNavigator.Buttons.Edit.Visible = false;
            EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            EmbeddedNavigator.Buttons.First.Visible = false;
            EmbeddedNavigator.Buttons.Next.Visible = false;
            EmbeddedNavigator.Buttons.Prev.Visible = false;
            EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            EmbeddedNavigator.Buttons.Remove.Visible = false;
            EmbeddedNavigator.TextStringFormat = "{0} / {1}    共 {2} 条记录";
            EmbeddedNavigator.Buttons.First.Hint = "第一页";
            EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(EmbeddedNavigator_ButtonClick);
            this.Load += new EventHandler(CustomGridControl_Load);
        }

        /// <summary>
        /// Does nothing unless CustomNavigator is on and a SplitPage has been assigned, so plain
        /// grids keep the default navigator behaviour. Setting e.Handled stops the grid's own
        /// navigation for the buttons handled here.
        /// </summary>
        void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (!CustomNavigator || _SplitPage == null)
                return;
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Custom:
                    // The two custom buttons are told apart by ImageIndex 0 (first page) and 1
                    // (previous page), which must match the buttons built in Load.
                    switch (e.Button.ImageIndex)
                    {
                        case 0:
                            _SplitPage.CurrentPage = 1;
                            if (PageIndexChanged != null)
                                PageIndexChanged.Invoke();
                            e.Handled = true;
                            break;
                        case 1:
                            // No lower bound is checked here. Only the HasPrePage-driven enabled
                            // state keeps this from going below 1.
                            _SplitPage.CurrentPage--;
                            if (PageIndexChanged != null)
                                PageIndexChanged.Invoke();
                            e.Handled = true;
                            break;
                    }
                    break;
                case NavigatorButtonType.NextPage:
                    _SplitPage.CurrentPage++;
                    if (PageIndexChanged != null)
                        PageIndexChanged.Invoke();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.Last:
                    // Jumps straight to the final page. With TotalPage 7, CurrentPage becomes 7.
                    _SplitPage.CurrentPage = _SplitPage.TotalPage;
                    if (PageIndexChanged != null)
                        PageIndexChanged.Invoke();
                    e.Handled = true;
                    break;
            }
        }

        void CustomGridControl_Load(object sender, EventArgs e)
        {
            // Cleared first so a repeated Load does not add the custom buttons twice.
            EmbeddedNavigator.Buttons.CustomButtons.Clear();
            if (CustomNavigator)
            {
                EmbeddedNavigator.Buttons.CustomButtons.AddRange(new NavigatorCustomButton[]
                {
                    new NavigatorCustomButton(0,0,"第一页"),
                    new NavigatorCustomButton(1,1,"前一页")
                });
            }
            // With the custom navigator on, the built-in First and PrevPage stay hidden and the
            // custom buttons take their place. Otherwise the built-in ones are shown.
            EmbeddedNavigator.Buttons.First.Visible = !CustomNavigator;
            EmbeddedNavigator.Buttons.PrevPage.Visible = !CustomNavigator;
            // A SplitPage assigned before Load ran while the custom buttons did not yet exist.
            // Reassigning it applies the enabled state and text to the new buttons.
            if (_SplitPage != null)
                SplitPage = _SplitPage;
        }

        protected override BaseView CreateDefaultView()
        {
            // The name resolves through the registrator added in RegisterAvailableViewsCore.
            return CreateView("CustomGridView");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new CustomGridViewInfoRegistrator());
        }
    }

    /// <summary>
    /// Each factory casts the view with "as", so a view that is not a CustomGridView is passed on
    /// as null.
    /// </summary>
    public class CustomGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName
        {
            // Must equal CustomGridView.ViewName and the name used in CreateDefaultView, or the
            // default view cannot be created.
            get { return "CustomGridView"; }
        }

        public override BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            return new CustomGridView(grid);
        }

        public override BaseViewInfo CreateViewInfo(BaseView view)
        {
            return new CustomGridViewInfo(view as CustomGridView);
        }

        public override DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler CreateHandler(BaseView view)
        {
            return new CustomGridViewHandler(view as CustomGridView);
        }

        public override BaseViewPainter CreatePainter(BaseView view)
        {
            return new CustomGridViewPainter(view as CustomGridView);
        }
    }
}
