namespace BrariNex.Entity.Public
{
    /// <summary>
    /// A participant entry for lists: code, name and classification name.
    /// </summary>
    public class Public_Ent_Participator
    {
        /// <summary>
        /// 投资人代码
        /// </summary>
        public string ParticipantCode { get; set; }

        /// <summary>
        /// 投资人名称
        /// </summary>
        public string ParticipantName { get; set; }

        /// <summary>
        /// 投资人类型名称
        /// </summary>
        public string ParticipantClassifyName { get; set; }
    }
}
