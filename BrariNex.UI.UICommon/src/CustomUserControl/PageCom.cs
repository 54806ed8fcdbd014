/*
 * A pager bar that holds the record count, page size and 1-based page index, and computes the page
 * count from them. Clicks on the four custom navigator buttons move the index and raise
 * CurrentPageChange so the owner can load that page, and then the button states are redrawn. After
 * loading, the owner calls SetPageCtrl to push the index, size and total back in. That call
 * refreshes the buttons and queues the label text without raising the event again.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace BrariNex.UI.UICommon.CustomUserControl
{
    public partial class PageCom : XtraUserControl
    {
        #region 字段定义

        private Int32 m_recordCount;
        /// <summary>
        /// The page size defaults to 20 and the index starts at page 1.
        /// </summary>
        private Int32 m_pageSize = 20;
        private Int32 m_pageCount;
        private Int32 m_pageIndex = 1;
        public event EventHandler CurrentPageChange;

        #endregion

        public Int32 recordCount
        {
            get { return m_recordCount; }
            set
            {
                // All buttons are re-enabled before the count is stored. DrawControl later decides
                // which ones to disable.
                this.SetFormCtrlEnable();
                this.m_recordCount = value;
            }
        }

        public Int32 pageSize
        {
            get { return m_pageSize; }

            set
            {
                this.m_pageSize = value;
            }
        }

        public Int32 pageIndex
        {
            get
            {
                return this.m_pageIndex;
            }
            set
            {
                this.m_pageIndex = value;
            }
        }

        /// <summary>
        /// The page count is recomputed on each read. With a page size of zero, the last cached
        /// value is returned instead.
        /// </summary>
        public Int32 pageCount
        {
            get
            {
                if (m_pageSize != 0)
                {
                    this.m_pageCount = GetPageCount();
                }
                return this.m_pageCount;
            }
        }

        private Int32 GetPageCount()
        {
            if (this.pageSize == 0)
            {
                return 0;
            }
            // This is ceiling division. With 45 records and a size of 20, 45 % 20 is 5, so the
            // result is 2 + 1 = 3 pages. With 40 records it is exactly 2, and with 0 records it is
            // 0.
            Int32 i = 1;
            if (this.recordCount % this.pageSize == 0)
            {
                i = this.recordCount / this.pageSize;
            }
            else
            {
                i = this.recordCount / this.pageSize + 1;
            }
            return i;
        }

        public PageCom()
        {
            InitializeComponent();
        }


        private void SetFormCtrlEnable()
        {
            // The indices follow the designer's order of custom buttons: 0 First, 1 PrePage, 2
            // NextPage, 3 Last.
            this.dataNavigator1.Buttons.CustomButtons[0].Enabled = true;
            this.dataNavigator1.Buttons.CustomButtons[1].Enabled = true;
            this.dataNavigator1.Buttons.CustomButtons[2].Enabled = true;
            this.dataNavigator1.Buttons.CustomButtons[3].Enabled = true;
        }

        private void dataNavigator1_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            ShowEvent("ButtonClick", e.Button);
        }

        private void ShowEvent(String eventString, NavigatorButtonBase nbb)
        {
            // Dispatch is based on the button Tag set in the designer. An unmatched tag moves
            // nothing but still redraws and raises the event.
            switch (nbb.Tag.ToString())
            {
                case "First":
                    this.First();
                    break;
                case "PrePage":
                    this.PrePage();
                    break;
                case "NextPage":
                    this.NextPage();
                    break;
                case "Last":
                    this.Last();
                    break;
            }
            // The event fires even when the index did not change, for example PrePage while
            // already on page 1.
            this.DrawControl(true);
        }

        private void First()
        {
            this.m_pageIndex = 1;
        }
        private void PrePage()
        {
            this.m_pageIndex = Math.Max(1, this.m_pageIndex - 1);
        }

        private void NextPage()
        {
            // The index is clamped to the last page. For example, with index 3 and 3 pages, the
            // index stays at 3.
            this.m_pageIndex = Math.Min(this.pageCount, this.m_pageIndex + 1);
        }
        private void Last()
        {
            this.m_pageIndex = this.pageCount;
        }

        private void DrawControl(Boolean callEvent)
        {
            // The event is raised before the buttons are redrawn and is passed null args, so
            // handlers read pageIndex from this control.
            if (callEvent && CurrentPageChange != null)
            {
                this.CurrentPageChange(this, null);
            }
            this.SetFormCtrlEnable();
            // The checks are exclusive: the first case that matches sets the disabled buttons and
            // returns.
            if (this.recordCount <= 1)
            {
                this.dataNavigator1.Buttons.CustomButtons[0].Enabled = false;
                this.dataNavigator1.Buttons.CustomButtons[1].Enabled = false;
                this.dataNavigator1.Buttons.CustomButtons[2].Enabled = false;
                this.dataNavigator1.Buttons.CustomButtons[3].Enabled = false;
                return;
            }
            if (this.pageIndex <= 1)
            {
                this.dataNavigator1.Buttons.CustomButtons[0].Enabled = false;
                this.dataNavigator1.Buttons.CustomButtons[1].Enabled = false;
                return;
            }
            if (this.pageIndex >= this.pageCount)
            {
                this.dataNavigator1.Buttons.CustomButtons[2].Enabled = false;
                this.dataNavigator1.Buttons.CustomButtons[3].Enabled = false;
                return;
            }
        }

        private void ShowLableInfo()
        {
            if (!this.Created)
            {
                return;
            }
            // Created is checked first because BeginInvoke needs a window handle. The label update
            // is then queued to the message loop, skipped in design mode, and any exception it
            // throws is swallowed.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    if (this.DesignMode == false)
                    {
                        this.labelControl1.Text = "总行数：" + this.recordCount
                            + "      当前页：" +
                            this.pageIndex + "/" + this.pageCount + "    ";
                    }
                }
                catch
                {

                }
            }));
        }

        private void DrawControl(Int32 count)
        {
            // This writes the field directly and skips the recordCount setter's button reset,
            // since DrawControl(false) resets the buttons anyway.
            this.m_recordCount = count;
            DrawControl(false);
            this.ShowLableInfo();
        }

        /// <summary>
        /// 设置分页控件
        /// </summary>
        /// <param name="currentPageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="recordTotal"></param>
        public void SetPageCtrl(Int32 currentPageIndex, Int32 pageSize, Int32 recordTotal)
        {
            // The state is stored before redrawing, and DrawControl(recordTotal) passes false.
            // Refreshing the pager from code therefore never triggers CurrentPageChange.
            this.pageIndex = currentPageIndex;
            this.recordCount = recordTotal;
            this.pageSize = pageSize;
            this.DrawControl(recordTotal);
        }
    }
}
