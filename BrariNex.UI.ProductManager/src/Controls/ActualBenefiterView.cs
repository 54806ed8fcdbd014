/*
 * Builds a scrollable two-column form for one beneficiary. The constructor adds thirteen
 * caption-and-text-box rows to a table, and each string property reads or writes one box. Readonly
 * and ItemHeight walk the finished table to apply a change to every box or every row.
 * BenefitCertValidDate converts between the box text and a nullable date. ParentTabPage, Id,
 * CreateTime and UpdateTime are values the caller stores here; they are never shown on screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace BrariNex.UI.ProductManager.Controls
{
    /// <summary>
    /// 一个账户实际受益人：每项一行"名称 + 输入框"，只读时不可编辑。ActualBenefiterListView 为每个受益人建一个，放在各自的页签里。
    /// </summary>
    public class ActualBenefiterView : XtraScrollableControl
    {
        /// <summary>
        /// The table is docked to the top and auto-sized, so its height follows the number and
        /// height of its rows rather than the control's height.
        /// </summary>
        private readonly TableLayoutPanel _table = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Top, AutoSize = true };
        private readonly TextEdit txtBenefiterType, txtBenefitName, txtBenefitCertType, txtBenefitCertNo, txtBenefitCertValidDate, txtBenefiterType2,
            txtBenefitPower, txtCountryCode, txtProvince, txtCity, txtCounty, txtAddress, txtTelNo;
        private bool _readonly;
        /// <summary>
        /// Row height in pixels. AddItem reads it when each row is created; after construction,
        /// changes go through ItemHeight, which rewrites every existing row.
        /// </summary>
        private int _itemHeight = 44;

        public ActualBenefiterView()
        {
            // Column 0 is a fixed 130 pixels for captions, and column 1 takes all remaining width
            // for the text boxes.
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            txtBenefiterType = AddItem("实际受益角色类型");
            txtBenefitName = AddItem("实际受益人姓名");
            txtBenefitCertType = AddItem("证件类型");
            txtBenefitCertNo = AddItem("证件号码");
            txtBenefitCertValidDate = AddItem("证件有效期");
            txtBenefiterType2 = AddItem("持有份额类型");
            txtBenefitPower = AddItem("持有份额比例(%)");
            txtCountryCode = AddItem("国家或地区");
            txtProvince = AddItem("省份");
            txtCity = AddItem("城市");
            txtCounty = AddItem("区县");
            txtAddress = AddItem("联系地址");
            txtTelNo = AddItem("联系电话");
            // The table is added only after all rows exist, so it is shown with its full set of
            // rows.
            Controls.Add(_table);
        }

        private TextEdit AddItem(string caption)
        {
            var edit = new TextEdit { Dock = DockStyle.Fill };
            // Adding the style first makes RowStyles.Count - 1 the new row's index: the first call
            // uses row 0, the second row 1, and so on. The call order in the constructor therefore
            // fixes the order on screen.
            _table.RowStyles.Add(new RowStyle(SizeType.Absolute, _itemHeight));
            _table.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, _table.RowStyles.Count - 1);
            _table.Controls.Add(edit, 1, _table.RowStyles.Count - 1);
            return edit;
        }

        [Browsable(false)]
        public XtraTabPage ParentTabPage { get; set; }

        [Browsable(false)]
        public string Id { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 只读模式
        /// </summary>
        public bool Readonly
        {
            get { return _readonly; }
            set
            {
                _readonly = value;
                // Only TextEdit children change. Caption labels in column 0 are skipped, and the
                // flag is kept in _readonly for the getter.
                foreach (Control c in _table.Controls)
                    if (c is TextEdit) ((TextEdit)c).Properties.ReadOnly = value;
            }
        }

        /// <summary>
        /// 每一行的高度
        /// </summary>
        public int ItemHeight
        {
            get { return _itemHeight; }
            set
            {
                _itemHeight = value;
                // Sets every row to the same height; for example, 30 makes all thirteen rows 30
                // pixels. Rows are added only in the constructor, so none can be missed.
                foreach (RowStyle style in _table.RowStyles)
                    style.Height = value;
            }
        }

        public string BenefiterType { get { return txtBenefiterType.Text; } set { txtBenefiterType.Text = value; } }
        public string BenefitName { get { return txtBenefitName.Text; } set { txtBenefitName.Text = value; } }
        public string BenefitCertType { get { return txtBenefitCertType.Text; } set { txtBenefitCertType.Text = value; } }
        public string BenefitCertNo { get { return txtBenefitCertNo.Text; } set { txtBenefitCertNo.Text = value; } }

        /// <summary>
        /// 证件有效期，未填为 null
        /// </summary>
        public DateTime? BenefitCertValidDate
        {
            get
            {
                DateTime date;
                // Empty or unparseable text gives null rather than an exception. Parsing uses the
                // current culture, and text written by the setter's yyyy-MM-dd format parses back
                // to the same date.
                return DateTime.TryParse(txtBenefitCertValidDate.Text, out date) ? date : (DateTime?)null;
            }
            // Null and DateTime.MinValue both produce empty text, so either value reads back as
            // null.
            set { txtBenefitCertValidDate.Text = value.HasValue && value.Value > DateTime.MinValue ? value.Value.ToString("yyyy-MM-dd") : string.Empty; }
        }

        public string BenefiterType2 { get { return txtBenefiterType2.Text; } set { txtBenefiterType2.Text = value; } }
        public string BenefitPower { get { return txtBenefitPower.Text; } set { txtBenefitPower.Text = value; } }
        public string CountryCode { get { return txtCountryCode.Text; } set { txtCountryCode.Text = value; } }
        public string Province { get { return txtProvince.Text; } set { txtProvince.Text = value; } }
        public string City { get { return txtCity.Text; } set { txtCity.Text = value; } }
        public string County { get { return txtCounty.Text; } set { txtCounty.Text = value; } }
        public string Address { get { return txtAddress.Text; } set { txtAddress.Text = value; } }
        public string TelNo { get { return txtTelNo.Text; } set { txtTelNo.Text = value; } }
    }
}
