namespace BrariNex.Entity.Sys
{
    /// <summary>
    /// 功能参数设置信息页面
    /// </summary>
    public class Sys_Ent_MsgMode
    {
       
    }
}
