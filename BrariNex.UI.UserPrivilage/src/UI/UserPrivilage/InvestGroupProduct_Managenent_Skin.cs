/*
 * Lists investment groups in the left tree and, for the focused group, its products with
 * checkboxes in the right tree, then saves the checked state back for that group. On first load
 * the group list is fetched and filtered by the login user's group id; focusing a group calls
 * LoadData, which rebinds the product tree. Two pieces of state are read back from the controls
 * rather than kept in fields: the current group comes from the group tree's selection, and the
 * editable rows come from the product tree's DataSource. Save, select-all and clear all work on
 * that bound list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.UserPrivilage.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.UI.UserPrivilage
{
  [Export("InvestGroupProduct_Managenent_Skin", typeof (BaseForm))]
  [PartCreationPolicy(CreationPolicy.NonShared)]
  public partial class InvestGroupProduct_Managenent_Skin : BaseForm
  {
    #region Properties

    private bool IsChanged;

    /// <summary>
    /// 当前操作的投资小组Id
    /// </summary>
    private String InvestGroupId { get; set; }

    /// <summary>
    /// 当前操作的投资小组
    /// </summary>
    private Priv_InvestGroup CurrentInvestGroup
    {
      get
      {
        // The first selected node counts as the current group; with nothing selected the property
        // returns null.
        var rows = treeInvestGroup.Selection;

        if (rows != null && rows.Count > 0)
        {
          return DevTreeListHelper.GetDataByNode<Priv_InvestGroup>(treeInvestGroup, rows[0]);
        }
        else
        {
          return null;
        }
      }
    }

    /// <summary>
    /// 是否可以编辑
    /// </summary>
    private bool CanSave
    {
      // Also gates BtnLoad, so refresh does nothing until a group with a non-empty id is selected.
      get { return CurrentInvestGroup != null && !string.IsNullOrEmpty(CurrentInvestGroup.InvestGroupID); }
    }

    /// <summary>
    /// 表格绑定源
    /// </summary>
    private List<ProductMappingState> ProductMappingStates
    {
      // The as-cast gives null when nothing is bound, for example after a failed LoadData, so
      // callers must check for null.
      get { return treeProduct.DataSource as List<ProductMappingState>; }
    }

    #endregion

    #region Constructors

    public InvestGroupProduct_Managenent_Skin()
    {
      InitializeComponent();
    }

    #endregion

    #region Init

    protected override void OnFirstFormLoad(EventArgs e)
    {
      base.OnFirstFormLoad(e);

      // The group tree is bound only here and from BtnLoad; the product tree fills once a group
      // gets focus.
      BindTreeInvestGroup();
    }

    /// <summary>
    /// 绑定投资小组树
    /// </summary>
    private void BindTreeInvestGroup()
    {
      ResultInfo<List<Priv_InvestGroup>> res = InvestGroupManageBiz.GetInvestGroupList(TransferHelper.LoginUser);

      if (res != null && res.Result != null && res.Succeed)
      {
        string InvestGroupType =
          UserPrivilage_Biz_Index.GetUserGroupId(TransferHelper.LoginUser, TransferHelper.LoginUser.UserNO);
        List<Priv_InvestGroup> collection = new List<Priv_InvestGroup>();
        // With "000000" every returned group is kept; any other id keeps only groups whose
        // InvestGroupID equals it.
        if (InvestGroupType.Equals("000000"))
        {
          //totalGroup
          collection.AddRange(res.Result);
        }
        else
        {
          foreach (var investGroup in res.Result)
          {
            if (investGroup.InvestGroupID.Equals(InvestGroupType))
            {
              collection.Add(investGroup);
            }
          }
        }


        List<Priv_InvestGroup> sortedGroups = collection.OrderBy(o => o.InvestGroupID).ToList();

        // With no visible group the product tree is cleared and the group tree is left unbound for
        // this call.
        if (sortedGroups.Count == 0)
        {
          treeProduct.DataSource = null;
          return;
        }

        //获取当前选择行
        Priv_InvestGroup curSelection = CurrentInvestGroup;

        var selected = false;
        var hasSelectedChanged = true;

        // Detaching the handler keeps the focus change caused by binding from running LoadData for
        // whichever node gets focus by default.
        treeInvestGroup.FocusedNodeChanged -= TreeInvestGroup_FocusedNodeChanged;
        treeInvestGroup.DataSource = sortedGroups;
        treeInvestGroup.FocusedNodeChanged += TreeInvestGroup_FocusedNodeChanged;

        if (curSelection != null)
        {
          // Looks for the previously selected group by InvestGroupID. If its node is already
          // selected after rebinding, hasSelectedChanged becomes false so the product data is
          // reloaded explicitly below.
          foreach (TreeListNode node in treeInvestGroup.Nodes)
          {
            var nodeGroup = DevTreeListHelper.GetDataByNode<Priv_InvestGroup>(treeInvestGroup, node);

            if (nodeGroup.InvestGroupID == curSelection.InvestGroupID)
            {
              if (node.Selected)
              {
                hasSelectedChanged = false;
              }
              treeInvestGroup.SetFocusedNode(node);
              node.Selected = true;
              selected = true;
              break;
            }
          }
        }

        // The previous group was not found, so only the first root node is handled, because of the
        // break. An unselected node gets focus and the handler loads it; an already selected node
        // is loaded and labelled here directly.
        if (!selected)
        {
          foreach (TreeListNode node in treeInvestGroup.Nodes)
          {
            if (!node.Selected)
            {
              treeInvestGroup.SetFocusedNode(node);
            }
            else
            {
              var first = DevTreeListHelper.GetDataByNode<Priv_InvestGroup>(treeInvestGroup, node);
              LoadData(TransferHelper.LoginUser, first.InvestGroupID);
              lbInvestGroup.Text = string.Format("{0}({1})", first.InvestGroupName, first.InvestGroupID);
            }
            node.Selected = true;
            break;
          }
        }
        else
        {
          //这个判断是为了防止用户在选中节点相同的情况下点击刷新
          if (!hasSelectedChanged || sortedGroups.Count == 1)
          {
            // In the other cases the SetFocusedNode call above is left to raise
            // FocusedNodeChanged, whose handler loads the data.
            LoadData(TransferHelper.LoginUser, curSelection.InvestGroupID);
          }
        }
      }
      else
      {
        ShowError(res.Message, res.ErrorCode);
      }
    }

    #endregion

    #region Events

    private void TreeInvestGroup_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
      try
      {
        // A null node means focus was cleared, so the product tree keeps its current rows.
        if (e.Node != null)
        {
          Priv_InvestGroup row = DevTreeListHelper.GetDataByNode<Priv_InvestGroup>(treeInvestGroup, e.Node);
          LoadData(TransferHelper.LoginUser, row.InvestGroupID);

          lbInvestGroup.Text = string.Format("{0}({1})", row.InvestGroupName, row.InvestGroupID);
        }
        
      }
      catch (Exception ex)
      {
        ShowError(ex.Message);
      }
    }

    /// <summary>
    /// On failure or a null result the product tree is cleared, so rows of a previously shown group
    /// cannot be saved under this one.
    /// </summary>
    private void LoadData(LoginUser loginUser, string investGroupId)
    {
      var res = InvestGroupProductMappingBiz.GetProductMappingStates(loginUser, investGroupId);
      if (res.Succeed && res.Result != null)
      {
        treeProduct.DataSource = res.Result;
      }
      else
      {
        ShowWarning("没有查询到数据", res.ErrorCode);
        treeProduct.DataSource = null;
      }

      IsChanged = false;
    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
      try
      {
        if (!CanSave)
        {
          ShowWarning("请选择需要保存的投资小组");
          return;
        }

        // ProductMappingStates is read again on each use, so the later loop sees the same bound
        // list as this check.
        if (ProductMappingStates == null || ProductMappingStates.Count == 0)
        {
          ShowWarning("没有数据需要保存");
          return;
        }

        if (ShowQuestionOKCancel(string.Format("确定修改小组[{0}({1})]的产品白名单？", CurrentInvestGroup.InvestGroupName,
          CurrentInvestGroup.InvestGroupID)) ==
            DialogResult.Cancel)
        {
          return;
        }

        // Every bound row is sent, checked or not, so the request carries the full state. For
        // example, rows with IsMapping true, false, true become IsEnabled 1, 0, 1.
        var injectList = new List<Priv_InvestGroupProduct>();
        foreach (var productMappingState in ProductMappingStates)
        {
          injectList.Add(new Priv_InvestGroupProduct
          {
            CompanyID = TransferHelper.LoginUser.CompanyId,
            IsEnabled = productMappingState.IsMapping ? 1 : 0,
            ProductCode = productMappingState.Code,
            InvestProductCode = productMappingState.InvestProductCode,
            UpdateTime = DateTime.Now,
            CreateTime = DateTime.Now,
          });
        }

        var uniqueGroup = new UniqueInvestGroupReq
        {
          CompanyId = CurrentInvestGroup.CompanyID,
          InvestGroupId = CurrentInvestGroup.InvestGroupID
        };
        var res = InvestGroupProductMappingBiz.AddInvestGroupProductMapping(TransferHelper.LoginUser, uniqueGroup, injectList);

        // Treated as a failure both when the call did not succeed and when it succeeded with a
        // false result.
        if (!res.Succeed || !res.Result)
        {
          ShowWarning(res.Message, res.ErrorCode);
        }
        else
        {
          ShowInformation("投资小组产品关系保存成功");

          // Reloads from the server so the tree shows the stored mapping rather than the edited
          // rows.
          LoadData(TransferHelper.LoginUser, CurrentInvestGroup.InvestGroupID);
        }
      }
      catch (Exception ex)
      {
        ShowError(ex.Message);
      }
    }

    private void BtnLoad_Click(object sender, EventArgs e)
    {
      try
      {
        if (CanSave)
        {
          BindTreeInvestGroup();
        }
      }
      catch (Exception ex)
      {
        ShowError(ex.Message);
      }
    }

    #endregion

    #region 全选/清空

    private void BtnAll_Click(object sender, EventArgs e)
    {
      // SetIsMapping calls ToList on this list, which would throw if nothing were bound.
      if (ProductMappingStates == null)
        return;
      treeProduct.DataSource = SetIsMapping(true);
    }

    /// <summary>
    /// The rows are changed in place; ToList only builds a new list around them. Assigning that
    /// list to DataSource replaces the binding, so the checkboxes show the new values. The default
    /// false is what BtnEmpty relies on to clear every row.
    /// </summary>
    private List<ProductMappingState> SetIsMapping(bool isAll = false)
    {
      var mapArray = ProductMappingStates.ToList();
      foreach (var o in mapArray)
      {
        o.IsMapping = isAll;
      }
      return mapArray;
    }

    private void BtnEmpty_Click(object sender, EventArgs e)
    {
      if (ProductMappingStates == null)
        return;
      treeProduct.DataSource = SetIsMapping();
    }

    #endregion
  }
}
