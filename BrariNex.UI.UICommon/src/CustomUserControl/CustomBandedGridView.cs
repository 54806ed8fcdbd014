/*
 * Defines the banded grid view that CustomBandedGridControl creates by default. The view is set up
 * as read-only display: headers are centred and bold, focus marks are hidden, and moving,
 * filtering, menus and detail views are turned off. The info, handler and painter subclasses only
 * pass the view to their base classes.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid.Handler;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace BrariNex.UI.UICommon.CustomUserControl
{
    /// <summary>
    /// 为BandedGridView添加自定义的视图
    /// </summary>
    public class CustomBandedGridView : BandedGridView
    {
        /// <summary>
        /// Parameterless constructor applies none of the appearance or option settings below.
        /// </summary>
        public CustomBandedGridView() { }

        public CustomBandedGridView(GridControl grid)
            : base(grid)
        {
            Appearance.BandPanel.TextOptions.HAlignment = HorzAlignment.Center;
            // A new bold Font is built from the current header font, so its family and size are
            // kept.
            Appearance.BandPanel.Font = new Font(Appearance.BandPanel.Font, FontStyle.Bold);
            Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            Appearance.HeaderPanel.Font = new Font(Appearance.HeaderPanel.Font, FontStyle.Bold);
            FocusRectStyle = DrawFocusRectStyle.None;
            // With editing off, the grid can only display and select rows.
            OptionsBehavior.Editable = false;
            OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            OptionsCustomization.AllowBandMoving = false;
            OptionsCustomization.AllowColumnMoving = false;
            OptionsCustomization.AllowFilter = false;
            OptionsDetail.EnableMasterViewMode = false;
            OptionsMenu.EnableColumnMenu = false;
            OptionsSelection.EnableAppearanceFocusedCell = false;
            OptionsSelection.EnableAppearanceHideSelection = false;
            // Band headers are hidden, so only column headers appear even though the view is
            // banded.
            OptionsView.ShowBands = false;
            OptionsView.ShowGroupPanel = false;
            OptionsView.ShowIndicator = false;
        }
        /// <summary>
        /// Must equal the registrator's ViewName so the grid can pair this view with its
        /// registration.
        /// </summary>
        protected override string ViewName
        {
            get
            {
                return "CustomBandedGridView";
            }
        }
    }
    public class CustomBandedGridViewInfo : BandedGridViewInfo
    {
        public CustomBandedGridViewInfo(BandedGridView view)
            : base(view)
        {
        }
    }
    public class CustomBandedGridViewHandler : BandedGridHandler
    {
        public CustomBandedGridViewHandler(BandedGridView view)
            : base(view)
        {
        }
    }
    public class CustomBandedGridViewPainter : BandedGridPainter
    {
        public CustomBandedGridViewPainter(BandedGridView view)
            : base(view)
        {
        }
    }
}
