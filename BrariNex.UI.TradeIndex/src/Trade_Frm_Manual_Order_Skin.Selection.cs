/*
 * Drives a manual order form in which the chosen business type decides which input fields appear,
 * and fund holdings follow the product, unit and portfolio chosen. On load, every optional field
 * is hidden, lookup data is bound to the combo boxes and the business-type handler is attached.
 * Choosing a product loads its units, a unit fills the portfolio list, and a portfolio fills the
 * holdings grid. The amount and volume editors update their companion labels as the user types,
 * and the fund rate data cached in lbl_FundRate.Tag is shared between the business-type handler
 * and the amount handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using BraleVo.LogManager;

namespace BrariNex.UI.TradeIndex
{
	public partial class Trade_Frm_Manual_Order_Skin : BaseForm
	{
		private void cmb_BusinTypeList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every optional field is hidden first so that only the fields for the new type end up
			// visible. The checkboxes, volume text and read-only state are reset so values from
			// the previous type do not carry over.
			HideAll();
            chk_EarlyToAccount.Checked = false;
            chk_RedemAll.Checked = false;
            chk_Protocol.Checked = false;
			txt_Vol.ReadOnly = false;
			txt_Vol.Text = string.Empty;
			List<Control> list = new List<Control>();
			// Each case collects the controls to show for one business type code. Any control
			// added here must also appear in HideAll, or it would stay visible after switching to
			// another type.
			switch(SelectBusinType)
			{
			case "020":
			case "022":
			case "039":
				list.Add(txt_Amount);
				list.Add(ck_DividendMethod);
				list.Add(cmb_DividendMethod);
				// The dividend combo is editable only while its checkbox is ticked, and
				// ck_DividendMethod_CheckedChanged keeps the two in step afterwards.
				cmb_DividendMethod.ReadOnly = !ck_DividendMethod.Checked;
				// Max labels are shown only when their text is not empty, so a blank label does
				// not take up layout space.
				if (!string.IsNullOrEmpty(lbl_MaxAmount.Text))
				{
					list.Add(lbl_MaxAmount);
				}
				break;
			case "024":
				list.Add(txt_Vol);
				if (!string.IsNullOrEmpty(lbl_MaxVol.Text))
				{
					list.Add(lbl_MaxVol);
				}
                list.Add(cmb_LargeRedemptionFlag);
                list.Add(chk_EarlyToAccount);
                list.Add(chk_RedemAll);
                list.Add(lc_AllRedeem);
                list.Add(lc_proToAccount);
				break;
			case "036":
				list.Add(txt_Vol);
				if (!string.IsNullOrEmpty(lbl_MaxVol.Text))
				{
					list.Add(lbl_MaxVol);
				}
				list.Add(txt_TargetFundCode);
				if (!string.IsNullOrEmpty(lbl_Tool2.Text))
				{
					list.Add(lbl_Tool2);
				}
				if (!string.IsNullOrEmpty(lbFundDays2.Text))
				{
					list.Add(lbFundDays2);
				}
				list.Add(cmb_LargeRedemptionFlag);
				switch(SelectBusinType)
				{
				case "336":
					lbl_BusinTypeTip.Text = "具体金额T日估值，T+1日调整";
					break;
				case "536":
					lbl_BusinTypeTip.Text = "金额T+1日赎回确认之后确认";
					break;
				default:
					lbl_BusinTypeTip.Text = string.Empty;
					break;
				}
				if (!string.IsNullOrEmpty(lbl_BusinTypeTip.Text))
				{
					list.Add(lbl_BusinTypeTip);
				}
				break;
			case "336":
			case "536":
				list.Add(txt_Vol);
				if (!string.IsNullOrEmpty(lbl_MaxVol.Text))
				{
					list.Add(lbl_MaxVol);
				}
				list.Add(txt_TargetFundCode);
				if (!string.IsNullOrEmpty(lbl_Tool2.Text))
				{
					list.Add(lbl_Tool2);
				}
				if (!string.IsNullOrEmpty(lbFundDays2.Text))
				{
					list.Add(lbFundDays2);
				}
				list.Add(cmb_LargeRedemptionFlag);
				// Picks the tip text by code: 336 and 536 each get their own text, and any other
				// value gets an empty tip, which then stays hidden.
				lbl_BusinTypeTip.Text = ((SelectBusinType == "336") ? "具体金额T日估值，T+1日调整" : ((!(SelectBusinType == "536")) ? string.Empty : "金额T+1日赎回确认之后确认"));
				if (!string.IsNullOrEmpty(lbl_BusinTypeTip.Text))
				{
					list.Add(lbl_BusinTypeTip);
				}
				list.Add(chk_Protocol);
				list.Add(lc_CheckProtocol);
				break;
			case "936":
				list.Add(txt_Vol);
				if (!string.IsNullOrEmpty(lbl_MaxVol.Text))
				{
					list.Add(lbl_MaxVol);
				}
				list.Add(txt_TargetFundCode);
				if (!string.IsNullOrEmpty(lbl_Tool2.Text))
				{
					list.Add(lbl_Tool2);
				}
				if (!string.IsNullOrEmpty(lbFundDays2.Text))
				{
					list.Add(lbFundDays2);
				}
				list.Add(cmb_LargeRedemptionFlag);
				lbl_BusinTypeTip.Text = "T日发起交易，T+1确认后退补款";
				list.Add(lbl_BusinTypeTip);
				break;
			case "0261":
				list.Add(txt_Vol);
				if (!string.IsNullOrEmpty(lbl_MaxVol.Text))
				{
					list.Add(lbl_MaxVol);
				}
				list.Add(txt_TargetSale);
				list.Add(txt_NetWork);
				list.Add(txt_TargetTransactionAccountID);
				// The network label text differs between 0261 and 0262, while both types show the
				// same set of controls.
				layoutItemNetWork.Text = "网点号(选填)";
				break;
			case "0262":
				list.Add(txt_Vol);
				if (!string.IsNullOrEmpty(lbl_MaxVol.Text))
				{
					list.Add(lbl_MaxVol);
				}
				list.Add(txt_TargetSale);
				list.Add(txt_NetWork);
				list.Add(txt_TargetTransactionAccountID);
				layoutItemNetWork.Text = "网点号";
				break;
			case "029":
				list.Add(cmb_DividendMethod);
				// For this type the dividend combo is always editable, whatever the checkbox
				// state.
				cmb_DividendMethod.ReadOnly = false;
				break;
			default:
				// Unknown types return with every optional field still hidden, and
				// lbl_FundRate.Tag and the network read-only state are left untouched.
				return;
			}
			string fundCode = txt_FundCode.Text;
			string businType = SelectBusinType;
			// Fund rate data is fetched only for a 6-character fund code under types 022 or 020;
			// in every other case the Tag is cleared so the amount handler stops computing rates.
			if (fundCode.Length==6&&!string.IsNullOrEmpty(businType))
			{
				if (businType == "022" || businType == "020")
				{
					FundSimpleInfo fundInfo = Data_FundInfoList.GetFundInfoV2(TransferHelper.LoginUser, fundCode, businType);
					// The fetched info is cached in the Tag, so txt_Amount_EditValueChanged can
					// reuse it without another lookup.
					lbl_FundRate.Tag = fundInfo;
					if (fundInfo!=null&&fundInfo.RateList!=null&&fundInfo.RateList.Count>0)
					{
						decimal amount = default(decimal);
						decimal.TryParse(txt_Amount.Text, out amount);
						if (amount> decimal.Zero)
						{
							SetFundRate(lbl_FundRate, amount, fundInfo.RateList);
						}
						else
						{
							// With no positive amount yet, the rate label is shown empty and is
							// filled later when an amount is typed.
							lbl_FundRate.Text = string.Empty;
							list.Add(lbl_FundRate);
						}
					}
				}
				else
				{
					lbl_FundRate.Tag = null;
				}
			}
			else
			{
				lbl_FundRate.Tag = null;
			}
			ShowControls(list.ToArray());
			SetNetworkReadOnly();
		}

		private void BindGridHoldDetails()
		{
			// The splash screen is closed in finally, so it also closes on the early returns and
			// when an exception is caught.
			DevHelper.SplashScreenHelper.OpenSplashing(this);
			try
			{
				PortfolioInfo portfolioInfo = PortfolioInfo;
				// With no portfolio selected, the customer number is empty and the grid is
				// cleared.
				string customerNo = ((portfolioInfo == null) ? string.Empty : portfolioInfo.CustomerNo);
				if (!string.IsNullOrWhiteSpace(customerNo))
				{
					// The dividend method is set from the portfolio account and the fund code
					// before the holdings request is made.
					SetDividendMethod(portfolioInfo.TransactionAccountID, txt_FundCode.Text);
					PageResultInfo<List<Trade_Ent_FundDetail>> holdFundDetail = Trade_Biz_Apply.GetHoldFundDetail(TransferHelper.LoginUser, ProductCode, customerNo);
					// A result of 1 is treated as success. A failed or null response clears the
					// grid, and so does a successful response with no rows.
					if (holdFundDetail != null && holdFundDetail.result == 1)
					{
						if (holdFundDetail.data != null && holdFundDetail.data.Count > 0)
						{
							trade_Ent_FundDetailBindingSource.DataSource = holdFundDetail.data;
							grid_HoldDetails.RefreshDataSource();
							return;
						}
						trade_Ent_FundDetailBindingSource.DataSource = null;
						grid_HoldDetails.RefreshDataSource();
						return;
					}
					else
					{
						trade_Ent_FundDetailBindingSource.DataSource = null;
						grid_HoldDetails.RefreshDataSource();
					}
				}
				else
				{
					trade_Ent_FundDetailBindingSource.DataSource = null;
					grid_HoldDetails.RefreshDataSource();
				}
			}
			catch (Exception ex)
			{
				// On an exception the error is logged and the grid keeps whatever data it had
				// before.
				LogTrigger.WriteWinformErorrLog(ex, "持仓明细查询异常");
			}
			finally
			{
				DevHelper.SplashScreenHelper.CloseSplashing(this);
			}
		}

		private void ShowControls(params Control[] controls)
		{
			// Items are matched by reference through item.Control. Controls that are not hosted in
			// a root layout item are ignored.
			foreach (LayoutControlItem item in Root.Items)
			{
				if (controls.Contains(item.Control))
				{
					item.Visibility = LayoutVisibility.Always;
				}
			}
		}

		private void HideControls(params Control[] controls)
		{
			// Runs through PrivateInvokeSync so the layout is changed on the UI thread.
			this.PrivateInvokeSync(delegate
			{
				foreach (LayoutControlItem item in Root.Items)
				{
					if (controls.Contains(item.Control))
					{
						item.Visibility = LayoutVisibility.Never;
					}
				}
				// The three empty space items are hidden on every call, whatever controls were
				// passed in.
				emptySpaceItem1.Visibility = LayoutVisibility.Never;
				emptySpaceItem2.Visibility = LayoutVisibility.Never;
				emptySpaceItem5.Visibility = LayoutVisibility.Never;
			});
		}

		private void HideAll()
		{
			// This list is the full set of optional fields that the business-type handler may
			// show.
			List<Control> list = new List<Control>();
			list.Add(lbl_BusinTypeTip);
			list.Add(txt_Amount);
			list.Add(lbl_MaxAmount);
			list.Add(txt_Vol);
			list.Add(lbl_MaxVol);
            list.Add(cmb_LargeRedemptionFlag);
			list.Add(txt_TargetFundCode);
			list.Add(lbl_FundRate);
            list.Add(lbFundDays2);
            list.Add(lbl_Tool2);
			list.Add(txt_TargetSale);
			list.Add(txt_NetWork);
			list.Add(cmb_DividendMethod);
			list.Add(ck_DividendMethod);
			list.Add(chk_EarlyToAccount);
			list.Add(chk_RedemAll);
			list.Add(lc_AllRedeem);
			list.Add(lc_proToAccount);
			list.Add(chk_Protocol);
			list.Add(lc_CheckProtocol);
			list.Add(txt_TargetTransactionAccountID);
			HideControls(list.ToArray());
		}

		private void Trade_Frm_Manual_Order_Skin_Load(object sender, EventArgs e)
		{
			HideAll();
			// The commit button stays disabled while lookups load, and finally enables it again
			// even if loading throws. Enabling it does not undo the Visible = false that
			// BindPagePrivilage may set.
			btnCommitOrder.Enabled = false;
			DevHelper.SplashScreenHelper.OpenSplashing(this);
			try
			{
				BindPagePrivilage("4003");
				saleCompanyList = Data_SaleCompanyList.GetData(TransferHelper.LoginUser, true);
				productList = Data_ProductList.GetProductInfoList(TransferHelper.LoginUser);
				this.PrivateInvokeSync(delegate
				{
					cmb_Product.Properties.DataSource = productList;
					DevHelper_ComboBoxEdit.BindingData(GetOBDEVANBusinType(Product, BusinTypeDic), cmb_BusinTypeList);
				    // Detaching before attaching means reloading the form never subscribes the
				    // handler twice.
				    cmb_BusinTypeList.SelectedIndexChanged -= cmb_BusinTypeList_SelectedIndexChanged;
				    cmb_BusinTypeList.SelectedIndexChanged += cmb_BusinTypeList_SelectedIndexChanged;
				});
				Dictionary<string, string> largeRedemptionFlagResult = Data_LargeRedemptionFlag.GetData();
				this.PrivateInvokeSync(delegate
				{
					DevHelper_ComboBoxEdit.BindingData(largeRedemptionFlagResult, cmb_LargeRedemptionFlag);
				});
				Dictionary<string, string> dividendMethodResult = Data_DividendMethod.GetData();
				this.PrivateInvokeSync(delegate
				{
					DevHelper_ComboBoxEdit.BindingData(dividendMethodResult, cmb_DividendMethod);
				});
			}
			finally
			{
				DevHelper.SplashScreenHelper.CloseSplashing(this);
				this.PrivateInvokeSync(delegate
				{
					btnCommitOrder.Enabled = true;
				});
			}
		}

		private void BindPagePrivilage(string userNeedPrivilage)
		{
			PrivilageEntity data = Data_IsHavePrivilaged.GetData(TransferHelper.LoginUser, userNeedPrivilage);
			if (data != null)
			{
				if (!data.IsHavedPrivilage)
				{
					btnCommitOrder.Visible = false;
					ShowWarning("没有权限", "");
				}
			}
			else
			{
				ShowError("权限读取异常", "");
			}
		}

		private void txt_Amount_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				string amountText = txt_Amount.Text.Trim();
				string businType = SelectBusinType;
				decimal amount = default(decimal);
				// Empty or unparsable text clears and hides both labels.
				if (!string.IsNullOrEmpty(amountText) && decimal.TryParse(amountText, out amount))
				{
					FundSimpleInfo fundSimpleInfo = lbl_FundRate.Tag as FundSimpleInfo;
					// The rate is computed only when cached fund info exists, the amount is
					// positive and the type is 022 or 020.
					if (fundSimpleInfo != null && amount> decimal.Zero&&(businType == "022" || businType == "020"))
					{
						SetFundRate(lbl_FundRate, amount, fundSimpleInfo?.RateList);
					}
					else
					{
						lbl_FundRate.Text = string.Empty;
						HideControls(lbl_FundRate);
					}
					// The uppercase amount label is shown for any value that parses, including
					// zero or a negative value.
					lbl_MaxAmount.Text = amount.ToUpperMoney();
					ShowControls(lbl_MaxAmount);
				}
				else
				{
					lbl_MaxAmount.Text = string.Empty;
					lbl_FundRate.Text = string.Empty;
					HideControls(lbl_MaxAmount, lbl_FundRate);
				}
			}
			catch
			{
				lbl_MaxAmount.Text = string.Empty;
				lbl_FundRate.Text = string.Empty;
				HideControls(lbl_MaxAmount, lbl_FundRate);
			}
		}

		private void txt_Vol_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				string volText = txt_Vol.Text.Trim();
				decimal vol = default(decimal);
				if (!string.IsNullOrEmpty(volText) && decimal.TryParse(volText, out vol))
				{
					// Any parsable volume is shown through ToUpperVol, and other input hides the
					// label.
					lbl_MaxVol.Text = vol.ToUpperVol();
					ShowControls(lbl_MaxVol);
				}
				else
				{
					lbl_MaxVol.Text = string.Empty;
					HideControls(lbl_MaxVol);
				}
			}
			catch
			{
				lbl_MaxVol.Text = string.Empty;
				HideControls(lbl_MaxVol);
			}
		}
		private void cmb_Product_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.PrivateInvokeSync(delegate
			{
				// The business type list is rebound first because the available types depend on
				// the product.
				DevHelper_ComboBoxEdit.BindingData(GetOBDEVANBusinType(Product, BusinTypeDic), cmb_BusinTypeList);
			});
			PageResultInfo<List<InvestmentUnitModel>> unitPortfolioListByProductCode = Data_UnitPortfolio.GetUnitPortfolioListByProductCode(TransferHelper.LoginUser, ProductCode, true);
			if (unitPortfolioListByProductCode.result == 1)
			{
				if (unitPortfolioListByProductCode.data != null && unitPortfolioListByProductCode.data.Count > 0)
				{
					List<DevCbSource<InvestmentUnitModel>> list = new List<DevCbSource<InvestmentUnitModel>>();
					foreach (InvestmentUnitModel unit in unitPortfolioListByProductCode.data)
					{
						// Unit id 100 is shown by name alone. Any other unit is shown as
						// name(code), for example "A(X1)" for name A and code X1.
						list.Add(new DevCbSource<InvestmentUnitModel>(unit.InvestmentUnitInfo.UnitId, (unit.InvestmentUnitInfo.UnitId == 100) ? unit.InvestmentUnitInfo.UnitName : $"{unit.InvestmentUnitInfo.UnitName}({unit.InvestmentUnitInfo.UnitCode})", unit));
					}
					// temSelUnitId is the preferred selection during binding.
					cbUnit.BindingDataSource(list, temSelUnitId);
				}
				else
				{
					// With no units, the portfolio combo is cleared as well, so no portfolio from
					// the previous product stays selected.
					cbUnit.BindingDataSource<InvestmentUnitModel>(null);
					cbPortfolio.BindingDataSource<PortfolioInfo>(null);
				}
			}
			else
			{
				cbUnit.BindingDataSource<InvestmentUnitModel>(null);
				cbPortfolio.BindingDataSource<PortfolioInfo>(null);
				ShowWarning(unitPortfolioListByProductCode.message, unitPortfolioListByProductCode.errorcode);
			}
			// Clearing the pending unit id means a preselection applies only to the next product
			// load.
			temSelUnitId = null;
		}

		private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			InvestmentUnitModel selectedValue = cbUnit.GetSelectedValue<InvestmentUnitModel>();
			if (selectedValue != null)
			{
				List<DevCbSource<PortfolioInfo>> list = new List<DevCbSource<PortfolioInfo>>();
				foreach (PortfolioInfo portfolio in selectedValue.PortfolioList)
				{
					// Uses the same labelling rule as units: portfolio id 100 shows only its name.
					list.Add(new DevCbSource<PortfolioInfo>(portfolio.PortfolioId, (portfolio.PortfolioId == 100) ? portfolio.PortfolioName : $"{portfolio.PortfolioName}({portfolio.PortfolioCode})", portfolio));
				}
				cbPortfolio.BindingDataSource(list, temSelPortfolioId);
			}
			else
			{
				cbPortfolio.BindingDataSource<PortfolioInfo>(null);
			}
			// The pending portfolio id is used once and then dropped.
			temSelPortfolioId = null;
		}

		private void cbPortfolio_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every portfolio change reloads the holdings grid for the new customer.
			BindGridHoldDetails();
		}

		private void ck_DividendMethod_CheckedChanged(object sender, EventArgs e)
		{
			cmb_DividendMethod.ReadOnly = !ck_DividendMethod.Checked;
		}

		private void customGridView1_RowClick(object sender, RowClickEventArgs e)
		{
			// Only double clicks on data rows count. DevExpress gives group rows and the new-item
			// row negative handles.
			if (e.RowHandle >= 0 && e.Clicks == 2)
			{
				Trade_Ent_FundDetail fundDetail = customGridView1.GetRow(e.RowHandle) as Trade_Ent_FundDetail;
				if (fundDetail != null)
				{
					txt_FundCode.Text = fundDetail.FundCode;
					// The available volume is copied into txt_Vol only while redeem-all is ticked;
					// otherwise only the fund code is filled.
					if (chk_RedemAll.Checked)
					{
						txt_Vol.Text = fundDetail.AvailableVol.ToString();
					}
				}
			}
		}
	}
}
