/*
 * Defines the serializable data contracts that carry page, export, privilege, paging and share
 * data, plus the few helpers that fill or interpret them. Most types are plain property bags; the
 * behaviour is in the name-copying setters on ExportBase and ProductChannel, priority assignment
 * on DistributorInfo, product checks on PrivilageEntity, page arithmetic on PagingEntity,
 * participant splitting on SaleCompanyPage and code lookup on ProductTypeList. ProductTypeList is
 * the only type with shared state: three static lists, built once by its static constructor,
 * reached both through a keyed dictionary and through GetOne. PagingEntity's derived values depend
 * on DataCount, so DataCount has to be set before Skip or MaxPageIndex is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Privilage;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 清算标记(0表示暂估清算数据，1表示最终清算数据。)
    /// </summary>
    [Serializable]
    [DataContract]
    public class CustodylFlagEnum
    {
        /// <summary>
        /// 暂估数据
        /// </summary>
        public const string No = "0";
        /// <summary>
        /// 最终清算数据
        /// </summary>
        public const string Yes = "1";
    }

    /// <summary>
    /// 子公司名称-页面显示
    /// </summary>
    [Serializable]
    [DataContract]
    public class DistributorInfo
    {
        /// <summary>
        /// 子公司代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// 子公司名称
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }

        /// <summary>
        /// 子公司
        /// </summary>
        [DataMember]
        public int ParticipantType { get; set; }

        /// <summary>
        /// 子公司
        /// </summary>
        [DataMember]
        public string ParticipantClassify { get; set; }

        /// <summary>
        /// 优选比例 优先级
        /// </summary>
        [DataMember]
        public string Priority { get; set; }

        /// <summary>
        /// 设置优选比例优先级
        /// </summary>
        public void SetPriority(string tianTianDistributorCode2)
        {
            // The checks run in order, so a classify of "301" wins even when the code also
            // matches. The static string.Equals overload is used, so a null on either side
            // compares without throwing; two nulls count as equal and give "200". All three
            // results are three-digit strings, so sorting Priority as text gives the same order as
            // the numbers: "100", "200", "500".
            if (string.Equals(ParticipantClassify, "301"))
                Priority = "100";
            else if (string.Equals(DistributorCode, tianTianDistributorCode2))
                Priority = "200";
            else
                Priority = "500";
        }
    }

    ///<summary>
    /// 导出报表基础类型
    ///</summary>
    [Serializable]
    [DataContract]
    public class ExportBase
    {
        /// <summary>
        /// DateTime is a value type, so a date that was never set holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// Filled by SetProduct from the product's InvestorName, not from a product-name field.
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string InvestType { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// Filled by SetFund from the nav record's FundName2.
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        [DataMember]
        public string Classification { get; set; }

        [DataMember]
        public string FundAccountNo { get; set; }

        [DataMember]
        public string FundTransactionNo { get; set; }

        /// <summary>
        /// Filled by SetParticipant. DistributorCode below is not set by any helper in this class
        /// and has to be assigned directly.
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }

        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// A null participant gives an empty DistributorName instead of null, so the column always
        /// holds a string after this call.
        /// </summary>
        public void SetParticipant(Participant participant)
        {
            DistributorName = participant == null ? "" : participant.ParticipantName;
        }

        /// <summary>
        /// Same null-to-empty rule as SetParticipant; the value comes from the product's
        /// InvestorName.
        /// </summary>
        public void SetProduct(Product product)
        {
            ProductName = product == null ? "" : product.InvestorName;
        }

        /// <summary>
        /// A null nav record gives an empty FundName; otherwise FundName2 is copied.
        /// </summary>
        public void SetFund(CurrentFundNav fundNav)
        {
            FundName = fundNav == null ? "" : fundNav.FundName2;
        }
    }

    /// <summary>
    /// Adds the business-type name column to the shared export fields and inherits the base setters
    /// with their empty-string fallbacks.
    /// </summary>
    public class BusinExportBase : ExportBase
    {
        /// <summary>
        /// 交易类型
        /// </summary>
        [DataMember]
        public string BusinessName { get; set; }

    }

    /// <summary>
    /// 功能模块-DTO
    /// </summary>
    [Serializable]
    [DataContract]
    public class MenuDisplay
    {
        /// <summary>
        /// NO
        /// </summary>
        [DataMember]
        public string MenuNO { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string MenuName { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        [DataMember]
        public int MenuOrder { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        [DataMember]
        public bool IsVisible { get; set; }

        /// <summary>
        /// 角色组（1：客服人员 2：交易员 3：参数设置）
        /// </summary>
        [DataMember]
        public int MenuGroup { get; set; }

        /// <summary>
        /// Children
        /// </summary>
        [DataMember]
        public List<MenuDisplay> Children { get; private set; }

        /// <summary>
        /// 是否含有子菜单
        /// </summary>
        [DataMember]
        public bool HaveChildren { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        public MenuDisplay()
        {
            // Children is created here because its setter is private, so callers can add to this
            // list but not replace it. HaveChildren is a separate flag and is not computed from
            // this list, so whoever fills Children has to keep it in step.
            Children = new List<MenuDisplay>();
        }
    }

    /// <summary>
    /// 用户产品权限
    /// </summary>
    [Serializable]
    [DataContract]
    public class PrivilageEntity
    {
        /// <summary>
        /// 是否存在权限
        /// </summary>
        [DataMember]
        public bool IsHavedPrivilage { get; set; }

        /// <summary>
        /// 是否需要进行产品权限校验
        /// </summary>
        [DataMember]
        public bool IsNeedCheckProduct { get; set; }

        /// <summary>
        /// 用户具有权限的产品列表
        /// </summary>
        [DataMember]
        public List<Product> ProductList { get; set; }

        /// <summary>
        /// 用户具有权限的产品列表
        /// </summary>
        public string ProductListStr
        {
            // Builds a single-quoted, comma-separated list of the products' InvestProductCode
            // values. Example: codes P1 and P2 give 'P1','P2'. A null list gives an empty string,
            // while an empty list gives '' (two quote marks), so the two cases produce different
            // text.
            get
            {
                if (ProductList != null)
                {
                    // The separator carries the closing and opening quotes between items; the
                    // outer pair is added on the next line.
                    var strProducts = string.Join("','", ProductList.Select<Product, string>(p => p.InvestProductCode).ToArray());
                    return "'" + strProducts + "'";
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// 是否具备某产品权限
        /// </summary>
        /// <param name="productCode"></param>
        /// <returns></returns>
        public bool HasProduct(string productCode)
        {
            // A null ProductList means no products are granted, so the check returns false instead
            // of throwing.
            if (ProductList == null)
                return false;
            // The match is an exact, case-sensitive ordinal comparison on InvestProductCode; a
            // null productCode matches nothing. Any stops at the first match.
            return ProductList.Where(p => p.InvestProductCode.Equals(productCode)).Any();
        }
    }

    ///<summary>
    ///产品渠道菜单页面DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class ProductChannel
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string InvestProductName { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 基金类别
        /// </summary>
        [DataMember]
        public string FundType { get; set; }

        /// <summary>
        /// 销售渠道
        /// </summary>
        [DataMember]
        public List<DistributorInfo> DistributorInfoList { get; set; }

        /// <summary>
        /// 设置基金类别名称
        /// </summary>
        /// <param name="fundNav"></param>
        public void SetFundInfo(CurrentFundNav fundNav)
        {
            // fundNav must not be null; both fields are read from it directly.
            FundName = fundNav.FundName2;
            FundType = fundNav.FundType;
        }
    }

    ///<summary>
    ///日志管理界面DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class LogInfo_Page
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 操作平台编码
        /// </summary>
        [DataMember]
        public string UserNO { get; set; }

        /// <summary>
        /// 操作员登录名
        /// </summary>
        [DataMember]
        public string LoginName { get; set; }

        /// <summary>
        /// 日志类型
        /// </summary>
        [DataMember]
        public int LogType { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime OperationTime { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        [DataMember]
        public string Operation { get; set; }

        /// <summary>
        /// 操作状态
        /// </summary>
        [DataMember]
        public string OperationState { get; set; }

        /// <summary>
        /// 业务状态
        /// </summary>
        [DataMember]
        public string CompositeState { get; set; }

        /// <summary>
        /// 操作数据
        /// </summary>
        [DataMember]
        public string Target { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间 
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }

    ///<summary>
    ///分页信息DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class PagingEntity
    {
        /// <summary>
        /// With these defaults, a new instance points at page 1 with 10 rows per page, and
        /// IsNoPaging starts as false.
        /// </summary>
        public PagingEntity()
        {
            CurrentPageIndex = 1;
            NumInPage = 10;
        }

        /// <summary>
        /// 是否不分页
        /// </summary>
        [DataMember]
        public bool IsNoPaging
        {
            get;
            set;
        }

        /// <summary>
        /// 当前页
        /// </summary>
        [DataMember]
        public int CurrentPageIndex
        {
            get;
            set;
        }

        /// <summary>
        /// 每页显示条数
        /// </summary>
        [DataMember]
        public int NumInPage
        {
            get;
            set;
        }

        /// <summary>
        /// 最大页数
        /// </summary>
        public int MaxPageIndex
        {
            // The number of pages needed for DataCount rows, rounded up: 25 rows at 10 per page
            // gives ceil(2.5) = 3. A zero or negative count or page size gives 1, so the result is
            // at least 1 and no division by zero happens. This is not a DataMember, so it is
            // recomputed on every read and is not serialized.
            get { return this.DataCount <= 0 || this.NumInPage <= 0 ? 1 : (int)Math.Ceiling(((double)DataCount / NumInPage)); }
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        [DataMember]
        public int DataCount
        {
            // Left at 0, it makes MaxPageIndex 1, so any page past the first clamps to offset 0 in
            // Skip.
            get;
            set;
        }

        /// <summary>
        /// 跳过的记录数
        /// </summary>
        public int Skip
        {
            // Row offset for the current page, reading DataCount through MaxPageIndex. Example
            // with DataCount 25 and NumInPage 10: page 2 gives 10; page 5 is past the last page,
            // 3, so it gives (3 - 1) * 10 = 20 without changing CurrentPageIndex.
            get
            {
                // A page index of zero or below is written back as 1, so reading Skip changes the
                // object; control then skips the else branch and reaches the final line, returning
                // 0.
                if (CurrentPageIndex <= 0)
                    CurrentPageIndex = 1;
                else if (CurrentPageIndex > MaxPageIndex)
                    return (MaxPageIndex - 1) * NumInPage;
                // Pages are 1-based, so page 1 skips nothing and page n skips (n - 1) full pages.
                return (CurrentPageIndex - 1) * NumInPage;
            }
        }
    }

    ///<summary>
    ///用户信息DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class UserFilter
    {
        /// <summary>
        /// Every field except IsQueryGetLogOff is a string and defaults to null; IsQueryGetLogOff
        /// defaults to false.
        /// </summary>
        [DataMember]
        public string KeyValue { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string UserGroupCode { get; set; }

        [DataMember]
        public string UserState { get; set; }

        [DataMember]
        public string UserNo { get; set; }

        [DataMember]
        public bool IsQueryGetLogOff { get; set; }
    }

    ///<summary>
    ///用户组信息查询DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class UserGroupFilter
    {
        [DataMember]
        public string UserGroupCode { get; set; }

        [DataMember]
        public string UserGroupName { get; set; }

        [DataMember]
        public string UserGroupDesc { get; set; }
    }

    ///<summary>
    ///用户组排序类
    ///</summary>
    public class UserGroupOrder
    {
    }

    /// <summary>
    /// 用户组权限配置信息DTO【用于按用户组配置权限】
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserGroupPrivilageSingle
    {
        /// <summary>
        /// 用户组
        /// </summary>
        [DataMember]
        public UserGroup UserGroup { get; set; }

        /// <summary>
        /// 菜单权限列表
        /// </summary>
        [DataMember]
        public List<MenuApply> MenuApplyList { get; set; }

        /// <summary>
        /// 产品权限
        /// </summary>
        [DataMember]
        public List<ProductInfo> ProductList { get; set; }
    }

    /// <summary>
    /// 用户组权限配置信息DTO【用于按菜单组配置权限】
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserGroupPrivilageCfg
    {
        /// <summary>
        /// 用户组
        /// </summary>
        [DataMember]
        public UserGroup userGroup { get; set; }

        /// <summary>
        /// 菜单权限列表
        /// </summary>
        [DataMember]
        public List<MenuApply> menuApplyList { get; set; }
    }

    /// <summary>
    /// 客户信息【用于OMS用户管理界面】
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserInfo
    {
        /// <summary>
        /// 用户号
        /// </summary>
        [DataMember]
        public string UserNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [DataMember]
        public string Pwd { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember]
        public string MobileNo { get; set; }

        /// <summary>
        /// 账户状态
        /// </summary>
        [DataMember]
        public int AccountState { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember]
        public string CertificateType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string CertificateNo { get; set; }

        /// <summary>
        /// 证件效期
        /// </summary>
        [DataMember]
        public DateTime CertificateValidDate { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 是否被锁定(0：未锁 1：已锁)
        /// </summary>
        [DataMember]
        public int IsLock { get; set; }

        /// <summary>
        /// 用户Role
        /// </summary>
        [DataMember]
        public string UserRole { get; set; }
    }

    /// <summary>
    /// 菜单权限列表【用于OMS角色管理界面】
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserMenuPrivilage
    {
        /// <summary>
        /// 父菜单
        /// </summary>
        [DataMember]
        public Menu MenuParent { get; set; }

        /// <summary>
        /// 菜单申请列表
        /// </summary>
        [DataMember]
        public List<MenuApply> MenuApplyList { get; set; }
    }

    /// <summary>
    /// 用户权限信息DTO
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserPrivilage
    {
        /// <summary>
        /// 产品信息
        /// </summary>
        [DataMember]
        public Product ProductInfo { get; set; }

        /// <summary>
        /// 用户组列表
        /// </summary>
        [DataMember]
        public List<UserGroup> UserGroupList { get; set; }
    }

    /// <summary>
    /// 用户权限配置信息DTO
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserPrivilageCfg
    {
        /// <summary>
        /// 登录用户信息
        /// </summary>
        [DataMember]
        public UserInfo LoginUserInfo { get; set; }

        /// <summary>
        /// 用户组列表
        /// </summary>
        [DataMember]
        public List<UserGroup> UserGroupList { get; set; }
    }

    /// <summary>
    /// 机构员工类型列表
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductTypeList
    {
        /// <summary>
        /// A Lazy wrapper around a dictionary that Init has already filled with keys, so reading
        /// Value does no further building.
        /// </summary>
        private static Lazy<Dictionary<string, List<ComboxItem>>> _dicInstitution;
        /// <summary>
        /// These three list objects are shared by the dictionary and by GetOne. They are created
        /// once in the static constructor and afterwards only cleared and refilled.
        /// </summary>
        private static List<ComboxItem> _listIndividual;
        private static List<ComboxItem> _listProduct;
        private static List<ComboxItem> _listInstitution;

        /// <summary>
        /// The keys are "1" for the individual list, "0" for the institution list and "2" for the
        /// product list, the same keys GetOne switches on. The lists returned are the live static
        /// objects, so a change made through them is also seen by GetOne and IsDefined.
        /// </summary>
        public static Dictionary<string, List<ComboxItem>> DicInstitution
        {
            get { return _dicInstitution.Value; }
        }

        /// <summary>
        /// Runs once, before the class is first used. The lists must exist before Init runs,
        /// because the dictionary stores references to them. They are filled only afterwards, and
        /// the dictionary still sees the filled contents because it holds the same objects.
        /// </summary>
        static ProductTypeList()
        {
            _listIndividual = new List<ComboxItem>();
            _listProduct = new List<ComboxItem>();
            _listInstitution = new List<ComboxItem>();

            //初始化列表
            _dicInstitution = ProductTypeList.Init();

            //绑定列表
            SetIndividualList();
            SetInstitutionList();
            SetProductList();
        }

        /// <summary>
        /// The dictionary is new, so every ContainsKey test is false and each of the three keys is
        /// added exactly once.
        /// </summary>
        private static Lazy<Dictionary<string, List<ComboxItem>>> Init()
        {
            var _dic = new Dictionary<string, List<ComboxItem>>();
            if (!_dic.ContainsKey("1"))
            {
                _dic.Add("1", _listIndividual);
            }
            if (!_dic.ContainsKey("0"))
            {
                _dic.Add("0", _listInstitution);
            }
            if (!_dic.ContainsKey("2"))
            {
                _dic.Add("2", _listProduct);
            }

            // The lambda captures the local dictionary that is already built, so the Lazy only
            // defers handing it back, not creating it.
            return new Lazy<Dictionary<string, List<ComboxItem>>>(() => _dic);
        }

        /// <summary>
        /// 个人列表
        /// </summary>
        private static void SetIndividualList()
        {
            // Clear makes a repeat call rebuild the list instead of appending duplicate items;
            // within this class it is called only from the static constructor.
            _listIndividual.Clear();
            _listIndividual.Add(new ComboxItem { Code = "0", Name = "私募基金管理人员工" });
            _listIndividual.Add(new ComboxItem { Code = "1", Name = "非私募基金管理人员工" });
        }

        /// <summary>
        /// 产品列表
        /// </summary>
        private static void SetProductList()
        {
            // Same clear-and-refill pattern as SetIndividualList. The order of the Add calls is
            // the order in which the items appear when the list is read.
            _listProduct.Clear();
            _listProduct.Add(new ComboxItem { Code = "6", Name = "企业年金及职业年金" });
            _listProduct.Add(new ComboxItem { Code = "8", Name = "其他" });
            _listProduct.Add(new ComboxItem { Code = "9", Name = "开放式公募基金产品" });
            _listProduct.Add(new ComboxItem { Code = "A", Name = "封闭式公募基金产品" });
            _listProduct.Add(new ComboxItem { Code = "B", Name = "银行理财产品" });
            _listProduct.Add(new ComboxItem { Code = "C", Name = "信托计划" });
            _listProduct.Add(new ComboxItem { Code = "D", Name = "基金公司专户" });
            _listProduct.Add(new ComboxItem { Code = "E", Name = "基金子公司产品" });
            _listProduct.Add(new ComboxItem { Code = "F", Name = "保险产品" });
            _listProduct.Add(new ComboxItem { Code = "G", Name = "保险公司及其子公司的资产管理计划" });
            _listProduct.Add(new ComboxItem { Code = "H", Name = "证券公司集合理财产品（含证券公司大集合" });
            _listProduct.Add(new ComboxItem { Code = "J", Name = "证券公司专项资管计划" });
            _listProduct.Add(new ComboxItem { Code = "K", Name = "期货公司及其子公司的资产管理计划" });
            _listProduct.Add(new ComboxItem { Code = "L", Name = "私募投资基金" });
            _listProduct.Add(new ComboxItem { Code = "M", Name = "政府引导基金" });
            _listProduct.Add(new ComboxItem { Code = "N", Name = "全国社保基金" });
            _listProduct.Add(new ComboxItem { Code = "P", Name = "地方社保基金" });
            _listProduct.Add(new ComboxItem { Code = "Q", Name = "基本养老保险" });
            _listProduct.Add(new ComboxItem { Code = "R", Name = "养老金产品" });
            _listProduct.Add(new ComboxItem { Code = "S", Name = "境外资金（QFII）" });
            _listProduct.Add(new ComboxItem { Code = "T", Name = "境外资金（RQFII）" });
            _listProduct.Add(new ComboxItem { Code = "U", Name = "其它境外资金" });
            _listProduct.Add(new ComboxItem { Code = "V", Name = "社会公益基金（慈善基金、捐赠基金等）" });
        }

        /// <summary>
        /// 机构列表
        /// </summary>
        private static void SetInstitutionList()
        {
            // The codes here leave gaps; there is no "2", for example, so IsDefined("0", "2")
            // returns false.
            _listInstitution.Clear();
            _listInstitution.Add(new ComboxItem { Code = "0", Name = "保险公司" });
            _listInstitution.Add(new ComboxItem { Code = "1", Name = "基金管理公司" });
            _listInstitution.Add(new ComboxItem { Code = "3", Name = "信托公司" });
            _listInstitution.Add(new ComboxItem { Code = "4", Name = "证券公司" });
            _listInstitution.Add(new ComboxItem { Code = "8", Name = "其他" });
            _listInstitution.Add(new ComboxItem { Code = "9", Name = "银行" });
            _listInstitution.Add(new ComboxItem { Code = "A", Name = "私募基金管理人" });
            _listInstitution.Add(new ComboxItem { Code = "B", Name = "期货公司" });
            _listInstitution.Add(new ComboxItem { Code = "C", Name = "基金管理公司子公司" });
            _listInstitution.Add(new ComboxItem { Code = "D", Name = "证券公司子公司" });
            _listInstitution.Add(new ComboxItem { Code = "E", Name = "期货公司子公司" });
            _listInstitution.Add(new ComboxItem { Code = "F", Name = "财务公司" });
            _listInstitution.Add(new ComboxItem { Code = "G", Name = "其他境内金融机构" });
            _listInstitution.Add(new ComboxItem { Code = "H", Name = "机关法人" });
            _listInstitution.Add(new ComboxItem { Code = "I", Name = "事业单位法人" });
            _listInstitution.Add(new ComboxItem { Code = "J", Name = "社会团体法人" });
            _listInstitution.Add(new ComboxItem { Code = "K", Name = "非金融机构企业法人" });
            _listInstitution.Add(new ComboxItem { Code = "L", Name = "非金融类非法人机构" });
            _listInstitution.Add(new ComboxItem { Code = "M", Name = "境外代理人" });
            _listInstitution.Add(new ComboxItem { Code = "N", Name = "境外金融机构" });
            _listInstitution.Add(new ComboxItem { Code = "P", Name = "外国战略投资者" });
            _listInstitution.Add(new ComboxItem { Code = "Q", Name = "境外非金融机构" });
        }

        /// <summary>
        /// 读取机构员工类型列表
        /// </summary>
        /// <param name="institutionCode"></param>
        /// <param name="productTypeCode"></param>
        /// <returns></returns>
        public static ComboxItem GetOne(string institutionCode, string productTypeCode)
        {
            // The category key selects the list: "1" individual, "2" product, "0" institution. Any
            // other key, including null, leaves p as this empty list, so the lookup below finds
            // nothing and the method throws.
            List<ComboxItem> p = new List<ComboxItem>();
            switch (institutionCode)
            {
                case "1":
                    p = _listIndividual;
                    break;
                case "2":
                    p = _listProduct;
                    break;
                case "0":
                    p = _listInstitution;
                    break;
            }

            // The match on Code is exact and case-sensitive. Codes overlap between lists; "8", for
            // example, is in both the product and institution lists, and "0" in both the
            // individual and institution lists. The same code can therefore resolve to a different
            // item, or fail, depending on the category.
            ComboxItem s = p.FirstOrDefault(o => o.Code == productTypeCode);
            // The method never returns null: a missing code or an unknown category ends in an
            // ArgumentNullException carrying this text.
            if (s == null)
            {
                throw new ArgumentNullException("获取机构类型编码失败");
            }
            return s;
        }

        /// <summary>
        /// 机构员工类型是否存在
        /// </summary>
        /// <param name="institutionCode"></param>
        /// <param name="productTypeCode"></param>
        /// <returns></returns>
        public static bool IsDefined(string institutionCode, string productTypeCode)
        {
            // Turns GetOne's exception into false. GetOne either returns an item or throws, so the
            // null test is always true when reached, and false comes only from the catch.
            try
            {
                return ProductTypeList.GetOne(institutionCode, productTypeCode) != null;
            }
            catch (ArgumentNullException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// 公司基金份额界面Page
    /// </summary>
    [Serializable]
    [DataContract]
    public class SaleCompanyPage
    {
        /// <summary>
        /// 参与方
        /// </summary>
        [DataMember]
        public List<Participant> FispParticipant { get; set; }

        /// <summary>
        /// 参与方
        /// </summary>
        [DataMember]
        public List<Participant> BELVOMEXParticipant { get; set; }

        /// <summary>
        /// 设置参与方
        /// </summary>
        /// <param name="participants"></param>
        /// <param name="messageModeType"></param>
        /// <param name="tianTianDistributorCode2"></param>
        public void SetParticipant(List<Participant> participants, int messageModeType, string tianTianDistributorCode2)
        {
            // Both lists are replaced with new empty lists first, so a messageModeType other than
            // 1, 2 or 3 leaves both empty, and nothing from an earlier call remains.
            FispParticipant = new List<Participant>();
            BELVOMEXParticipant = new List<Participant>();
            switch (messageModeType)
            {
                case 1:
                    {
                        // The caller's list object itself is stored, not a copy, so later changes
                        // to it show through FispParticipant. A null participants leaves
                        // FispParticipant null.
                        FispParticipant = participants;
                    }
                    break;
                case 2:
                    {
                        // Keeps only the participants whose ParticipantCode equals
                        // tianTianDistributorCode2 exactly. ToList makes a new list, so later
                        // changes to participants do not affect it. Where throws
                        // ArgumentNullException when participants is null.
                        BELVOMEXParticipant = participants.Where(p => p.ParticipantCode == tianTianDistributorCode2).ToList();
                    }
                    break;
                case 3:
                    {
                        // Mode 3 combines modes 1 and 2: the filtered subset goes to
                        // BELVOMEXParticipant and the full list goes to FispParticipant.
                        BELVOMEXParticipant = participants.Where(p => p.ParticipantCode == tianTianDistributorCode2).ToList();
                        // With a null participants, mode 3 throws in the filter above before this
                        // assignment is reached.
                        FispParticipant = participants;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// HH_T_PROD_FUND_SHARE或者HH_T_HIST_PROD_FUND_SHARE统计汇总类
    /// </summary>
    [Serializable]
    [DataContract]
    public class ShareSummary
    {
        /// <summary>
        /// 投资组合
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 投资组合名字
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// 运作单元ID
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }

        /// <summary>
        /// 运作单元CODE
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 组合CODE
        /// </summary>
        [DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 运作单元名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// 组合名称
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }

        /// <summary>
        /// 销售机构
        /// </summary>
        [DataMember]
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 销售机构名称
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        [DataMember]
        public decimal DetailTotal { get; set; }

        /// <summary>
        /// 持仓总份额
        /// </summary>
        [DataMember]
        public decimal HoldTotal { get; set; }

        /// <summary>
        /// 平账额
        /// </summary>
        [DataMember]
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// 按投资组合分配查询份额信息-输入DTO
    /// </summary>
    [Serializable]
    [DataContract]
    public class GetSplitShareSummaryInput
    {
        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 份额登记日期
        /// </summary>
        [DataMember]
        public string ShareRegisterDate { get; set; }

        [DataMember]
        public bool IsShowDifData { get; set; }
    }

    /// <summary>
    /// 按投资组合分配查询份额信息-输入DTO
    /// </summary>
    [Serializable]
    [DataContract]
    public class GetFundSplitShareInput
    {
        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 份额登记日期
        /// </summary>
        public string ShareRegisterDate { get; set; }

        /// <summary>
        /// UnitId and PortfolioId are ints here and in ShareSummary, but strings in Share_Page, so
        /// values have to be converted when they move between these types.
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }

        [DataMember]
        public int PortfolioId { get; set; }

        [DataMember]
        public string DistributorCode2 { get; set; }
    }

    ///<summary>
    ///份额总览界面DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class ShareOverview_Page
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string InvestProductName { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 在途金额
        /// </summary>
        [DataMember]
        public decimal OnWayAmount { get; set; }

        /// <summary>
        /// 总资产
        /// </summary>
        [DataMember]
        public decimal MarketValue { get; set; }

        /// <summary>
        /// 持有基金数
        /// </summary>
        [DataMember]
        public int HoldFundCount { get; set; }
    }

    ///<summary>
    ///份额明细界面DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class Share_Page
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 总份额
        /// </summary>
        [DataMember]
        public decimal TotalVolOfDistributorInTA { get; set; }

        /// <summary>
        /// 冻结份额
        /// </summary>
        [DataMember]
        public decimal FrozenVol { get; set; }

        /// <summary>
        /// 可用份额
        /// </summary>
        [DataMember]
        public decimal AvailableVol { get; set; }

        /// <summary>
        /// 销售机构代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// 销售机构名称
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string InvestProductName { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 在途金额
        /// </summary>
        [DataMember]
        public decimal OnWayAmount { get; set; }

        /// <summary>
        /// 总资产
        /// </summary>
        [DataMember]
        public decimal MarketValue { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 基金类型
        /// </summary>
        [DataMember]
        public string FundType { get; set; }

        /// <summary>
        /// 最新净值
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// 最新净值日期
        /// </summary>
        [DataMember]
        public DateTime NavDate { get; set; }

        /// <summary>
        /// 基金收益
        /// </summary>
        [DataMember]
        public decimal FundIncome { get; set; }

        /// <summary>
        /// 占总资产百分比
        /// </summary>
        [DataMember]
        public decimal Percentage { get; set; }

        /// <summary>
        /// 头寸
        /// </summary>
        [DataMember]
        public decimal Cash { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 外部产品代码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 基金账户代码
        /// </summary>
        [DataMember]
        public string FundAccountNo { get; set; }

        /// <summary>
        /// 基金交易账户代码
        /// </summary>
        [DataMember]
        public string FundTransactionNo { get; set; }

        /// <summary>
        /// 账户状态
        /// </summary>
        [DataMember]
        public string AccountState { get; set; }

        /// <summary>
        /// 份额类别
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }

        /// <summary>
        /// 应付交易费用
        /// </summary>
        [DataMember]
        public decimal UnPaid { get; set; }

        /// <summary>
        /// 应计收益
        /// </summary>
        [DataMember]
        public decimal PositionIncome { get; set; }

        /// <summary>
        /// 交易费用
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }

        /// <summary>
        /// 份额登记日期
        /// </summary>
        [DataMember]
        public DateTime ShareRegisterDate { get; set; }

        /// <summary>
        /// 运作单元ID
        /// </summary>
        [DataMember]
        public string UnitId { get; set; }

        /// <summary>
        /// 运作单元代码
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 运作单元名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DataMember]
        public string PortfolioId { get; set; }

        /// <summary>
        /// 组合代码
        /// </summary>
        [DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 组合名称
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }
        /// <summary>
        /// 收益分配方式：1,现金分红;0,红利再投
        /// </summary>
        [DataMember]
        public string DefDividendMethod { get; set; }
    }

    ///<summary>
    ///调用TA接口错误信息查看界面DTO 
    ///</summary>
    [Serializable]
    [DataContract]
    public class SiteMsg_Page
    {
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime OperationTime { get; set; }

        /// <summary>
        /// 信息
        /// </summary>
        [DataMember]
        public string Msg { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        [DataMember]
        public string Operation { get; set; }

        /// <summary>
        /// 操作状态
        /// </summary>
        [DataMember]
        public string OperationState { get; set; }
    }

    /// <summary>
    /// 模板设置界面DTO
    /// </summary>
    [Serializable]
    [DataContract]
    public class TemplateInfo
    {
        /// <summary>
        /// 模板编号
        /// </summary>
        [DataMember]
        public string TemplateNo { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// 模板序号
        /// </summary>
        [DataMember]
        public int TemplateOrder { get; set; }
    }
}
