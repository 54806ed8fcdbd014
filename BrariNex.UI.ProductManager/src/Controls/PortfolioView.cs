/*
 * Builds a scrollable form for one portfolio: four caption-and-text-box rows in a two-column
 * table, each linked to one string property. Every row is a fixed 44 pixels. PortfolioId,
 * CustomerNo, ProductCode, DealStatus and ExtPortfolioId are plain values the caller stores with
 * the view; they have no box on screen. Id and ParentTabPage are hidden from the designer.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace BrariNex.UI.ProductManager.Controls
{
    /// <summary>
    /// 一个投资组合：组合代码、组合名称、资金账号和户名可编辑，其余为组合的标识。InvestmentUnitView 为每个组合建一个，放在各自的页签里。
    /// </summary>
    public class PortfolioView : XtraScrollableControl
    {
        /// <summary>
        /// Docked to the top and auto-sized, so the table is as tall as its four rows together.
        /// </summary>
        private readonly TableLayoutPanel _table = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Top, AutoSize = true };
        private readonly TextEdit txtPortfolioCode, txtPortfolioName, txtAccountNo, txtAccountName;

        public PortfolioView()
        {
            // Captions get a fixed 100 pixels, and the text boxes fill the rest of the width.
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            txtPortfolioCode = AddItem("组合代码");
            txtPortfolioName = AddItem("组合名称");
            txtAccountNo = AddItem("资金账号");
            txtAccountName = AddItem("资金户名");
            Controls.Add(_table);
        }

        private TextEdit AddItem(string caption)
        {
            var edit = new TextEdit { Dock = DockStyle.Fill };
            // Each new row's index is RowStyles.Count - 1 right after this add, so the call order
            // in the constructor fixes the row order.
            _table.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
            _table.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, _table.RowStyles.Count - 1);
            _table.Controls.Add(edit, 1, _table.RowStyles.Count - 1);
            return edit;
        }

        [Browsable(false)]
        public XtraTabPage ParentTabPage { get; set; }

        [Browsable(false)]
        public string Id { get; set; }

        /// <summary>
        /// 组合编号，未保存的新组合为 null
        /// </summary>
        public int? PortfolioId { get; set; }

        /// <summary>
        /// The five properties from here down are held only in memory for the caller. Nothing in
        /// this class reads or displays them.
        /// </summary>
        public string CustomerNo { get; set; }

        public string ProductCode { get; set; }

        public int DealStatus { get; set; }

        public string ExtPortfolioId { get; set; }

        public string PortfolioCode { get { return txtPortfolioCode.Text; } set { txtPortfolioCode.Text = value; } }
        public string PortfolioName { get { return txtPortfolioName.Text; } set { txtPortfolioName.Text = value; } }
        public string AccountNo { get { return txtAccountNo.Text; } set { txtAccountNo.Text = value; } }
        public string AccountName { get { return txtAccountName.Text; } set { txtAccountName.Text = value; } }
    }
}
