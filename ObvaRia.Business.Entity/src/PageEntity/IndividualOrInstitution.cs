/*
 * Supplies the three investor types as dropdown items, institution "0", individual "1" and product
 * "2", and checks codes against them; the same codes key the certificate dictionary in
 * CertificateTypeList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 机构个人产品（实体类）
    /// </summary>
    [DataContract]
    [Serializable]
    public class IndividualOrInstitution
    {
        public const string Institution = "0";
        public const string Individual = "1";
        public const string Product = "2";

        /// <summary>
        /// Init fills the list when the type initialises; the Lazy only returns that instance, so
        /// Instance hands out one shared, modifiable list.
        /// </summary>
        private static Lazy<List<ComboxItem>> _listInstitution = Init();
        /// <summary>
        /// UI 投资者类型下拉框数据源 
        /// 请勿用此验证合法性
        /// </summary>
        public static List<ComboxItem> Instance
        {
            get
            {
                return _listInstitution.Value;
            }
        }

        /// <summary>
        /// 设置机构个人类型
        /// </summary>
        private static Lazy<List<ComboxItem>> Init()
        {
            List<ComboxItem> list = new List<ComboxItem>();

            list.Add(new ComboxItem() { Code = "0", Name = "机构" });
            list.Add(new ComboxItem() { Code = "1", Name = "个人" });
            list.Add(new ComboxItem() { Code = "2", Name = "产品" });

            return new Lazy<List<ComboxItem>>(() => { return list; });
        }

        /// <param name="institutionCode">投资者类型编号  请调用这个验证合法性</param>
        public static bool IsDefined(string institutionCode)
        {
            // Exact, case-sensitive match on Code, so null or " 1" gives false.
            return Instance.Any(o => o.Code == institutionCode);
        }
    }
}
