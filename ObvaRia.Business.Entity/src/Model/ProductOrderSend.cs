using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
	/// <summary>
    /// Product
    /// </summary>
    public class ProductOrderSend:Product
    {
        /// <summary>
        /// 指令推送标记：0-未通知/1-已成功/2-通知失败     传输对象可不传值
        /// </summary>     
        public int OrderSendFlag { get; set; }

        /// <summary>
        /// 指令推送标记:传输对象可不传值
        /// </summary>     
        public string OrderSendFlagDisp { get; set; }

    }

}
