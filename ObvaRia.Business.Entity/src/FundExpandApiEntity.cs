namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 基金扩展信息字段缓存
    ///管理部接口功能点说明& DB设计(扩展接口) V0.4
    /// </summary>
    public class FundExpandApiEntity
    {
        /// <summary>
        /// 基金代码
        /// </summary>

        public string FUNDCODE { set; get; }

        /// <summary>
        /// 基金投资类别 普通股票型 
        /// </summary>

        public string BIGTYPE { set; get; }

        /// <summary>
        /// 基金简称
        /// </summary>

        public string SHORTNAME { set; get; }

        /// <summary>
        /// 基金公司名称
        /// </summary>

        public string JJGS { set; get; }

        /// <summary>
        /// 基金公司代码
        /// </summary>
        public string JJGSID { set; get; }


        /// <summary>
        /// 基金类型 开放式基金 
        /// </summary>

        public string FUNDTYPE { set; get; }
        /// <summary>
        /// 基金类型细分 股票型基金 
        /// </summary>

        public string FTYPE { set; get; }

        /// <summary>
        /// 基金是否停用
        /// </summary>

        public string EISDEL { set; get; }

        /// <summary>
        /// Key
        /// </summary>
        public string ESEQID { set; get; }
    }
}
