/*
 * Keeps per-investor-type lists of certificate-type options and answers lookups against them. The
 * static constructor first creates three empty lists, then Init builds a dictionary keyed "1", "0"
 * and "2" that holds those same list objects, and only afterwards fills the lists. The dictionary
 * shows the filled entries because it shares the list instances and does not copy them. GetOne
 * picks a list by a switch, while IsDefined goes through DicCertificate; both match Code by exact,
 * case-sensitive string equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 证件类型（实体类）
    /// </summary>
    [DataContract]
    [Serializable]
    public class CertificateTypeList
    {
        /// <summary>
        /// Lazy wrapper whose factory only hands back the dictionary Init already built, so every
        /// read of DicCertificate returns that same instance.
        /// </summary>
        private static Lazy<Dictionary<string, List<ComboxItem>>> _dicCertificate;

        /// <summary>
        /// 证件类型字典集合
        /// </summary>
        public static Dictionary<string, List<ComboxItem>> DicCertificate
        {
            get
            {
                return _dicCertificate.Value;
            }
        }

        /// <summary>
        /// Shared with the dictionary: the "1" entry is this exact list, so clearing or refilling
        /// it changes what DicCertificate returns.
        /// </summary>
        private static List<ComboxItem> _listIndividual;
        private static List<ComboxItem> _listProduct;
        private static List<ComboxItem> _listInstitution;

        static CertificateTypeList()
        {
            _listIndividual = new List<ComboxItem>();
            _listProduct = new List<ComboxItem>();
            _listInstitution = new List<ComboxItem>();
            // Init must run after the three lists are created; run before them, the dictionary
            // would store null values.
            _dicCertificate = Init();
            SetIndividualList();
            SetInstitutionList();
            SetProductList();
        }

        private static Lazy<Dictionary<string, List<ComboxItem>>> Init()
        {
            Dictionary<string, List<ComboxItem>> _dic = new Dictionary<string, List<ComboxItem>>();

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

            return new Lazy<Dictionary<string, List<ComboxItem>>>(() => { return _dic; });
        }

        /// <summary>
        /// 设置个人证件类型
        /// </summary>
        private static void SetIndividualList()
        {
            // Clearing first means the list ends with exactly these twelve items, codes "0" to "9"
            // then "A" and "B".
            _listIndividual.Clear();
            _listIndividual.Add(new ComboxItem() { Code = "0", Name = "身份证" });
            _listIndividual.Add(new ComboxItem() { Code = "1", Name = "护照" });
            _listIndividual.Add(new ComboxItem() { Code = "2", Name = "军官证" });
            _listIndividual.Add(new ComboxItem() { Code = "3", Name = "士兵证" });
            _listIndividual.Add(new ComboxItem() { Code = "4", Name = "港澳居民来往内地通行证" });
            _listIndividual.Add(new ComboxItem() { Code = "5", Name = "户口本" });
            _listIndividual.Add(new ComboxItem() { Code = "6", Name = "外国护照" });
            _listIndividual.Add(new ComboxItem() { Code = "7", Name = "其它" });
            _listIndividual.Add(new ComboxItem() { Code = "8", Name = "文职证" });
            _listIndividual.Add(new ComboxItem() { Code = "9", Name = "警官证" });
            _listIndividual.Add(new ComboxItem() { Code = "A", Name = "台胞证" });
            _listIndividual.Add(new ComboxItem() { Code = "B", Name = "外国人永久" });
        }

        /// <summary>
        /// 设置产品证件类型
        /// </summary>
        private static void SetProductList()
        {
            _listProduct.Clear();
            _listProduct.Add(new ComboxItem() { Code = "1", Name = "营业执照" });
            _listProduct.Add(new ComboxItem() { Code = "8", Name = "其它" });
            _listProduct.Add(new ComboxItem() { Code = "9", Name = "登记证书" });
            _listProduct.Add(new ComboxItem() { Code = "A", Name = "批文" });
        }

        /// <summary>
        /// 设置机构证件类型
        /// </summary>
        private static void SetInstitutionList()
        {
            _listInstitution.Clear();
            _listInstitution.Add(new ComboxItem() { Code = "0", Name = "组织机构代码证" });
            _listInstitution.Add(new ComboxItem() { Code = "1", Name = "营业执照" });
            _listInstitution.Add(new ComboxItem() { Code = "2", Name = "行政机关" });
            _listInstitution.Add(new ComboxItem() { Code = "3", Name = "社会团体" });
            _listInstitution.Add(new ComboxItem() { Code = "4", Name = "军队" });
            _listInstitution.Add(new ComboxItem() { Code = "5", Name = "其他" });
            _listInstitution.Add(new ComboxItem() { Code = "6", Name = "下属机构（具有主管单位批文号" });
            _listInstitution.Add(new ComboxItem() { Code = "7", Name = "基金会" });
            _listInstitution.Add(new ComboxItem() { Code = "8", Name = "其它" });
            _listInstitution.Add(new ComboxItem() { Code = "9", Name = "登记证书" });
            _listInstitution.Add(new ComboxItem() { Code = "A", Name = "批文" });
        }

        /// <summary>
        /// 查询唯一
        /// </summary>
        /// <param name="institutionCode">投资者类型编号</param>
        /// <param name="certificateCode">证件类型编号</param>
        public static ComboxItem GetOne(string institutionCode, string certificateCode)
        {
            List<ComboxItem> list = new List<ComboxItem>();

            // An institutionCode other than "1", "2" or "0", including null, matches no case and
            // leaves the empty list created above, so the lookup below finds nothing.
            switch (institutionCode)
            {
                case "1":
                    list = _listIndividual;
                    break;
                case "2":
                    list = _listProduct;
                    break;
                case "0":
                    list = _listInstitution;
                    break;
            }

            // Example: ("1", "A") returns the item named 台胞证, while ("2", "7") throws because the
            // product list has no code "7".
            ComboxItem item = list.FirstOrDefault(o => o.Code == certificateCode);
            if (item == null)
            {
                // Thrown both for an unknown investor type and for a certificate code missing from
                // the chosen list; the text is passed as the exception's single string argument.
                throw new ArgumentNullException("获取证件类型失败");
            }
            return item;
        }

        /// <summary>
        /// 验证证件类型是否合法
        /// </summary>
        /// <param name="institutionCode">投资者类型编号</param>
        /// <param name="certificateCode">证件类型编号</param>
        public static bool IsDefined(string institutionCode, string certificateCode)
        {
            List<ComboxItem> list;
            // The null check comes first because Dictionary.TryGetValue throws on a null key; an
            // unknown type or a code absent from its list yields false instead of an exception,
            // unlike GetOne.
            return institutionCode != null
                && DicCertificate.TryGetValue(institutionCode, out list)
                && list.Any(o => o.Code == certificateCode);
        }
    }
}
