/*
 * Holds the plain data types this layer hands to views: item types for combo boxes and lookups
 * that pair display text with a value, a login carrier, a menu entry description, a region tree
 * node, a set of string constants, and SplitPage, the paging result that PageUtil.createPage
 * builds. None of these types validates its values. SplitPage.EveryPage is the one member whose
 * getter does more than return a field, since it reads the PageSize application setting on each
 * call.
 */
using System;
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon.Entity
{
    /// <summary>
    /// Combo box item whose ToString returns DisplayText, so a control that shows items through
    /// ToString displays the text while Value stays available as an object.
    /// </summary>
    public class DataSource_Ent_Cbo
    {
        public DataSource_Ent_Cbo(string displayText, object value)
        {
            this.DisplayText = displayText;
            this.Value = value;
        }


        public string DisplayText { get; set; }


        public object Value { get; set; }

        public override string ToString()
        {
            return this.DisplayText;
        }
    }

    public class DataSource_Ent_LookUp
    {
        /// <summary>
        /// Content is an optional extra payload and stays null when not given.
        /// </summary>
        public DataSource_Ent_LookUp(string text, string value, object content = null)
        {
            this.Text = text;
            this.Value = value;
            this.Content = content;
        }

        public string Text { get;  set; }

        public string Value { get;  set; }
        public object Content { get; set; }
    }

    /// <summary>
    /// Combo item with an untyped Key and a Value of type V; ToString again returns DisplayText.
    /// </summary>
    public class DevCbSource<V>
    {
        public DevCbSource(object key, string displayText, V value) { this.Key = key; this.DisplayText = displayText; this.Value = value; }
        public object Key { get; set; }
        public string DisplayText { get; set; }
        public V Value { get; set; }
        public override string ToString()
        {
            return this.DisplayText;
        }
    }

    public class Login_Ent_Index
    {
        public ObvaRia.Business.Entity.LoginUser LoginUser { get; set; }

        public string QualaViaDistributorCode2 { get; set; }
    }

    /// <summary>
    /// Describes one menu entry and the view it opens. Function is a delegate held alongside, and
    /// nothing in this type invokes it.
    /// </summary>
    public class MenuHandleModel
    {
        public string ViewKey { get; set; }
        public string ViewCaption { get; set; }
        public string MenuId { get; set; }
        public string MenuCaption { get; set; }
        public OpenViewType OpenViewType { get; set; }
        public Action Function { get; set; }
    }

    public class Product_Edit_PartialConst
    {
        /// <summary>
        /// Each constant's text equals its own name.
        /// </summary>
        public const string None = "None";

        public const string OnlyProduct = "OnlyProduct";

        public const string OnlyPortfolio = "OnlyPortfolio";
    }
    
    /// <summary>
    /// A node of a region tree. ParentId refers to the parent's Id, and ParentInfo and
    /// ChildInfoList hold the linked nodes once a caller fills them; this type fills neither.
    /// </summary>
    public class RegionsDataInfo
    {        
        public int Id { get; set; }        
        public string AreaCode { get; set; }        
        public string AreaName { get; set; }        
        public int ParentId { get; set; }        
        public string Area { get; set; }        
        public string AreaFlag { get; set; }        
        public string PostCode { get; set; }        
        public string Remake { get; set; }        
        public int Sort { get; set; }


        public RegionsDataInfo ParentInfo { get; set; }
        public List<RegionsDataInfo> ChildInfoList { get; set; }
    }

    ///<summary>
    ///分页数据
    ///</summary>
    [Serializable]
    public class SplitPage
    {
        ///<summary>
        ///构造函数
        ///</summary>
        public SplitPage()
        {
        }
        ///<summary>
        ///构造函数
        ///</summary>
        public SplitPage(bool hasPrePage, bool hasNextPage, int everyPage, int totalPage, int currentPage, int startIndex, int endIndex, int totalCount)
        {
            // Values are stored as given, with no checks that they agree with each other;
            // PageUtil.createPage is where they are derived from one another.
            this.hasPrePage = hasPrePage;
            this.hasNextPage = hasNextPage;
            this.everyPage = everyPage;
            this.totalPage = totalPage;
            this.currentPage = currentPage;
            this.startIndex = startIndex;
            this.endIndex = endIndex;
            this.totalCount = totalCount;
        }

        private bool hasPrePage;

        ///<summary>
        ///true:有前一页
        ///</summary>
        public bool HasPrePage
        {
            get { return hasPrePage; }
            set { hasPrePage = value; }
        }

        private bool hasNextPage;

        ///<summary>
        ///true：有下一页
        ///</summary>
        public bool HasNextPage
        {
            get { return hasNextPage; }
            set { hasNextPage = value; }
        }

        /// <summary>
        /// The default of 20 applies only through the parameterless constructor, because
        /// PageUtil.createPage passes its own size, which is 10 when it is given 0. The getter also
        /// prefers a nonzero PageSize setting, so EveryPage can report a size that differs from the
        /// one used to compute StartIndex and EndIndex.
        /// </summary>
        private int everyPage = 20;

        ///<summary>
        ///每页显示的条数
        ///</summary>
        public int EveryPage
        {
            get
            {
                // Each get rereads the PageSize setting, so a value set through the setter is
                // overridden in the result whenever the setting parses.
                try
                {
                    int configured = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("PageSize"));
                    // A missing PageSize setting converts to 0 and gives the field; a non-numeric one
                    // throws and falls back to the field.
                    return configured == 0 ? everyPage : configured;
                }
                catch
                {
                    return everyPage;
                }
            }
            set { everyPage = value; }
        }

        /// <summary>
        /// Zero when there are no records, as PageUtil computes it.
        /// </summary>
        private int totalPage;

        ///<summary>
        ///显示总的页数
        ///</summary>
        public int TotalPage
        {
            get { return totalPage; }
            set { totalPage = value; }
        }

        private int currentPage;

        ///<summary>
        ///显示当前页数
        ///</summary>
        public int CurrentPage
        {
            get { return currentPage; }
            set { currentPage = value; }
        }

        /// <summary>
        /// Zero-based offset of the first row on the page as PageUtil sets it, while EndIndex is
        /// the offset just past the last row.
        /// </summary>
        private int startIndex;

        ///<summary>
        ///显示起始行
        ///</summary>
        public int StartIndex
        {
            get { return startIndex; }
            set { startIndex = value; }
        }

        private int endIndex;

        ///<summary>
        ///显示结束行
        ///</summary>
        public int EndIndex
        {
            get { return endIndex; }
            set { endIndex = value; }
        }

        private int totalCount;

        ///<summary>
        ///记录总数
        ///</summary>
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }
    }
}
