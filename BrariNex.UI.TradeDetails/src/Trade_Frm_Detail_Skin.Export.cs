/*
 * Builds the export side of a trade detail dialog: layout rows for reviewer entries, dashed
 * separators drawn on two empty layout items, and PDF output for trade applications and
 * confirmations. The two download buttons walk the form's businapps or businCfms lists, ask for a
 * save path for each entry, and write bytes fetched through Trade_Biz_Apply.Read under the
 * logged-in user. ToPdfBusinApp and ToPdfBusinCfm instead turn each entity into a four-column
 * label/value DataTable via GetBusinAppTable or GetBusinCfmTable. Each table is paired with title,
 * risk and notice text, and the whole list goes to pdfExport.GenerateTradeBill. Several table
 * cells are read from the form's labels, so those labels must already be filled when the tables
 * are built.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.UI.TradeDetails.Properties;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BrariNex.UI.TradeDetails
{
    public partial class Trade_Frm_Detail_Skin : BaseDialogForm
    {
        #region Methods

        /// <summary>
        /// Appends two items to the given group: one captioned with roleName that shows userName,
        /// then one with an empty caption that shows checkTime. Both labels are right-aligned and
        /// grow vertically, so long text wraps instead of being clipped. Each call adds two more
        /// items in order, so calling it once per reviewer stacks the entries.
        /// </summary>
        private void _AddlayoutControlItems(LayoutControlGroup layoutControlGroup, string roleName, string userName, string checkTime)
        {
            var t_LabelControl = new LabelControl();
            t_LabelControl.Text = userName;
            t_LabelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
            t_LabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // AddItem creates the layout item around the label; the caption is top-aligned so it
            // stays level with the first line of wrapped text.
            var t_LayoutControlItem = layoutControlGroup.AddItem(roleName, t_LabelControl);
            t_LayoutControlItem.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            t_LayoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 8);
            t_LayoutControlItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            t_LayoutControlItem.TextVisible = true;
            t_LabelControl = new LabelControl();
            t_LabelControl.Text = checkTime;
            t_LabelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
            t_LabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Despite the variable name, this is an ordinary layout item holding the time label,
            // with an empty caption so only the value shows.
            var t_EmptySpaceItem = layoutControlGroup.AddItem(string.Empty, t_LabelControl);
            t_EmptySpaceItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 8);
        }

        private void emptySpaceItem2_CustomDraw(object sender, ItemCustomDrawEventArgs e)
        {
            var pen = new Pen(Color.White, 1);
            pen.DashStyle = DashStyle.Custom;
            // With a pen width of 1, this pattern gives 5-pixel dashes separated by 5-pixel gaps.
            pen.DashPattern = new float[] { 5, 5 };
            e.Graphics.DrawLine(pen, e.Bounds.X, e.Bounds.Y + 12, e.Bounds.X + 358, e.Bounds.Y + 12);
        }

        /// <summary>
        /// Draws the same separator as emptySpaceItem2_CustomDraw, on the other empty item.
        /// </summary>
        private void emptySpaceItem1_CustomDraw(object sender, ItemCustomDrawEventArgs e)
        {
            var pen = new Pen(Color.White, 1);
            pen.DashStyle = DashStyle.Custom;
            pen.DashPattern = new float[] { 5, 5 };
            e.Graphics.DrawLine(pen, e.Bounds.X, e.Bounds.Y + 12, e.Bounds.X + 358, e.Bounds.Y + 12);
        }

        /// <summary>
        /// Offers one save dialog per loaded application; cancelling a dialog skips only that
        /// entry. Example: application sheet A1, fund 000001 and business code 022 suggest
        /// "JYSQ_A1_000001_022.pdf".
        /// </summary>
        private void sb_downapp_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != businapps && businapps.Count > 0)
                {
                    foreach (var businApp in businapps)
                    {
                        var t_SaveFileDialog = new SaveFileDialog();
                        t_SaveFileDialog.Filter = "PDF Files(*.pdf)|*.pdf";
                        var fileName = string.Format("JYSQ_{0}_{1}_{2}.pdf", businApp.InvestAppSheetNo, businApp.FundCode, businApp.BusinessCode);
                        t_SaveFileDialog.FileName = fileName;

                        if (t_SaveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The lookup uses the generated name and the transaction date as
                            // yyyyMMdd, not the path the user picked, so renaming in the dialog
                            // changes only where the bytes are written.
                            var pdfResult = Trade_Biz_Apply.Read(TransferHelper.LoginUser, businApp.TransactionDate.ToString("yyyyMMdd"), fileName);

                            // Only a success code with a non-empty byte array is written; anything
                            // else shows the failure message, and the loop moves on to the next
                            // entry.
                            if (pdfResult.result == (int)ResultEnum.Success && pdfResult.data != null && pdfResult.data.Length > 0)
                            {
                                File.WriteAllBytes(t_SaveFileDialog.FileName, pdfResult.data);
                                ShowInformation("成功生成交易申请PDF文件");
                            }
                            else
                            {
                                ShowInformation("生成交易申请PDF文失败");
                            }
                        }
                    }
                }
                else
                {
                    ShowInformation("未查询到交易申请数据");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed file write, ends the loop, so later entries
                // are not offered; the message and stack trace are shown together.
                ShowError("Message:" + ex.Message + "StackTrace:" + ex.StackTrace);
            }
        }

        private void Fbd_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Fbd_ShowUserDialog(object sender, UserDialogEventArgs e)
        {
        }

        /// <summary>
        /// Works like sb_downapp_Click for confirmations: the name joins the confirmation date,
        /// registrar code and TA serial number, and the confirmation date string goes to Read
        /// unchanged, without reformatting.
        /// </summary>
        private void sb_downcom_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != businCfms && businCfms.Count > 0)
                {
                    foreach (var businCfm in businCfms)
                    {
                        var t_SaveFileDialog = new SaveFileDialog();
                        t_SaveFileDialog.Filter = "PDF Files(*.pdf)|*.pdf";
                        var fileName = string.Format("JYQR_{0}_{1}_{2}.pdf", businCfm.TransactionCfmDate, businCfm.RegistrarCode2, businCfm.TASerialNO);
                        t_SaveFileDialog.FileName = fileName;
                        if (t_SaveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            var pdfResult = Trade_Biz_Apply.Read(TransferHelper.LoginUser, businCfm.TransactionCfmDate, fileName);

                            if (pdfResult.result == (int)ResultEnum.Success && pdfResult.data != null && pdfResult.data.Length > 0)
                            {
                                File.WriteAllBytes(t_SaveFileDialog.FileName, pdfResult.data);
                                ShowInformation("成功生成交易确认PDF文件");
                            }
                            else
                            {
                                ShowInformation("生成交易确认PDF文失败");
                            }
                        }
                    }
                }
                else
                {
                    ShowInformation("未查询到交易确认数据");
                }
            }
            catch (Exception ex)
            {
                ShowError("Message:" + ex.Message + "StackTrace:" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds the application sheet body as a four-column table where each row holds two
        /// label/value pairs: columns 0 and 2 are labels, 1 and 3 are values. The label columns use
        /// MappingType.Attribute, so they become XML attributes if the table is written as XML,
        /// while the value columns stay elements.
        /// </summary>
        private DataTable GetBusinAppTable(BusinApp businApp)
        {
            //Sheet1
            var t_DataTable = new DataTable();

            t_DataTable.Columns.Add(new DataColumn()
            {
                ColumnName = "colItem1",
                ColumnMapping = MappingType.Attribute
            });

            t_DataTable.Columns.Add(new DataColumn()
            {
                ColumnName = "colItem2"
            });

            t_DataTable.Columns.Add(new DataColumn()
            {
                ColumnName = "colItem3",
                ColumnMapping = MappingType.Attribute
            });

            t_DataTable.Columns.Add(new DataColumn()
            {
                ColumnName = "colItem4"
            });

            // Pads codes to three digits so "22" and "022" both match the checks below; codes of
            // three or more characters are left as they are.
            var businessCode = businApp.BusinessCode.PadLeft(3, '0');

            var t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "账户户名";
            // The account name is taken from the form label rather than the entity, so it reflects
            // what the dialog currently shows.
            t_DataRow[1] = lbl_InvestProductCodeName.Text;
            t_DataRow[2] = "账户类型";
            t_DataRow[3] = "机构账户";
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "交易帐号";
            t_DataRow[1] = businApp.TransactionAccountID;
            t_DataRow[2] = "基金帐号";
            // When the TA account equals this fixed value, a slash is shown in place of the
            // account.
            if (businApp.TAAccountID == "SQ8999999999")
            {
                t_DataRow[3] = "/";
            }
            else
            {
                t_DataRow[3] = businApp.TAAccountID;
            }
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "申请工作日";
            t_DataRow[1] = businApp.TransactionDate.ToString(@"yyyy-MM-dd");
            t_DataRow[2] = "业务类型";
            t_DataRow[3] = TradeHelper.GetAppBusinTypeFriendlyName(businessCode);
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "申请单号";
            t_DataRow[1] = businApp.AppSheetSerialNo;
            t_DataRow[2] = "原申请单号";
            t_DataRow[3] = businApp.OriginalAppSheetNo;
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "基金代码";
            t_DataRow[1] = businApp.FundCode;
            t_DataRow[2] = "基金名称";
            t_DataRow[3] = businApp.FundName;
            t_DataTable.Rows.Add(t_DataRow);

            // Only code 036 adds the target-fund row, so tables for other codes have one row
            // fewer.
            if (businessCode == "036")
            {
                t_DataRow = t_DataTable.NewRow();
                t_DataRow[0] = "转入基金代码";
                t_DataRow[1] = businApp.CodeOfTargetFund;
                t_DataRow[2] = "转入基金名称";
                t_DataRow[3] = businApp.CodeOfTargetFundName;
                t_DataTable.Rows.Add(t_DataRow);
            }

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "申请金额";
            // A value of -999 in the amount is shown as "--"; the volume is written as it is.
            t_DataRow[1] = businApp.ApplicationAmount == -999 ? "--" : businApp.ApplicationAmount.ToString();
            t_DataRow[2] = "申请份额";
            t_DataRow[3] = businApp.ApplicationVol;
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "场内席位号";
            t_DataRow[1] = businApp.TargetBranchCode;
            t_DataRow[2] = "分红方式";
            t_DataRow[3] = TradeHelper.GetDividenMethodName(businApp.DefDividendMethod);
            t_DataTable.Rows.Add(t_DataRow);

            return t_DataTable;
        }

        /// <summary>
        /// Uses the same layout as GetBusinAppTable for a confirmation, but the business code is
        /// not padded. Fund code, fund name and target fund come from the form's labels instead of
        /// the entity.
        /// </summary>
        private DataTable GetBusinCfmTable(BusinCfm businCfm)
        {
            //Sheet1
            DataTable t_DataTable = new DataTable();

            t_DataTable.Columns.Add(new DataColumn()
            {
                ColumnName = "colItem1",
                ColumnMapping = MappingType.Attribute
            });

            t_DataTable.Columns.Add(new DataColumn()
            {
                ColumnName = "colItem2"
            });

            t_DataTable.Columns.Add(new DataColumn()
            {
                ColumnName = "colItem3",
                ColumnMapping = MappingType.Attribute
            });

            t_DataTable.Columns.Add(new DataColumn()
            {
                ColumnName = "colItem4"
            });

            var businessCode = businCfm.BusinessCode;

            DataRow t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "账户户名";
            t_DataRow[1] = lbl_InvestProductCodeName.Text;
            t_DataRow[2] = "账户类型";
            t_DataRow[3] = "机构账户";
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "交易帐号";
            t_DataRow[1] = businCfm.TransactionAccountID;
            t_DataRow[2] = "基金帐号";
            if (businCfm.TAAccountID == "SQ8999999999")
            {
                t_DataRow[3] = "/";
            }
            else
            {
                t_DataRow[3] = businCfm.TAAccountID;
            }
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "确认工作日";
            t_DataRow[1] = businCfm.TransactionCfmDate;
            t_DataRow[2] = "业务类型";
            t_DataRow[3] = TradeHelper.GetCfmBusinTypeFriendlyName(businessCode);
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "确认单号";
            t_DataRow[1] = businCfm.CfmSheetSerialNo;
            t_DataRow[2] = "确认状态";
            // Only return code "0000" reads as a successful confirmation; any other value, null
            // included, shows failure.
            t_DataRow[3] = businCfm.ReturnCode == "0000" ? "确认成功" : "确认失败";
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "基金代码";
            t_DataRow[1] = lbl_FundCode.Text;
            t_DataRow[2] = "基金名称";
            t_DataRow[3] = lbl_FundName1.Text;
            t_DataTable.Rows.Add(t_DataRow);

            // Codes 137, 337 and 136 add the target-fund row, filled from lbl_CodeOfTargetFund and
            // slToFund.
            if (businessCode == @"137" || businessCode == @"337" || businessCode == @"136")
            {
                t_DataRow = t_DataTable.NewRow();
                t_DataRow[0] = "转入基金代码";
                t_DataRow[1] = lbl_CodeOfTargetFund.Text;
                t_DataRow[2] = "转入基金名称";
                t_DataRow[3] = slToFund.Text;
                t_DataTable.Rows.Add(t_DataRow);
            }

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "确认金额";
            t_DataRow[1] = businCfm.ConfirmedAmount == -999 ? "--" : businCfm.ConfirmedAmount.ToString();
            t_DataRow[2] = "确认份额";
            t_DataRow[3] = businCfm.ConfirmedVol;
            t_DataTable.Rows.Add(t_DataRow);

            t_DataRow = t_DataTable.NewRow();
            t_DataRow[0] = "手续费";
            t_DataRow[1] = businCfm.Charge;
            t_DataRow[2] = "确认净值";
            t_DataRow[3] = businCfm.Nav;
            t_DataTable.Rows.Add(t_DataRow);

            return t_DataTable;
        }

        /// <summary>
        /// Returns true only when at least one bill was built and GenerateTradeBill finished
        /// without throwing. An unsupported business code other than 811 shows an error and stops
        /// the whole export before any file is written. Entries with code 811 are skipped silently,
        /// and an empty or fully skipped list returns false without a message.
        /// </summary>
        public bool ToPdfBusinApp(List<BusinApp> businAppList, string fileName)
        {
            List<TradeBillInfo> t_TradeBillInfoList = new List<TradeBillInfo>();
            foreach (var businApp in businAppList)
            {
                string t_Risk = @"客户风险等级与产品风险是否匹配：";
                string t_Important = string.Empty;
                DataTable t_DataTable = GetBusinAppTable(businApp);
                string t_Bizcode = businApp.BusinessCode.PadLeft(3, '0');
                // "JHT" is not numeric, so it passes PadLeft unchanged and is mapped to 022 to use
                // that template.
                if (t_Bizcode == "JHT")
                {
                    t_Bizcode = "022";
                }
                // Templates come from resources keyed "JYSQ_" plus the code. For 020 and 022 the
                // template gets bank name, grouped account number, account name, full agency text
                // and transaction date as {0} to {4}.
                if (t_Bizcode == "020" || t_Bizcode == "022")
                {
                    string bankName = lbl_AccountAgency2.Text;
                    if (bankName.Contains("银行"))
                    {
                        // Cuts the agency text just after the first "银行", so "中国工商银行北京分行" becomes
                        // "中国工商银行"; text without that word is used whole.
                        bankName = bankName.Substring(0, bankName.IndexOf("银行") + 2);
                    }
                    // The regex puts a space after each four-digit run that is not at the end, so
                    // "6222020200012345" becomes "6222 0202 0001 2345".
                    t_Important = string.Format(Resources.ResourceManager.GetString(string.Format("JYSQ_{0}", t_Bizcode), Resources.Culture),
                                  bankName,
                                  Regex.Replace(lbl_AccountNo2.Text, @"(\d{4}(?!$))", "$1 "),
                                  lbl_AccountName2.Text,
                                  lbl_AccountAgency2.Text,
                                  businApp.TransactionDate.ToString(@"yyyy-MM-dd"));
                }
                else if (t_Bizcode == "024" || t_Bizcode == "029" || t_Bizcode == "036" || t_Bizcode == "099")
                {
                    // For codes 024, 029, 036 and 099 the template gets the friendly business-type
                    // name and the transaction date as {0} and {1}.
                    t_Important = string.Format(Resources.ResourceManager.GetString(string.Format("JYSQ_{0}", t_Bizcode), Resources.Culture),
                                  TradeHelper.GetAppBusinTypeFriendlyName(t_Bizcode),
                                  businApp.TransactionDate.ToString(@"yyyy-MM-dd"));
                }
                else
                {
                    if (t_Bizcode == "811")
                        continue;
                    // Showing the error and returning here drops every bill already collected, so
                    // one bad entry blocks the whole file.
                    ShowError(string.Format("不支持{0}业务类型", t_Bizcode));
                    return false;
                }

                t_TradeBillInfoList.Add(new TradeBillInfo
                {
                    Title = Resources.JYSQ_Title,
                    Data = t_DataTable,
                    Risk = t_Risk,
                    Important = t_Important
                });
            }

            if (t_TradeBillInfoList.Count == 0)
                return false;

            try
            {
                // All collected bills go into the single output file, in list order.
                pdfExport.GenerateTradeBill(fileName, t_TradeBillInfoList);
                return true;
            }
            catch (Exception ex)
            {
                ShowError("Message:" + ex.Message + "StackTrace:" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Skips code-136 confirmations and builds one bill for each remaining entry, with the
        /// notice text formatted from its confirmation date. Returns true only if at least one bill
        /// exists and generation does not throw.
        /// </summary>
        public bool ToPdfBusinCfm(List<BusinCfm> businCfmList, string fileName)
        {
            List<TradeBillInfo> t_TradeBillInfoList = new List<TradeBillInfo>();
            foreach (var businCfm in businCfmList)
            {
                if (businCfm.BusinessCode == @"136")
                    continue;
                string t_Risk = @"客户风险等级与产品风险是否匹配：";
                string t_Important = string.Empty;
                DataTable t_DataTable = GetBusinCfmTable(businCfm);
                t_Important = string.Format(Resources.JYQR_Important, businCfm.TransactionCfmDate);

                t_TradeBillInfoList.Add(new TradeBillInfo
                {
                    Title = Resources.JYQR_Title,
                    Data = t_DataTable,
                    Risk = t_Risk,
                    Important = t_Important
                });
            }

            try
            {
                if (t_TradeBillInfoList.Count == 0)
                    return false;

                pdfExport.GenerateTradeBill(fileName, t_TradeBillInfoList);
                return true;
            }
            catch (Exception ex)
            {
                // A failure during generation is shown to the user and the method falls through to
                // return false.
                ShowError("Message:" + ex.Message + "StackTrace:" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Follows the standard designer pattern: components are disposed only on an explicit
        /// Dispose call, not during finalization, and base cleanup always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion Methods
}
