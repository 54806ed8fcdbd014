/*
 * Edits fund whitelists at the product, investment-unit and portfolio levels, with the
 * company-level list shown only as the outer bound. RefreshAll fetches the whole tree into
 * _privFund on a background task and binds the product lookup. The three cascading lookups then
 * decide which level is current, and BindFundListGrid fills the left grid with addable funds and
 * the right grid with the current whitelist. The add and remove buttons take the checked rows from
 * one of the two grids, confirm, submit the change, and then call RefreshAll(false) so the current
 * selection is kept while the data is reloaded. The GetSelected* helpers resolve the lookup values
 * against _privFund and chain upward, so a portfolio resolves only when its investment unit and
 * product do.
 */
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.Privilage.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrariNex.UI.Privilage
{
    /// <summary>
    /// 产品单元组合基金权限维护苗-皮肤
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared), Export("FundRestriction_Product_Frm_Skin", typeof(BaseForm))]
    public partial class FundRestriction_Product_Frm_Skin : BaseForm
    {
        #region 字段
        /// <summary>
        /// 机构基金白名单数据
        /// </summary>
        PrivFund_Company _privFund = null;

        /// <summary>
        /// 提示文本
        /// </summary>
        string _hintTextChoice1 = "注意：修改产品所属基金白名单会联动影响下级投资单元和投资组合的基金白名单，系统会自动保证下级基金白名单符合当前范围";
        /// <summary>
        /// 提示文本
        /// </summary>
        string _hintTextChoice2 = "注意：修改投资单元所属基金白名单会联动影响下级投资组合的基金白名单，系统会自动保证下级基金白名单符合当前范围";

        /// <summary>
        /// 当前提示文本,比较当前文本类型是否发生变化
        /// </summary>
        string _curHintText = string.Empty;

        #endregion

        #region 构造
        public FundRestriction_Product_Frm_Skin()
        {
            InitializeComponent();
        }
        #endregion

        #region 页面事件
        /// <summary>
        /// Runs once when the control loads; it wires up the search boxes and then performs the
        /// first full load.
        /// </summary>
        private void FundRestriction_Product_Frm_Skin_Load(object sender, EventArgs e)
        {
            //绑定数据
            dp_FundOpList.Client = grid_FundOpList;
            // Each search control is attached to its grid before any data arrives, so typing in it
            // filters that grid's rows.
            dp_FundList.Client = grid_FundList;

            //获取数据
            RefreshAll(true);

        }
        #endregion
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="isFirst"></param>
        private void RefreshAll(bool isFirst)
        {
            //界面上锁,异步线程
            Task.Factory.StartNew(() =>
            {
                // The splash lock is opened on the background task and closed in the finally
                // block, so a failed fetch still unlocks the screen.
                SplashScreenHelper.OpenSplashing(this);

                try
                {
                    //获取数据
                    _privFund = Data_FundRestriction.GetFundRestrictionForProduct(TransferHelper.LoginUser);
                    // If the fetch returns null, nothing is rebound and the grids keep whatever
                    // they showed before.
                    if (_privFund != null)
                    {
                        //通知界面线程执行
                        this.PrivateInvokeSync(() =>
                        {
                            // On a first load or a Refresh click, all three lookups are emptied,
                            // so the view falls back to the company level. On a reload after add
                            // or remove, the lookups keep their values and data sources. They are
                            // then resolved by key against the new _privFund, so the fund lists
                            // shown come from the fresh data.
                            if (isFirst)//首次加载
                            {
                                //绑定产品
                                lookUp_Product.Properties.DataSource = _privFund.ProductList;
                                lookUp_Product.EditValue = null;

                                lookUp_InvestUnit.Properties.DataSource = null;
                                lookUp_InvestUnit.EditValue = null;

                                lookUp_Portfolio.Properties.DataSource = null;
                                lookUp_Portfolio.EditValue = null;
                            }

                            //获取FundCode
                            PrivFund_Product curProduct = GetSelectedProduct();
                            PrivFund_InvestUnit curInvestUnit = GetSelectedInvestUnit();
                            PrivFund_Portfolio curPortfolio = GetSelectedPortfolio();

                            // The most specific selection wins. Each level is passed its own list
                            // followed by every ancestor list. When a portfolio resolves, its unit
                            // and product have also resolved, because GetSelectedPortfolio only
                            // searches inside the selected unit, so those dereferences have a
                            // value.
                            if (curPortfolio != null)
                            {
                                ///绑定组合白名单
                                BindFundListGrid(string.Format("组合：{0}", curPortfolio.PortfolioName), curPortfolio.FundCodeList,
                                    curInvestUnit.FundCodeList,
                                    curProduct.FundCodeList,
                                    _privFund.FundCodeList);
                            }
                            else if (curInvestUnit != null)
                            {
                                //绑定单元白名单
                                BindFundListGrid(string.Format("单元：{0}", curInvestUnit.UnitName), curInvestUnit.FundCodeList, curProduct.FundCodeList, _privFund.FundCodeList);
                            }
                            else if (curProduct != null)
                            {
                                //绑定产品白名单
                                BindFundListGrid(string.Format("产品：{0}", curProduct.InvestProductName), curProduct.FundCodeList, _privFund.FundCodeList);
                            }
                            else
                            {
                                //绑定机构白名单
                                BindFundListGrid(string.Format("机构：{0}", TransferHelper.LoginUser.CompanyId), _privFund.FundCodeList);
                            }


                        });
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from the fetch or the binding is logged and reported with a
                    // single generic message.
                    LogTrigger.WriteWinformErorrLog(ex, "产品单元组合基金白名单维护页面加载异常");
                    ShowError("网络通信异常");
                }
                finally
                {
                    //界面解锁
                    SplashScreenHelper.CloseSplashing(this);
                }
            });
        }
        /// <summary>
        /// 获取选中产品
        /// </summary>
        /// <returns></returns>
        private PrivFund_Product GetSelectedProduct()
        {
            // Returns null when there is no data yet or no product code is selected. Otherwise it
            // returns the first product in _privFund whose ProductCode equals the lookup value.
            PrivFund_Product fobj = null;

            if (_privFund != null)
            {
                //取值
                string productCode = lookUp_Product.GetEditValue<string>();

                if (!string.IsNullOrEmpty(productCode))
                {
                    fobj = _privFund.ProductList.FirstOrDefault(p => p.ProductCode == productCode);
                }
            }

            return fobj;
        }
        /// <summary>
        /// 获取选中投资单元
        /// </summary>
        /// <returns></returns>
        private PrivFund_InvestUnit GetSelectedInvestUnit()
        {
            PrivFund_InvestUnit fobj = null;

            if (_privFund != null)
            {
                //取值
                int unitId = lookUp_InvestUnit.GetEditValue<int>();

                // A unit ID of zero or below counts as no selection. A positive ID is searched for
                // only within the selected product's units, so a unit with no product resolves to
                // null.
                if (unitId > 0)
                {
                    PrivFund_Product product = GetSelectedProduct();
                    if (product != null)
                    {
                        fobj = product.InvestUnitList.FirstOrDefault(p => p.UnitID == unitId);
                    }
                }
            }

            return fobj;
        }
        /// <summary>
        /// 获取选中投资组合
        /// </summary>
        /// <returns></returns>
        private PrivFund_Portfolio GetSelectedPortfolio()
        {
            PrivFund_Portfolio fobj = null;

            if (_privFund != null)
            {
                //取值
                int portfolioId = lookUp_Portfolio.GetEditValue<int>();

                // A portfolio is searched for only inside the currently resolved investment unit.
                // This makes a portfolio depend on both the unit and product lookups.
                if (portfolioId > 0)
                {
                    PrivFund_InvestUnit investUnit = GetSelectedInvestUnit();
                    if (investUnit != null)
                    {
                        fobj = investUnit.PortfolioList.FirstOrDefault(p => p.PortfolioID == portfolioId);
                    }
                }
            }

            return fobj;
        }

        #region 回调

        private void lookUp_Product_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a product reloads the unit list and clears both lower lookups, then shows
            // the product whitelist bounded by the company list. Clearing the product clears the
            // lower lookups and switches to the company view, which BindFundListGrid leaves empty.
            if (_privFund != null)
            {
                PrivFund_Product product = GetSelectedProduct();
                if (product != null)
                {
                    lookUp_InvestUnit.Properties.DataSource = product.InvestUnitList;
                    lookUp_InvestUnit.EditValue = null;

                    lookUp_Portfolio.Properties.DataSource = null;
                    lookUp_Portfolio.EditValue = null;

                    //绑定产品白名单
                    BindFundListGrid(string.Format("产品：{0}", product.InvestProductName), product.FundCodeList, _privFund.FundCodeList);
                }
                else//未选择产品则查询机构白名单
                {
                    lookUp_InvestUnit.Properties.DataSource = null;
                    lookUp_InvestUnit.EditValue = null;

                    lookUp_Portfolio.Properties.DataSource = null;
                    lookUp_Portfolio.EditValue = null;

                    BindFundListGrid(string.Format("机构：{0}", TransferHelper.LoginUser.CompanyId), _privFund.FundCodeList);
                }
            }
        }
        private void lookUp_InvestUnit_EditValueChanged(object sender, EventArgs e)
        {
            if (_privFund != null)
            {
                PrivFund_Product fproduct = GetSelectedProduct();
                PrivFund_InvestUnit investUnit = GetSelectedInvestUnit();

                // When a unit resolves, the product has resolved too, so fproduct can be
                // dereferenced. When the unit is cleared but a product remains, the view steps
                // back to the product level and the portfolio lookup is emptied.
                if (investUnit != null)
                {
                    lookUp_Portfolio.Properties.DataSource = investUnit.PortfolioList;
                    lookUp_Portfolio.EditValue = null;

                    //绑定单元白名单
                    BindFundListGrid(string.Format("单元：{0}", investUnit.UnitName), investUnit.FundCodeList, fproduct.FundCodeList, _privFund.FundCodeList);

                }
                else if (fproduct != null)
                {
                    lookUp_Portfolio.Properties.DataSource = null;
                    lookUp_Portfolio.EditValue = null;

                    //绑定产品白名单
                    BindFundListGrid(string.Format("产品：{0}", fproduct.InvestProductName), fproduct.FundCodeList, _privFund.FundCodeList);
                }
            }
        }
        private void lookUp_Portfolio_EditValueChanged(object sender, EventArgs e)
        {
            if (_privFund != null)
            {
                PrivFund_Product fProduct = GetSelectedProduct();
                PrivFund_InvestUnit fInvestUnit = GetSelectedInvestUnit();
                PrivFund_Portfolio investPortfolio = GetSelectedPortfolio();

                // Clearing the portfolio while a unit is still selected returns the view to the
                // unit whitelist. If neither resolves, the grids are left unchanged.
                if (investPortfolio != null)
                {
                    //绑定组合白名单
                    BindFundListGrid(string.Format("组合：{0}", investPortfolio.PortfolioName), investPortfolio.FundCodeList, fInvestUnit.FundCodeList, fProduct.FundCodeList, _privFund.FundCodeList);
                }
                else if (fInvestUnit != null)
                {
                    //绑定单元白名单
                    BindFundListGrid(string.Format("单元：{0}", fInvestUnit.UnitName), fInvestUnit.FundCodeList, fProduct.FundCodeList, _privFund.FundCodeList);
                }
            }
        }

        /// <summary>
        /// 查询目标基金白名单，及对应的父类白名单
        /// </summary>
        /// <param name="title">目标</param>
        /// <param name="targetFundList">目标白名单</param>
        /// <param name="parentFundListArr">父白名单</param>
        private void BindFundListGrid(string title, List<string> targetFundList, params List<string>[] parentFundListArr)
        {
            //更新左下角提示文本
            HintLabelChange(false, title);

            // The company level is detected by the "机构" prefix that callers put on the title. For
            // that level both grids are cleared instead of loaded, so the company whitelist cannot
            // be edited on this screen.
            if (!title.StartsWith("机构"))
            {
                //查询基金列表
                List<FundLite> liteList = Data_FundLite.GetFundLitesWithCache();
                // The fund catalogue comes from a cached source. A null or empty catalogue is
                // reported as a download error, and the grids are not touched.
                if (liteList != null && liteList.Count > 0)
                {
                    //未选择基金白名单
                    grid_FundOpList.DataSource = liteList.FindAll(p => !targetFundList.Exists(q => q == p.FundCode));

                    //已选择基金白名单
                    grid_FundList.DataSource = liteList.FindAll(p => targetFundList.Exists(q => q == p.FundCode));

                    //可选白名单列表
                    grid_FundOpList.DataSource = FundRestriction_CommonBiz.GetDisplayFundLitesLeft(liteList, targetFundList, parentFundListArr);

                    //已选白名单列表
                    grid_FundList.DataSource = FundRestriction_CommonBiz.GetDisplayFundLitesRight(liteList, targetFundList);
                }
                else
                {
                    ShowError("FundLite.json下载异常");
                }
            }
            else
            {
                // Clearing both grids also means the add and remove buttons find no checked rows.
                grid_FundOpList.DataSource = null;
                grid_FundList.DataSource = null;
            }

        }
        #endregion

        #region 加减操作
        private void btn_Add_Click(object sender, EventArgs e)
        {
            UIOperateFundList(true);
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            UIOperateFundList(false);
        }
        /// <summary>
        /// 加减操作
        /// </summary>
        /// <param name="isAdd">是否增加</param>
        private void UIOperateFundList(bool isAdd)
        {
            // Unlike RefreshAll, this runs on the UI thread. The splash stays open through the
            // confirmation dialog and the submit call.
            SplashScreenHelper.OpenSplashing(this);

            try
            {
                //获取数据
                PrivFund_Product fproduct = GetSelectedProduct();
                PrivFund_InvestUnit investUnit = GetSelectedInvestUnit();
                PrivFund_Portfolio investPortfolio = GetSelectedPortfolio();

                // Nothing happens without a product, so the company list is never submitted from
                // here.
                if (fproduct != null)
                {
                    // The name shown in the confirmation is taken from the most specific selected
                    // level: the portfolio, else the unit, else the product.
                    string prefix = investPortfolio != null ? investPortfolio.PortfolioName : investUnit != null ? investUnit.UnitName : fproduct.InvestProductName;

                    //哪些选中
                    List<FundLite> flist = GetSelectedItems<FundLite>(isAdd);

                    // Adding reads the checked rows of the left grid and removing reads those of
                    // the right grid. An empty selection only raises a warning.
                    if (flist.Count > 0)
                    {
                        string targetTitle = isAdd ? "加入" : "移出";
                        // The level decides the warning placed in front of the question. A product
                        // gets _hintTextChoice1, a unit gets _hintTextChoice2, and a portfolio
                        // gets none. For example, adding 3 funds to a portfolio named P asks
                        // "确认将选中的3条基金加入投资组合【P】所属白名单列表？" with no prefix.
                        string targetRegion = investPortfolio != null ? "投资组合" : investUnit != null ? "投资单元" : "产品";

                        //联动消息
                        string hint = (targetRegion == "产品" ? _hintTextChoice1 + "\r\n" : targetRegion == "投资单元" ? _hintTextChoice2 + "\r\n" : string.Empty);

                        //弹窗确定
                        if (ShowQuestionOKCancel(string.Format("{0}确认将选中的{1}条基金{2}{3}【{4}】所属白名单列表？", hint, flist.Count, targetTitle, targetRegion, prefix)) == DialogResult.OK)
                        {
                            //提交保存
                            ResultInfo<bool> result = Data_FundRestriction.SubmitFundRestrictionForProduct(TransferHelper.LoginUser, fproduct, investUnit, investPortfolio, flist, isAdd ? 0 : 1);
                            // The submit sends 0 for add and 1 for remove, along with all three
                            // levels, which may be null. A reload happens only when both Succeed
                            // and Result are true. Otherwise the server's error code is shown and
                            // the grids stay as they were.
                            if (result.Succeed && result.Result)
                            {
                                //获取数据
                                RefreshAll(false);
                            }
                            else
                            {
                                ShowError(string.Format("{0}白名单列表失败，请刷新重试", isAdd ? "添加" : "移除"), result.ErrorCode);
                            }

                        }
                    }
                    else
                    {
                        ShowWarning("至少选中一条基金");
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the submit are logged with the same message used for load failures.
                LogTrigger.WriteWinformErorrLog(ex, "产品单元组合基金白名单维护页面加载异常");
                ShowError("网络通信异常");
            }
            finally
            {
                //界面解锁
                SplashScreenHelper.CloseSplashing(this);
            }
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private List<T> GetSelectedItems<T>(bool isAdd)
        {
            List<T> items = new List<T>();

            // customGridView1 backs the left grid of addable funds, and customGridView2 backs the
            // right grid of whitelisted funds. Because of this, isAdd also picks the source grid.
            var view = isAdd ? this.customGridView1 : this.customGridView2;

            foreach (int rowIndex in view.GetSelectedRows())
            {
                // Only rows still reported as selected are kept, and each row object is cast
                // directly to T. The caller asks for FundLite, which matches the type produced by
                // the grid binding.
                if (view.IsRowSelected(rowIndex))
                {
                    T model = (T)view.GetRow(rowIndex);
                    items.Add(model);
                }
            }
            return items;
        }
        #endregion

        #region 刷新
        /// <summary>
        /// A manual refresh resets all three lookups through RefreshAll(true), so any current
        /// product, unit or portfolio selection is dropped.
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            //获取数据
            RefreshAll(true);
        }
        #endregion

        #region 左下提示文本
        /// <summary>
        /// 更新左下角提示文本
        /// </summary>
        /// <param name="needHint"></param>
        private void HintLabelChange(bool needHint, string title)
        {
        }
        /// <summary>
        /// 调整左下文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_Hint_Resize(object sender, EventArgs e)
        {
        }


        #endregion
    }
}
