/*
 * A DevExpress grid that pages data through its embedded navigator instead of scrolling rows. The
 * owner assigns a SplitPage, and the setter writes the "current / total" text and enables or
 * disables the paging buttons. Navigator clicks change SplitPage.CurrentPage and raise
 * PageIndexChanged so the owner can load that page. The Load handler decides whether custom first
 * and previous buttons replace the built-in ones. The default view is CustomBandedGridView, found
 * through the registrator added in RegisterAvailableViewsCore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

using BrariNex.BusinessLogic.LogicCommon.Entity;

namespace BrariNex.UI.UICommon.CustomUserControl
{
    [ToolboxItem(true)]
    public class CustomBandedGridControl : GridControl
    {
        /// <summary>
        /// Parameterless callback raised after a navigator click has changed SplitPage.CurrentPage.
        /// </summary>
        public delegate void PageIndexChangedHandler();

        public event PageIndexChangedHandler PageIndexChanged;

        /// <summary>
        /// Read by the Load handler, so it must be set before the control loads; when false, clicks
        /// fall through to the navigator's built-in behaviour.
        /// </summary>
        public Boolean CustomNavigator { get; set; }


        private SplitPage _SplitPage;
        public SplitPage SplitPage
        {
            get
            {
                return _SplitPage;
            }
            set
            {
                _SplitPage = value;
                if (value == null)
                    return;
                // With CurrentPage 3 and TotalPage 5 the text reads "3 / 5"; when TotalPage is 0
                // the current page is shown as 0, giving "0 / 0".
                EmbeddedNavigator.TextStringFormat = string.Format("{0} / {1}", value.TotalPage == 0 ? 0 : value.CurrentPage, value.TotalPage);
                // Every custom button (first and previous, once Load has added them) shares the
                // HasPrePage state.
                foreach (NavigatorCustomButton customBtn in EmbeddedNavigator.Buttons.CustomButtons)
                {
                    customBtn.Enabled = value.HasPrePage;
                }
                EmbeddedNavigator.Buttons.Last.Enabled = EmbeddedNavigator.Buttons.NextPage.Enabled = value.HasNextPage;
            }
        }

        public CustomBandedGridControl()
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

            EmbeddedNavigator.TextStringFormat = "{0} / {1}";

            EmbeddedNavigator.Buttons.First.Hint = "第一页";
            EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(EmbeddedNavigator_ButtonClick);

            Load += new EventHandler(CustomBandedGridControl_Load);
        }

        /// <summary>
        /// Only changes CurrentPage and raises the event; the label and button states refresh only
        /// when SplitPage is assigned again.
        /// </summary>
        void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (!CustomNavigator || _SplitPage == null)
                return;
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Custom:
                    // Custom buttons are told apart by ImageIndex: 0 is the first page and 1 is
                    // the previous page, matching the buttons created in Load.
                    switch (e.Button.ImageIndex)
                    {
                        case 0:
                            _SplitPage.CurrentPage = 1;
                            if (PageIndexChanged != null)
                                PageIndexChanged();                            
                            // Marks the click handled so the navigator does not also run its
                            // built-in action for this button.
                            e.Handled = true;
                            break;
                        case 1:
                            _SplitPage.CurrentPage--;
                            if (PageIndexChanged != null)
                                PageIndexChanged();
                            e.Handled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case NavigatorButtonType.NextPage:
                    _SplitPage.CurrentPage++;
                    if (PageIndexChanged != null)
                        PageIndexChanged();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.Last:
                    _SplitPage.CurrentPage = _SplitPage.TotalPage;
                    if (PageIndexChanged != null)
                        PageIndexChanged();
                    e.Handled = true;
                    break;
                default:
                    break;
            }

        }



        void CustomBandedGridControl_Load(object sender, EventArgs e)
        {
            // Clearing first keeps repeated loads from adding duplicate custom buttons.
            EmbeddedNavigator.Buttons.CustomButtons.Clear();
            if (CustomNavigator)
            {
                EmbeddedNavigator.Buttons.CustomButtons.AddRange(new NavigatorCustomButton[] {
                    new NavigatorCustomButton(0,0,"第一页"),
					new NavigatorCustomButton(1,1,"前一页")
				});
            }
            // The built-in First and PrevPage buttons show only when the custom ones are not in
            // use.
            EmbeddedNavigator.Buttons.First.Visible = !CustomNavigator;
            EmbeddedNavigator.Buttons.PrevPage.Visible = !CustomNavigator;
        }



        #region 改变列表示方式
        protected override BaseView CreateDefaultView()
        {
            // The name must match the ViewName registered by CustomBandedGridViewInfoRegistrator,
            // or the view cannot be created.
            return CreateView("CustomBandedGridView");
        }
        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new CustomBandedGridViewInfoRegistrator());
        }
        #endregion
    }
}
