/*
 * Maintains fund whitelists at three levels (the login company, an invest group, and a user) on
 * one screen. Loading wires the search boxes to their grids and calls RefreshAll. RefreshAll
 * fetches the privilege tree into _privFund on a background task and then fills the lookups and
 * both grids on the UI thread. Changing either lookup runs the two EditValueChanged handlers,
 * which decide the current target and call BindFundListGrid. The add and remove buttons take the
 * checked rows from the left or right grid, ask for confirmation, submit them, and then call
 * RefreshAll(false). Every handler reads _privFund and does nothing while it is null, so nothing
 * reacts before the first fetch has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.Privilage;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using BrariNex.BusinessLogic;
using BrariNex.BusinessLogic.LogicCommon;
using DevExpress.XtraGrid.Views.Grid;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.MainFormService;
using Biz = BrariNex.BusinessLogic.LogicCommon.Biz;

namespace BrariNex.UI.Privilage
{
    [Export("FundRestriction_InvestGroup_Frm_Skin", typeof(BaseForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class FundRestriction_InvestGroup_Frm_Skin : BaseForm
    {
        /// <summary>
        /// Snapshot of the whitelist tree: the company's FundCodeList, the InvestGroupList (each
        /// group with its own UserList and FundCodeList), and a top-level UserList. RefreshAll
        /// replaces it as a whole from its background task, and every lookup below resolves against
        /// the current snapshot.
        /// </summary>
        private PrivFund_Company _privFund;

        /// <summary>
        /// Warning put before the confirmation text only when the operation targets a group,
        /// meaning no user is selected.
        /// </summary>
        private string _hintTextChoice = "注意：修改投资小组所属基金白名单会联动影响下级用户的基金白名单，系统会自动保证下级基金白名单符合当前范围";
        private string _curHintText = string.Empty;
        public FundRestriction_InvestGroup_Frm_Skin()
        {
            InitializeComponent();
        }

        #region  Load & Init(UI)

        /// <summary>
        /// The search boxes filter the rows of their grids. RefreshAll(true) then rebuilds both
        /// lookup sources and clears both selections.
        /// </summary>
        private void FundRestriction_InvestGroup_Frm_Skin_Load(object sender, EventArgs e)
        {
            dp_FundOpList.Client = grid_FundOpList;
            dp_FundList.Client = grid_FundList;

            RefreshAll(true);
        }

        #endregion



        #region Business helper method

        /// <summary>
        /// Matches the lookup value against InvestGroupID in the current snapshot. Returns null
        /// when there is no data yet, no selection, or an ID that the latest fetch no longer
        /// contains.
        /// </summary>
        private PrivFund_InvestGroup GetSelectedInvestGroup()
        {
            if (_privFund != null)
            {
                string groupId = DevHelper_LoopUpEdit.GetEditValue<string>(lookUp_InvestGroup);
                if (!string.IsNullOrEmpty(groupId))
                {
                    return _privFund.InvestGroupList.FirstOrDefault(p => p.InvestGroupID == groupId);
                }
            }
            return null;
        }

        /// <summary>
        /// Group member lists are searched first and the top-level UserList second, so a UserNo
        /// found in a group resolves to that group's entry even if the top-level list also has it.
        /// Returns null for no data, no selection or an unknown UserNo.
        /// </summary>
        private PrivFund_User GetSelectedUser()
        {
            if (_privFund != null)
            {
                string userNo = DevHelper_LoopUpEdit.GetEditValue<string>(lookUp_User);
                if (!string.IsNullOrEmpty(userNo))
                {
                    PrivFund_InvestGroup privGroup = _privFund.InvestGroupList.FirstOrDefault(p =>
                        p.UserList.Exists(q => q.UserNo == userNo));

                    if (privGroup != null)
                    {
                        return privGroup.UserList.FirstOrDefault(p => p.UserNo == userNo);
                    }
                    return _privFund.UserList.FirstOrDefault(p => p.UserNo == userNo);
                }
            }
            return null;
        }
        #endregion

        #region UI Events

        /// <summary>
        /// The fetch runs on a pool thread and the binding is pushed back onto the UI thread. With
        /// isFirst set, the lookup sources are rebuilt and both selections are cleared. With false,
        /// the current selections are kept, so after a submit the grids are rebuilt for the same
        /// group or user. If the fetch returns null, nothing is rebound, and _privFund is left null
        /// until the next fetch.
        /// </summary>
        private void RefreshAll(bool isFirst)
        {
            Task.Factory.StartNew(() =>
            {
                SplashScreenHelper.OpenSplashing(this);
                try
                {
                    _privFund = Biz.Data_FundRestriction.GetFundRestrictionForInvest(TransferHelper.LoginUser);

                    if (_privFund != null)
                    {
                        InvokeHelper.PrivateInvokeSync(this, () =>
                        {
                            if (isFirst)
                            {
                                // Union drops duplicates by the element type's equality. For
                                // example, top-level [A], group 1 [B] and group 2 [C] give [A, B,
                                // C] as the full user list.
                                List<PrivFund_User> allPrivUsers = _privFund.UserList;
                                _privFund.InvestGroupList.ForEach(p =>
                                {
                                    allPrivUsers =
                                        allPrivUsers.Union(p.UserList).ToList();
                                });

                                lookUp_InvestGroup.Properties.DataSource = _privFund.InvestGroupList;
                                lookUp_InvestGroup.EditValue = null;

                                lookUp_User.Properties.DataSource = allPrivUsers;
                                lookUp_User.EditValue = null;
                            }

                            // Resolved after the sources and selections above are set, so on a
                            // first load both calls return null and the company branch runs.
                            PrivFund_InvestGroup privSelectedGroup = GetSelectedInvestGroup();
                            PrivFund_User privSelectedUser = GetSelectedUser();

                            // A selected user takes priority. The parent lists are passed from the
                            // nearest parent outward: the user's group, if any, then the company.
                            if (privSelectedUser != null)
                            {
                                if (privSelectedGroup != null)
                                {
                                    BindFundListGrid($"用户：{privSelectedUser.UserName}", privSelectedUser.FundCodeList,
                                        privSelectedGroup.FundCodeList, _privFund.FundCodeList);
                                }
                                else
                                {
                                    BindFundListGrid($"用户：{privSelectedUser.UserName}", privSelectedUser.FundCodeList,
                                       _privFund.FundCodeList);
                                }
                            }
                            else
                            {
                                if (privSelectedGroup != null)
                                {
                                    BindFundListGrid($"组：{privSelectedGroup.InvestGroupName}",
                                        privSelectedGroup.FundCodeList, _privFund.FundCodeList);
                                }
                                else
                                {
                                    // The "机构" prefix makes BindFundListGrid empty both grids, so
                                    // the company level is shown but cannot be edited from this
                                    // form.
                                    BindFundListGrid($"机构：{TransferHelper.LoginUser.CompanyId}", _privFund.FundCodeList);
                                }
                            }
                        });
                    }

                }
                catch (Exception ex)
                {
                    // Any failure in the fetch or the binding ends up here. The finally block
                    // closes the splash on every path.
                    LogTrigger.WriteWinformErorrLog(ex, "投资小组及用户基金白名单维护页面加载异常");
                    ShowError("网络通信异常");
                }
                finally
                {
                    SplashScreenHelper.CloseSplashing(this);
                }
            });
        }

        /// <summary>
        /// Choosing a group narrows the user lookup to that group's members. The user selection and
        /// the grids are reset only when the current user is not in the group. When the user is in
        /// it (for example because the user handler just selected that group), the grids are left
        /// for the user handler to bind. Clearing the group restores the full user list, clears the
        /// user, and shows the company level.
        /// </summary>
        private void lookUp_InvestGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (_privFund != null)
            {
                PrivFund_InvestGroup privGroup = GetSelectedInvestGroup();
                PrivFund_User privUser = GetSelectedUser();

                if (privGroup != null)
                {
                    lookUp_User.Properties.DataSource = privGroup.UserList;
                    if (privUser == null || !privGroup.UserList.Exists(p => p.UserNo == privUser.UserNo))
                    {
                        // Setting the user to null can raise lookUp_User_EditValueChanged, which
                        // binds the same group lists, so the bind that follows repeats the same
                        // result.
                        lookUp_User.EditValue = null;
                        BindFundListGrid($"组：{privGroup.InvestGroupName}", privGroup.FundCodeList,
                                        _privFund.FundCodeList);
                    }
                }
                else
                {
                    List<PrivFund_User> allPrivUsers = _privFund.UserList;
                    _privFund.InvestGroupList.ForEach(p =>
                    {
                        allPrivUsers =
                            allPrivUsers.Union(p.UserList).ToList();
                    });
                    lookUp_User.Properties.DataSource = allPrivUsers;
                    lookUp_User.EditValue = null;
                    BindFundListGrid($"机构：{TransferHelper.LoginUser.CompanyId}", _privFund.FundCodeList);
                }


            }


        }

        /// <summary>
        /// Picking a user with no group selected looks up the group that holds the user and selects
        /// it. That runs the group handler, which only narrows the user list because the user is a
        /// member. The user's lists are then bound against the group and the company, or against
        /// the company alone when no group holds the user.
        /// </summary>
        private void lookUp_User_EditValueChanged(object sender, EventArgs e)
        {
            if (_privFund != null)
            {
                PrivFund_InvestGroup privGroup = GetSelectedInvestGroup();
                PrivFund_User privUser = GetSelectedUser();

                if (privUser != null)
                {
                    if (privGroup == null)
                    {
                        privGroup =
                            _privFund.InvestGroupList.FirstOrDefault(p =>
                                p.UserList.Exists(q => q.UserNo == privUser.UserNo));
                        if (privGroup != null)
                        {
                            lookUp_InvestGroup.EditValue = privGroup.InvestGroupID;
                        }
                    }

                    if (privGroup != null)
                    {
                        BindFundListGrid($"用户：{privUser.UserName}", privUser.FundCodeList, privGroup.FundCodeList,
                            _privFund.FundCodeList);
                    }
                    else
                    {
                        BindFundListGrid($"用户：{privUser.UserName}", privUser.FundCodeList, _privFund.FundCodeList);
                    }
                }
                else
                {
                    if (privGroup != null)
                    {
                        BindFundListGrid($"组：{privGroup.InvestGroupName}", privGroup.FundCodeList,
                                       _privFund.FundCodeList);
                    }
                    else
                    {
                        BindFundListGrid($"机构：{TransferHelper.LoginUser.CompanyId}", _privFund.FundCodeList);
                    }
                }
            }
        }

        /// <summary>
        /// The title's prefix picks the mode. Company titles clear both grids. Any other title
        /// loads all fund lites from the cache and builds the left grid from the target list plus
        /// the parent lists, and the right grid from the target list alone. A null or empty cache
        /// shows an error and leaves both grids as they were.
        /// </summary>
        private void BindFundListGrid(string title, List<string> targetFundList, params List<string>[] parentFundListArr)
        {
            HintLabelChange(false, title);

            if (!title.StartsWith("机构"))
            {
                List<FundLite> allFundLites = Biz.Data_FundLite.GetFundLitesWithCache();
                if (allFundLites != null && allFundLites.Count > 0)
                {
                    grid_FundOpList.DataSource = BrariNex.BusinessLogic.Privilage.Biz.FundRestriction_CommonBiz.GetDisplayFundLitesLeft(allFundLites, targetFundList, parentFundListArr);
                    grid_FundList.DataSource = BrariNex.BusinessLogic.Privilage.Biz.FundRestriction_CommonBiz.GetDisplayFundLitesRight(allFundLites, targetFundList);
                }
                else
                {
                    ShowError("FundLite.json下载异常");
                }
            }
            else
            {
                grid_FundOpList.DataSource = null;
                grid_FundList.DataSource = null;
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            UIOperateFundList(true);
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            UIOperateFundList(false);
        }

        /// <summary>
        /// Runs on the UI thread behind a splash. Nothing happens when neither a group nor a user
        /// is resolved. Adding reads the checked rows of the left grid and removing reads the right
        /// grid. Zero checked rows only shows a warning.
        /// </summary>
        private void UIOperateFundList(bool isAdd)
        {
            SplashScreenHelper.OpenSplashing(this);
            try
            {
                PrivFund_InvestGroup privGroup = GetSelectedInvestGroup();
                PrivFund_User privUser = GetSelectedUser();
                if (privGroup != null || privUser != null)
                {
                    // The user's name is shown when a user is set. The group is reached only when
                    // the user is null, and the condition above guarantees the group is non-null
                    // there.
                    string userCheckName = privUser != null ? privUser.UserName : privGroup.InvestGroupName;

                    var listSelected = GetSelectedItems<FundLite>(isAdd);
                    if (listSelected.Count > 0)
                    {
                        string hint = isAdd ? "加入" : "移出";
                        string operateType = privUser != null ? "用户" : "小组";
                        string textChoice = operateType == "小组" ? _hintTextChoice + "\r\n" : string.Empty;

                        if (ShowQuestionOKCancel($"{textChoice}确认将选中的{listSelected.Count}条基金{hint}投资{operateType}【{userCheckName}】所属白名单列表？", false) == DialogResult.OK)
                        {
                            if (privUser != null)
                            {
                                // A user change is first validated against the selected group,
                                // which may be null. A null result ends the operation with no
                                // message, and a false result shows the server's message and code.
                                ResultInfo<bool> checkResult = Biz.Data_FundRestriction.CheckUserGroup(
                                           TransferHelper.LoginUser,
                                           privGroup, privUser);
                                if (checkResult != null)
                                {
                                    if (checkResult.Result)
                                    {

                                        UIOperateFundList_Internal(TransferHelper.LoginUser, privGroup, privUser, listSelected, isAdd);

                                    }
                                    else
                                    {
                                        ShowError(checkResult.Message, checkResult.ErrorCode);
                                    }
                                }
                            }
                            else
                            {
                                // A group-level change passes a null user, so the submit applies
                                // to the group itself.
                                UIOperateFundList_Internal(TransferHelper.LoginUser, privGroup, null, listSelected, isAdd);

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
                LogTrigger.WriteWinformErorrLog(ex, "投资小组及用户基金白名单维护页面加载异常");
                ShowError("网络通信异常");
            }
            finally
            {
                SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// 真正的操作逻辑
        /// </summary>
        /// <param name="group"></param>
        /// <param name="user"></param>
        /// <param name="fundList"></param>
        /// <param name="isAdd"></param>
        private void UIOperateFundList_Internal(LoginUser loginUser, PrivFund_InvestGroup group, PrivFund_User user, List<FundLite> fundList, bool isAdd)
        {
            // The operation code is 0 for add and 1 for remove. Success needs both Succeed and
            // Result to be true. RefreshAll(false) then reloads in the background, so this method
            // returns before the grids have changed.
            ResultInfo<bool> opResult = Biz.Data_FundRestriction.SubmitFundRestrictionForInvest(
                TransferHelper.LoginUser,
                group, user, fundList, isAdd ? 0 : 1);
            if (opResult.Succeed && opResult.Result)
            {
                RefreshAll(false);
            }
            else
            {
                ShowError($"{(isAdd ? "添加" : "移除")}白名单列表失败，请刷新重试", opResult.ErrorCode);
            }

        }

        /// <summary>
        /// Add reads customGridView1, the left grid, and remove reads customGridView2, the right
        /// grid. Each selected row handle is checked again and its row is cast to T. A row of
        /// another type throws, and UIOperateFundList catches it. For example, two checked rows
        /// give a list of two.
        /// </summary>
        private List<T> GetSelectedItems<T>(bool isAdd)
        {
            List<T> list = new List<T>();
            CustomGridView customGridView = isAdd ? customGridView1 : customGridView2;
            foreach (int index in customGridView.GetSelectedRows())
            {
                if (customGridView.IsRowSelected(index))
                {
                    T item = (T)customGridView.GetRow(index);
                    list.Add(item);

                }
            }
            return list;
        }

        private void HintLabelChange(bool needHint, string title)
        {
        }

        private void lb_Hint_Resize(object sender, EventArgs e)
        {
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            // Passing true clears both lookups, so a manual refresh always returns to the company
            // level.
            RefreshAll(true);
        }
        #endregion
    }
}
