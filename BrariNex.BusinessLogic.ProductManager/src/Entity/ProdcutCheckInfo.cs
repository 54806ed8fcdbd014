using System;

namespace BrariNex.BusinessLogic.ProductManager.Entity
{
    /// <summary>
    /// 产品复核信息
    /// </summary>
    public class ProdcutCheckInfo
    {
        /// <summary>
        /// 外部产品代码
        /// </summary>
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 投资人姓名
        /// </summary>
        public string InvestorName { get; set; }

        /// <summary>
        /// 产品性质
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 开户银行/机构
        /// </summary>
        public string AccountAgency { get; set; }

        /// <summary>
        /// 账户账号
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// 开户支行
        /// </summary>
        public string AccountBranchAgency { get; set; }

        /// <summary>
        /// 大额行号
        /// </summary>
        public string LargePayNum { get; set; }

        /// <summary>
        /// 开户银行/机构所属大区
        /// </summary>
        public string AccountAgencyRegion { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string TransactorName { get; set; }

        /// <summary>
        /// 经办人证件号码
        /// </summary>
        public string TransactorCertNo { get; set; }

        /// <summary>
        /// 经办人证件类型
        /// </summary>
        public string TransactorCertType { get; set; }

        /// <summary>
        /// 经办人证件有效期
        /// </summary>
        public DateTime TranCertValidDate { get; set; }

        /// <summary>
        /// 经办人电话
        /// </summary>
        public string TransactorTelNo { get; set; }

        /// <summary>
        /// 实际控制人
        /// </summary>
        public string ActualController { get; set; }

        /// <summary>
        /// 实际控制人证件类型
        /// </summary>
        public string ActualControllerCertType { get; set; }

        /// <summary>
        /// 实际控制人证件号码
        /// </summary>
        public string ActualControllerCertNo { get; set; }

        /// <summary>
        /// 实际控制人证件有效期
        /// </summary>
        public DateTime ActualControllerCertValidDate { get; set; }

        /// <summary>
        /// 实际控制人电话
        /// </summary>
        public string ActualControllerTelNo { get; set; }

        /// <summary>
        /// 控股股东
        /// </summary>
        public string ControlHolder { get; set; }

        /// <summary>
        /// 控股股东证件类型
        /// </summary>
        public string ConHolderCertType { get; set; }

        /// <summary>
        /// 控股股东证件号码
        /// </summary>
        public string ConHolderCertNo { get; set; }

        /// <summary>
        /// 控股股东证件有效期
        /// </summary>
        public DateTime ConHolderCertValidDate { get; set; }

        /// <summary>
        /// 控股股东电话
        /// </summary>
        public string ControlHolderTelNo { get; set; }
    }
}
