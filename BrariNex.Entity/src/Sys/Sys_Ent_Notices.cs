using System;

namespace BrariNex.Entity.Sys
{
    /// <summary>
    /// 资讯实体,代替NoticesInfo,要顺序创建
    /// </summary>
    public class Sys_Ent_Notices
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }


        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }


        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 创建者Id
        /// </summary>
        public string CreatorId { get; set; }


        /// <summary>
        /// 创建者名称
        /// </summary>
        public string CreatorName { get; set; }

         /// <summary>
        /// 是否开放
        /// </summary>
        public string IsEnable { get; set; }

        /// <summary>
        /// 查阅总数
        /// </summary>
        public string Count { get; set; }


        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        /// 置顶等级
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 公告类型  
        /// </summary>
        public string Type { get; set; }

    }
}
