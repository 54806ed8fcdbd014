/*
 * Registers CustomBandedGridView with the grid under the name "CustomBandedGridView".
 * CustomBandedGridControl adds it in RegisterAvailableViewsCore and creates it by this name.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid.Handler;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.Utils;

namespace BrariNex.UI.UICommon.CustomUserControl
{
    public class CustomBandedGridViewInfoRegistrator : BandedGridViewInfoRegistrator
    {
        public override string ViewName
        {
            get { return "CustomBandedGridView"; }
        }
        public override BaseView CreateView(GridControl grid)
        {
            // Passing the grid runs the constructor that applies the view's appearance and
            // options.
            BandedGridView view = new CustomBandedGridView(grid);
            return view;
        }
    }
}
