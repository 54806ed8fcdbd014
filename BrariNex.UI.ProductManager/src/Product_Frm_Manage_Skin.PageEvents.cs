/*
 * Event handlers for a product management form read the focused row of one of several grids and
 * either rebind a dependent grid or open another view through TransferHelper with a dictionary of
 * named parameters. Related data comes from the product held in _currentProduct, or from a list
 * stored in a label's Tag. Every handler that opens a view or dialog first calls
 * CheckTransferProduct, which shows an error and stops when no product or product application info
 * is loaded. ConvertPortfolioUnits turns an investment unit's portfolio list into grid rows. The
 * file download handler asks for a save path on the calling thread, then fetches and writes the
 * bytes on a thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using System.Threading;
using System.IO;

namespace BrariNex.UI.ProductManager
{
    public partial class Product_Frm_Manage_Skin : BaseForm
    {
        #region Business Method

        /// <summary>
        /// 转换投资组合信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<Product_Ent_Portfolio> ConvertPortfolioUnits(InvestmentUnitSimple model)
        {
            // The result is never null: a null model or a null or empty portfolio list gives an
            // empty list, so binding it clears the portfolio grid.
            List<Product_Ent_Portfolio> dataSource = new List<Product_Ent_Portfolio>();
            if (model != null && model.PortfolioList != null && model.PortfolioList.Count > 0)
            {
                model.PortfolioList.ForEach(p =>
                {
                    // Null entries are skipped, so the result can be shorter than the input; three
                    // entries with one null give two rows.
                    if (p != null)
                    {
                        // Id becomes ID, which repositoryItemHyperLinkEdit2_ButtonClick later uses
                        // to find the owning unit, and AccountNo is stored as PortfolioAccPkgID.
                        Product_Ent_Portfolio info = new Product_Ent_Portfolio()
                        {
                            ID = p.Id,
                            PortfolioName = p.PortfolioName,
                            PortfolioCode = p.PortfolioCode,
                            PortfolioAccPkgID = p.AccountNo
                        };
                        dataSource.Add(info);
                    }
                });
            }
            return dataSource;
        }

        #endregion Business Method


        #region 页面事件

        private void ActualBenefiterListView1_MouseWheel(object sender, MouseEventArgs e)
        {
            // The sender check stops the layout control from forwarding its own wheel events back
            // to itself; events from any other control wired to this handler are passed on to
            // LayoutCtl_Product.
            if (LayoutCtl_Product != sender)
            {
                // The button, click count, coordinates and delta are copied unchanged into the
                // DevExpress argument type that IMouseWheelSupport takes.
                DevExpress.Utils.DXMouseEventArgs ex = new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                ((DevExpress.XtraEditors.Drawing.IMouseWheelSupport)LayoutCtl_Product).OnMouseWheel(ex);
            }
        }

        /// <summary>
        /// 投资组合信息列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.PrivateInvokeSync(() =>
            {
                Product_Ent_Unit rowInfo = customGridView1.GetFocusedRow() as Product_Ent_Unit;
                if (rowInfo != null)
                {
                    // The unit whose Id equals the focused row's ID is looked up; only the first
                    // match is used, and with no match the caption and portfolio grid keep their
                    // previous content.
                    var item = _currentProduct.InvestmentUnitList.Find(p => p.InvestmentUnitInfo.Id == rowInfo.ID);
                    if (item != null)
                    {
                        groupControl2.Text = string.Format("下属基金组合 - {0}", item.InvestmentUnitInfo.UnitName);
                        // A new list is built and bound on every selection change.
                        grid_PortfolioUnit.DataSource = ConvertPortfolioUnits(item);
                    }
                }
            });
        }

        /// <summary>
        /// 交易账户列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridView3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.PrivateInvokeSync(() =>
            {
                TrdAccountDetail rowInfo = customGridView3.GetFocusedRow() as TrdAccountDetail;
                if (rowInfo != null)
                {
                    // The label's Tag is used as storage for TA account details; if it does not
                    // hold a List<TAAccountDetail>, the cast yields null and the account grid is
                    // left unchanged.
                    var list = lb_AccOwnStateValue.Tag as List<TAAccountDetail>;
                    if (list != null)
                    {
                        // Only accounts belonging to the focused trade account are kept, sorted by
                        // TAAccountCode, so codes B2 and A1 for that account show as A1 then B2.
                        grid_AccountInfo.DataSource = list.Where(p => p.TransactionAccountID == rowInfo.TradeAccountID).OrderBy(p => p.TAAccountCode).ToList();
                    }
                }
            });
        }

        /// <summary>
        /// 修改投资组合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Product_Ent_Unit rowInfo = customGridView1.GetFocusedRow() as Product_Ent_Unit;
            if (rowInfo != null)
            {
                // An empty portfolio id is passed because this link edits the unit itself; the
                // portfolio link passes the focused portfolio's ID instead.
                this.UpdateInvestmentUnitClick(rowInfo.ID, "");
            }
            else
            {
                this.ShowError("投资组合信息不全，无法修改");
            }
        }

        /// <summary>
        /// 修改投资组合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused portfolio row supplies the portfolio id, and its owning unit supplies
            // the unit id; both failure branches show the same message.
            Product_Ent_Portfolio selectedData = customGridView2.GetFocusedRow() as Product_Ent_Portfolio;
            if (selectedData != null)
            {
                // This finds the first unit whose portfolio list holds the focused portfolio's ID.
                // Like ConvertPortfolioUnits, units with a null PortfolioList are skipped.
                InvestmentUnitSimple unitInfo = _currentProduct.InvestmentUnitList.Find(p => p.PortfolioList != null && p.PortfolioList.Exists(q => q.Id == selectedData.ID));
                if (unitInfo != null)
                {
                    this.UpdateInvestmentUnitClick(unitInfo.InvestmentUnitInfo.Id, selectedData.ID);
                }
                else
                    this.ShowError("投资单元信息不全，无法修改");
            }
            else
            {
                this.ShowError("投资单元信息不全，无法修改");
            }
        }

        /// <summary>
        /// 开基金账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OpenAccount2_Click(object sender, EventArgs e)
        {
            // true marks this as a new account request; the TA account grid's edit button passes
            // false to the same view.
            this.OpenNewAccountClick(true);
        }

        /// <summary>
        /// Used as a guard by every handler that opens a view, since each one reads fields of
        /// ProductAppInfo; callers just return when it gives false, because the error has already
        /// been shown.
        /// </summary>
        private bool CheckTransferProduct()
        {
            if (_currentProduct == null || _currentProduct.ProductAppInfo == null)
            {
                this.ShowError("请选择资管产品");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 修改投资组合信息
        /// </summary>
        /// <param name="unitId"></param>
        private void UpdateInvestmentUnitClick(string unitId, string portfolioId)
        {
            if(!CheckTransferProduct())
                return;

            // The keys are plain strings, so their spelling is not checked at compile time;
            // ChangePart is set to OnlyPortfolio and IsNewAdd to false for every edit started
            // here.
            var dicParms = new Dictionary<string, object>()
            {
                {"IsNewAdd",false},
                {"InvestAppSheetNo",_currentProduct.ProductAppInfo.InvestAppSheetNo},
                {"ProductCode",_currentProduct.ProductAppInfo.ProductCode},                
                {"ChangePart","OnlyPortfolio"},
                {"UnitId",unitId},
                {"PortfolioId",portfolioId}
            };

            // The current form is passed as the source, together with a caption, the target view
            // name and the parameters.
            TransferHelper.TransferView(this, "修改投资单元/组合", "Product_Frm_Edit_Skin", dicParms);
        }

        /// <summary>
        /// 登记信息
        /// </summary>
        /// <param name="taAccountCode"></param>
        private void QueryAccountClick(string taAccountCode, string taInstName)
        {
            if (!CheckTransferProduct())
                return;

            // Unlike the other views, the account query gets no application sheet number; the TA
            // account is identified by its code and institution name together with the product
            // code.
            var dicParms = new Dictionary<string, object>()
            {
                {"ProductCode",_currentProduct.ProductAppInfo.ProductCode},
                {"TAAccountCode",taAccountCode},
                {"TAInstName",taInstName}
            };
            TransferHelper.TransferView(this, "基金账户登记信息", "Product_Frm_AccQuery_Skin", dicParms);
        }

        /// <summary>
        /// 开户
        /// </summary>
        private void OpenNewAccountClick(bool isNewAdd)
        {
            if (!CheckTransferProduct())
                return;

            // The same target view is opened for new and existing accounts; only IsNewAdd differs.
            var dicParms = new Dictionary<string, object>()
            {
                {"IsNewAdd",isNewAdd},
                {"InvestAppSheetNo",_currentProduct.ProductAppInfo.InvestAppSheetNo},
                {"ProductCode",_currentProduct.ProductAppInfo.ProductCode},
            };
            TransferHelper.TransferView(this, "开户/注册基金账户", "Account_Frm_Skin", dicParms);
        }

        /// <summary>
        /// 基金账户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            TAAccountDetail rowInfo = customGridView4.GetFocusedRow() as TAAccountDetail;
            if (rowInfo != null)
            {
                // The button's Tag selects the action: "0" queries registration details for the
                // focused TA account, "1" opens the account view with IsNewAdd false, and any
                // other tag does nothing.
                switch (e.Button.Tag.ToString())
                {
                    case "0":
                        this.QueryAccountClick(rowInfo.TAAccountCode, rowInfo.TAInstName);
                        break;
                    case "1":
                        this.OpenNewAccountClick(false);
                        break;
                }
            }
            else
                this.ShowError("选择的基金账户不正确");
        }


        private void btn_QueryPdt_Click(object sender, EventArgs e)
        {
            // These three buttons only switch the visible tab page and load nothing.
            tab_PdtManager.SelectedTabPage = TabProductInfo;
        }

        private void btn_QueryPortfolio_Click(object sender, EventArgs e)
        {
            tab_PdtManager.SelectedTabPage = TabPortfolioInfo;
        }

        private void btn_QueryAcc_Click(object sender, EventArgs e)
        {
            tab_PdtManager.SelectedTabPage = TabAccountInfo;
        }

        private void btn_OpenAccount_Click(object sender, EventArgs e)
        {
            this.OpenNewAccountClick(true);
        }

        private void btnFileUpload_Click(object sender, EventArgs e)
        {
            if (!CheckTransferProduct())
                return;

            // The upload view opens as a dialog through ShowDialogView rather than TransferView,
            // and it also receives the external product code and investor name.
            var dicParms = new Dictionary<string, object>()
            {
                {"InvestAppSheetNo",_currentProduct.ProductAppInfo.InvestAppSheetNo},
                {"ProductCode",_currentProduct.ProductAppInfo.ProductCode},
                {"ExtProductCode",_currentProduct.ProductAppInfo.ExtProductCode},
                {"InvestorName",_currentProduct.ProductAppInfo.InvestorName}
            };

            // The caption embeds the external product code and investor name, so ABC and Fund give
            // the bracketed part [ABC-Fund].
            TransferHelper.ShowDialogView(string.Format("上传[{0}-{1}]补充文件",_currentProduct.ProductAppInfo.ExtProductCode,_currentProduct.ProductAppInfo.InvestorName),"Product_Frm_FileUpload_Skin", dicParms);
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var file = customGridView5.GetFocusedRow() as UploadFileInfo;
            // Rows without a download address are ignored without a message.
            if (file == null || string.IsNullOrWhiteSpace(file.DownloadAddr))
            {
                return;
            }
            var fbd = new SaveFileDialog();
            var fileExtension = Path.GetExtension(file.FileName);
            // The filter is limited to the file's own extension, so report.pdf gives
            // FileType(*.pdf)|*.pdf; a name without an extension leaves the filter unset.
            if (!string.IsNullOrEmpty(fileExtension))
            {
                fbd.Filter = string.Format("FileType(*{0})|*{0}", fileExtension);
            }
            fbd.FileName = file.FileName;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // The download and the write run on a thread-pool thread so the form stays
                // responsive; the focused row is passed as the state object and cast back inside,
                // and the closure reads the chosen path from fbd.
                ThreadPool.QueueUserWorkItem(info =>
                {
                    try
                    {
                        var uploadFile = (UploadFileInfo)info;
                        var buffer = DownloadFileBiz.DownloadNormalFileBytes(uploadFile.DownloadAddr);
                        // A null or empty buffer counts as a failure, and no file is created.
                        if (buffer == null || buffer.Length == 0)
                        {
                            this.ShowError("文件下载失败");
                            return;
                        }
                        // FileMode.Create overwrites any existing file at the chosen path.
                        using (FileStream fs = new FileStream(fbd.FileName, FileMode.Create))
                        {
                            fs.Write(buffer, 0, buffer.Length);
                        }
                        this.ShowInformation(string.Format("文件下载成功。保存路径：{0}", fbd.FileName));
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the download or the write is logged and reported with
                        // the same message as an empty download.
                        LogTrigger.WriteWinformErorrLog(ex, "文件下载失败");
                        this.ShowError("文件下载失败");
                    }

                }, file);

            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base form
            // disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
