/*
 * Lets a user move products and funds between an available grid and a restricted grid, with one
 * tab for each kind. On load, each search box is bound to its grid and a privilege is checked. If
 * it is granted, a background task fills _enabledProducts and _enabledFunds from the server,
 * merging them with a cached copy, and then binds both grids of each tab. Each add or remove
 * button flips IsInBlackList on the checked rows and submits those rows. If the submit fails, the
 * flags are put back; if it succeeds, the grids are rebound. The grids show the same row objects
 * as the two lists, so a flag change made through a grid also changes the list entry.
 */
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using BrariNex.UI.UICommon.CustomUserControl;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using BraleVo.LogManager;
using ETrade = BrariNex;
using MainFormService = BrariNex.BusinessLogic.MainFormService;

namespace BrariNex.UI.TradeIndex

{
    /// <summary>
    /// 交易限制黑名单管理界面
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Restriction_Manage_Skin", typeof(BaseForm))]
    public partial class Trade_Frm_Restriction_Manage_Skin : BaseForm
    {
        // 缓存键
        private const string Restriction_Product_Key = "Restriction_Product_Key";
        private const string Restriction_Fund_Key = "Restriction_Fund_Key";

        /// <summary>
        /// 已启用的交易限制产品列表
        /// </summary>
        private List<TradeProductRestriction> _enabledProducts = new List<TradeProductRestriction>();
        /// <summary>
        /// Holds every fund row from both fund grids. The IsInBlackList flag of each entry decides
        /// which of the two grids it appears in.
        /// </summary>
        private List<TradeFundRestriction> _enabledFunds = new List<TradeFundRestriction>();


        public Trade_Frm_Restriction_Manage_Skin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler wired to Load in the designer code. The grids are bound only when the privilege
        /// check passes.
        /// </summary>
        private void Trade_Frm_Restriction_Manage_Skin_Load(object sender, EventArgs e)

        {
            // Binding a SearchControl to a grid as its Client lets text typed in the box filter
            // that grid's rows.
            this.dp_ProductBlackOpList.Client = this.grid_ProductBlackOpList;
            this.dp_ProductBlackList.Client = this.grid_ProductBlackList;
            this.dp_FundBlackOpList.Client = this.grid_FundBlackOpList;
            this.dp_FundBlackList.Client = this.grid_FundBlackList;

            // 是否有权限（管理某特定列表）
            var privilaegeJson = ETrade.BusinessLogic.LogicCommon.Biz.Data_IsHavePrivilaged.GetData(MainFormService.TransferHelper.LoginUser, "5000");
            // A null result or a false flag stops here. Nothing is loaded, so all four grids stay
            // without a data source.
            if (privilaegeJson != null && privilaegeJson.IsHavedPrivilage)
            {
                // The load runs in a started task that Load does not wait for, so the form appears
                // before the data does. The grids are bound later through the refresh methods.
                Task.Factory.StartNew(() =>
                {
                    this.OpenSplashing();
                    // Products are loaded and shown before funds. If the fund load throws, the
                    // product grids are already filled; if the product load throws, funds are
                    // never loaded.
                    try
                    {
                        // 已启用的交易限制产品
                        this.LoadEnabledProduct();

                        RefreshDisplayProduct();

                        // 已启用的交易限制基金
                        this.LoadEnabledFund();

                        RefreshDisplayFund();
                    }
                    catch (Exception ex)
                    {
                        LogTrigger.WriteWinformErorrLog(ex, "交易限制黑名单页面加载异常");
                        this.ShowError("网络通信异常");
                    }
                    finally
                    {
                        // The splash is closed in finally, so it closes on success and on any
                        // caught exception.
                        this.CloseSplashing();
                    }
                });

            }
            else
            {
                this.ShowWarning("没有权限操作");
            }
        }

        /// <summary>
        /// 加载产品交易限制
        /// </summary>
        private void LoadEnabledProduct()
        {
            // 从缓存中拿
            var cacheList = (List<TradeProductRestriction>)CacheHelper.Get(Restriction_Product_Key);
            // A cached list is used only if it is non-empty. Each cached entry is first reset to
            // unflagged. Then the server list, fetched with 1, is applied: a matching ProductCode
            // copies its flag, and an unknown code is appended. For example, if the cache holds A
            // flagged and B, and the server returns A unflagged and C flagged, the result is A
            // unflagged, B unflagged and C appended as flagged. A cached code that the server does
            // not return stays in the list, unflagged.
            if (cacheList != null && cacheList.Count > 0)
            {
                cacheList.ForEach(p =>
                    {
                        p.IsInBlackList = false;
                    }
                );

                // 获取最新的
                var list = ETrade.BusinessLogic.LogicCommon.Biz.Data_Restriction.GetProductRestrictions(MainFormService.TransferHelper.LoginUser.CompanyId, 1);
                foreach (var item in list)
                {
                    // Only the first cached entry with the code is updated. If the server list
                    // repeats a new code, the first copy is appended and the later copy then finds
                    // it and overwrites its flag.
                    var cacheItem = cacheList.FirstOrDefault(p => p.ProductCode == item.ProductCode);
                    if (cacheItem != null)
                    {
                        cacheItem.IsInBlackList = item.IsInBlackList;
                    }
                    else
                    {
                        cacheList.Add(item);
                    }
                }

                _enabledProducts = cacheList;
                // The merged list is stored again under the same key with a two-hour lifetime.
                CacheHelper.Set(Restriction_Product_Key, _enabledProducts, TimeSpan.FromHours(2));
            }
            else
            {
                // With no cached list, or an empty one, the full list is fetched with 0 instead of
                // 1 and cached as is.
                _enabledProducts = ETrade.BusinessLogic.LogicCommon.Biz.Data_Restriction.GetProductRestrictions(MainFormService.TransferHelper.LoginUser.CompanyId, 0);
                CacheHelper.Set(Restriction_Product_Key, _enabledProducts, TimeSpan.FromHours(2));
            }
        }

        /// <summary>
        /// 加载基金交易限制
        /// </summary>
        private void LoadEnabledFund()
        {
            // 从缓存中拿
            var cacheList = (List<TradeFundRestriction>)CacheHelper.Get(Restriction_Fund_Key);
            // Follows the same merge as LoadEnabledProduct but matches on FundCode and passes the
            // distributor code to both server calls.
            if (cacheList != null && cacheList.Count > 0)
            {
                cacheList.ForEach(p =>
                {
                    p.IsInBlackList = false;
                }
               );

                // 获取最新的
                var list = ETrade.BusinessLogic.LogicCommon.Biz.Data_Restriction.GetFundRestrictions(MainFormService.TransferHelper.LoginUser.CompanyId, BaseBiz._tianTianDistributorCode2, 1);
                foreach (var item in list)
                {
                    var cacheItem = cacheList.FirstOrDefault(p => p.FundCode == item.FundCode);
                    if (cacheItem != null)
                    {
                        cacheItem.IsInBlackList = item.IsInBlackList;
                    }
                    else
                    {
                        cacheList.Add(item);
                    }
                }

                _enabledFunds = cacheList;
                CacheHelper.Set(Restriction_Fund_Key, _enabledFunds, TimeSpan.FromHours(2));
            }
            else
            {
                _enabledFunds = ETrade.BusinessLogic.LogicCommon.Biz.Data_Restriction.GetFundRestrictions(MainFormService.TransferHelper.LoginUser.CompanyId, BaseBiz._tianTianDistributorCode2, 0);
                CacheHelper.Set(Restriction_Fund_Key, _enabledFunds, TimeSpan.FromHours(2));
            }
        }

        /// <summary>
        /// 重新显示产品列表
        /// </summary>
        private void RefreshDisplayProduct()
        {
            // Called both from the load task and from the button handlers, so the grid binding is
            // done inside PrivateInvokeSync.
            this.PrivateInvokeSync(() =>
            {
                // FindAll builds a new list on every call, so each refresh gives both grids a
                // fresh data source holding the same objects as _enabledProducts. Each row lands
                // in exactly one grid, decided by its flag.
                this.grid_ProductBlackOpList.DataSource = _enabledProducts.FindAll(p => !p.IsInBlackList);
                this.grid_ProductBlackList.DataSource = _enabledProducts.FindAll(p => p.IsInBlackList);
            });
        }

        /// <summary>
        /// 重新显示基金列表
        /// </summary>
        private void RefreshDisplayFund()
        {
            this.PrivateInvokeSync(() =>
            {
                this.grid_FundBlackOpList.DataSource = _enabledFunds.FindAll(p => !p.IsInBlackList);
                this.grid_FundBlackList.DataSource = _enabledFunds.FindAll(p => p.IsInBlackList);
            });
        }


        #region 产品交易限制
        /// <summary>
        /// Takes the checked rows of the available product grid, marks them restricted and submits
        /// them. Choosing Cancel in the confirmation changes nothing.
        /// </summary>
        private void btn_PrdAdd_Click(object sender, EventArgs e)
        {
            this.OpenSplashing();
            try
            {
                var selectedItems = this.GetSelectedItems<TradeProductRestriction>(customGridView1);
                if (selectedItems.Count > 0)
                {
                    if (this.ShowQuestionOKCancel(string.Format("确认将选中的{0}条产品加入限制列表？", selectedItems.Count)) == DialogResult.OK)
                    {
                        // The flags are set before the server call because the same objects are
                        // what is submitted.
                        selectedItems.ForEach(p => p.IsInBlackList = true);

                        //提交到服务器
                        ResultInfo<bool> result = ETrade.BusinessLogic.LogicCommon.Biz.Data_Restriction.SubmitProductRestrictions(MainFormService.TransferHelper.LoginUser.CompanyId, selectedItems);
                        // Either a failed call or a false result counts as failure. The flags are
                        // then reset to false and no refresh is done, so the grids keep showing
                        // the rows where they were.
                        if (!result.Succeed || !result.Result)
                        {
                            this.ShowError("提交修改失败", result.ErrorCode);
                            // 恢复，取消选择
                            selectedItems.ForEach(p => p.IsInBlackList = false);
                        }
                        else
                        {
                            // 显示内存中最新的
                            RefreshDisplayProduct();
                        }
                    }
                }
                else
                {
                    this.ShowWarning("至少选中一条产品信息");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "交易限制黑名单页面加载异常");
                this.ShowError("网络通信异常");
            }
            finally
            {
                this.CloseSplashing();
            }
        }

        /// <summary>
        /// Mirrors the add handler for the restricted product grid: it clears the flags, submits,
        /// and restores them to true on failure. This error message, unlike the add handler's,
        /// shows no error code.
        /// </summary>
        private void btn_PrdRemove_Click(object sender, EventArgs e)
        {
            this.OpenSplashing();
            try
            {
                var selectedItems = this.GetSelectedItems<TradeProductRestriction>(customGridView2);
                if (selectedItems.Count > 0)
                {
                    if (this.ShowQuestionOKCancel(string.Format("确认将选中的{0}条产品移除限制列表？", selectedItems.Count)) == DialogResult.OK)
                    {
                        selectedItems.ForEach(p => p.IsInBlackList = false);

                        //提交到服务器
                        var result = ETrade.BusinessLogic.LogicCommon.Biz.Data_Restriction.SubmitProductRestrictions(MainFormService.TransferHelper.LoginUser.CompanyId, selectedItems);
                        if (!result.Succeed || !result.Result)
                        {
                            this.ShowError("提交修改失败");
                            // 恢复，取消选择
                            selectedItems.ForEach(p => p.IsInBlackList = true);
                        }
                        else
                        {
                            // 显示内存中最新的
                            RefreshDisplayProduct();
                        }
                    }
                }
                else
                {
                    this.ShowWarning("至少选中一条产品信息");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "交易限制黑名单页面加载异常");
                this.ShowError("网络通信异常");
            }
            finally
            {
                this.CloseSplashing();
            }
        }
        #endregion

        #region 基金交易限制
        /// <summary>
        /// Fund version of the product add handler. It reads the available fund grid and also
        /// passes the distributor code to the submit call.
        /// </summary>
        private void btn_FundAdd_Click(object sender, EventArgs e)
        {
            this.OpenSplashing();
            try
            {
                var selectedItems = this.GetSelectedItems<TradeFundRestriction>(customGridView3);
                if (selectedItems.Count > 0)
                {
                    if (this.ShowQuestionOKCancel(string.Format("确认将选中的{0}条基金加入黑名单列表？", selectedItems.Count)) == DialogResult.OK)
                    {
                        selectedItems.ForEach(p => p.IsInBlackList = true);

                        //提交到服务器
                        ResultInfo<bool> result = ETrade.BusinessLogic.LogicCommon.Biz.Data_Restriction.SubmitFundRestrictions(MainFormService.TransferHelper.LoginUser.CompanyId, BaseBiz._tianTianDistributorCode2, selectedItems);
                        if (!result.Succeed || !result.Result)
                        {
                            this.ShowError("提交修改失败", result.ErrorCode);
                            // 恢复，取消选择
                            selectedItems.ForEach(p => p.IsInBlackList = false);
                        }
                        else
                        {
                            // 显示内存中最新的
                            RefreshDisplayFund();
                        }
                    }
                }
                else
                {
                    this.ShowWarning("至少选中一条基金信息");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "交易限制黑名单页面加载异常");
                this.ShowError("网络通信异常");
            }
            finally
            {
                this.CloseSplashing();
            }
        }

        /// <summary>
        /// Fund version of the product remove handler. It reads the fund blacklist grid and
        /// restores flags to true if the submit fails.
        /// </summary>
        private void btn_FundRemove_Click(object sender, EventArgs e)
        {
            this.OpenSplashing();
            try
            {
                var selectedItems = this.GetSelectedItems<TradeFundRestriction>(customGridView4);
                if (selectedItems.Count > 0)
                {
                    if (this.ShowQuestionOKCancel(string.Format("确认将选中的{0}条基金移除黑名单列表？", selectedItems.Count)) == DialogResult.OK)
                    {
                        selectedItems.ForEach(p => p.IsInBlackList = false);

                        //提交到服务器
                        ResultInfo<bool> result = ETrade.BusinessLogic.LogicCommon.Biz.Data_Restriction.SubmitFundRestrictions(MainFormService.TransferHelper.LoginUser.CompanyId,BaseBiz._tianTianDistributorCode2, selectedItems);
                        if (!result.Succeed || !result.Result)
                        {
                            this.ShowError("提交修改失败", result.ErrorCode);
                            // 恢复，取消选择
                            selectedItems.ForEach(p => p.IsInBlackList = true);
                        }
                        else
                        {
                            // 显示内存中最新的
                            RefreshDisplayFund();
                        }
                    }
                }
                else
                {
                    this.ShowWarning("至少选中一条基金信息");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "交易限制黑名单页面加载异常");
                this.ShowError("网络通信异常");
            }
            finally
            {
                this.CloseSplashing();
            }
        }
        #endregion

        /// <summary>
        /// Collects the row objects behind the selected row handles of a view. In the check-box
        /// multi-select mode set in the designer, these are the checked rows. No selection gives an
        /// empty list, and the callers then show a warning.
        /// </summary>
        private List<T> GetSelectedItems<T>(CustomGridView view)
        {
            List<T> list = new List<T>();

            foreach (var gridIndex in view.GetSelectedRows())
            {
                if (view.IsRowSelected(gridIndex))
                {
                    // Each row is cast to T, so the view's data source must hold T objects; a
                    // different row type would throw an invalid cast.
                    T item = (T)view.GetRow(gridIndex);
                    list.Add(item);
                }
            }
            return list;
        }


    }
}
