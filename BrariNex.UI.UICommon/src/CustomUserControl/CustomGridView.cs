/*
 * Gives grids a fixed read-only look and an optional message drawn when the grid has no rows. The
 * constructor taking a grid, which the registrator calls, applies the header, selection and option
 * settings. The message is drawn from CustomDrawEmptyForeground. That handler is attached by the
 * bool constructor or by setting IsShowNoDataPrompt to true, and it takes its text from PromptMsg.
 * The view info, handler and painter subclasses add nothing to their bases; they exist so the
 * registrator has types to return.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace BrariNex.UI.UICommon.CustomUserControl
{
    public class CustomGridView : GridView
    {
        private bool _isShowNoDataPrompt;

        private string _promptMsg;
        public CustomGridView() { }

        public bool IsShowNoDataPrompt
        {
            get { return _isShowNoDataPrompt; }
            set
            {
                // Setting true attaches the empty-grid handler through ShowPrompt. Setting false
                // does not detach a handler already attached.
                _isShowNoDataPrompt = value;
                ShowPrompt();
            }
        }

        public string PromptMsg
        {
            get { return _promptMsg; }
            // Read when drawing, so it can change after the prompt is switched on. A null or empty
            // value draws nothing.
            set { _promptMsg = value; }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="IsDrawNoRowCountMessage">GirdControl中没有数据时，是否显示GirdControl是空提示；FALSE不显示，TRUE显示</param>
        public CustomGridView(bool IsDrawNoRowCountMessage)
        {
            // Only this constructor and IsShowNoDataPrompt attach the handler. The grid-taking
            // constructor does not, so views made by the registrator need IsShowNoDataPrompt.
            if (IsDrawNoRowCountMessage)
            {
                this.CustomDrawEmptyForeground += new CustomDrawEventHandler(GridView_CustomDrawEmptyForeground);
            }
        }

        /// <summary>
        /// 某些属性在初始化完后赋值是会被置为默认值，只能在此重新
        /// </summary>
        /// <param name="grid"></param>
        public CustomGridView(DevExpress.XtraGrid.GridControl grid)
            : base(grid)
        {
            this.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.HeaderPanel.Font = new Font(this.Appearance.HeaderPanel.Font, FontStyle.Bold);
            this.FocusRectStyle = DrawFocusRectStyle.None;
            this.OptionsBehavior.Editable = false;
            this.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.OptionsCustomization.AllowColumnMoving = false;
            this.OptionsCustomization.AllowFilter = false;
            this.OptionsDetail.EnableMasterViewMode = false;
            this.OptionsMenu.EnableColumnMenu = false;
            this.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.OptionsSelection.EnableAppearanceHideSelection = false;
            this.OptionsView.ShowGroupPanel = false;
            this.OptionsView.ShowIndicator = false;
        }

        protected override string ViewName
        {
            // Must match the registrator's ViewName so the grid maps this view to its
            // registration.
            get { return "CustomGridView"; }
        }

        private void ShowPrompt()
        {
            if (_isShowNoDataPrompt)
            {
                this.CustomDrawEmptyForeground += new CustomDrawEventHandler(GridView_CustomDrawEmptyForeground);
            }
        }

        private void GridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DrawNoRowCountMessage(this, e, this._promptMsg);
        }

        /// <summary>
        /// 当GridControl没有数据时，提示信息   
        /// 
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="e"></param>
        /// <param name="noRecordMsg">提示信息 如：没有任何相关记录!</param>
        public static void DrawNoRowCountMessage(GridView gridView, CustomDrawEventArgs e, string noRecordMsg)
        {
            if (gridView == null)
                throw new ArgumentNullException("gridView");

            // Draws only when there are no rows and the message is non-empty. Otherwise e.Handled
            // stays false and the grid draws its usual empty area.
            if (gridView.RowCount == 0 && !string.IsNullOrEmpty(noRecordMsg))
            {
                Font font = new Font("微软雅黑", 12, FontStyle.Bold);
                // Centres the text by estimating each character as font size plus 2. For a width
                // of 600 and a 10-character message: 600 − 10×14 = 460, giving X = 230. For a
                // width of 100: (100 − 140) / 2 = −20.
                int X = (int)(e.Bounds.Width - noRecordMsg.Length * (font.Size + 2)) / 2;
                // X is clamped to at least 5, so the −20 case draws at 5. The text goes in a fixed
                // 300×300 box starting 20 pixels below the top edge.
                Rectangle bounds = new Rectangle(X > 5 ? X : 5, e.Bounds.Top + 20, 300, 300);
                e.Graphics.DrawString(noRecordMsg, font, System.Drawing.Brushes.LightBlue,bounds);
                e.Handled = true;
            }
        }
    }

    public class CustomGridViewInfo : GridViewInfo
    {
        public CustomGridViewInfo(GridView view) : base(view) { }
    }

    public class CustomGridViewHandler : GridHandler
    {
        public CustomGridViewHandler(GridView view) : base(view) { }

    }

    public class CustomGridViewPainter : GridPainter
    {
        public CustomGridViewPainter(GridView view) : base(view) { }
    }
}
