/*
 * Holds the two codes for how transfer instructions are reviewed, and builds one shared dictionary
 * that maps each code to its Chinese label.
 */
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 划款指令复核模式
    /// </summary>
    public class EnterpriseSettingsEnum
    {
        /// <summary>
        /// 划款指令 复核模式
        /// </summary>
        public const string OrderReview = "0";

        /// <summary>
        /// O32接口经办模式
        /// </summary>
        public const string O32HandleMode = "1";

        /// <summary>
        /// 划款指令 复核模式 字典
        /// </summary>
        private static Dictionary<string, string> ModeDic;

        private static readonly object locker = new object();

        private EnterpriseSettingsEnum() { }

        /// <summary>
        /// 获取划款指令复核模式字典
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetModeDic()
        {
            // The null check and the creation run under the lock, so concurrent first callers
            // build only one dictionary. Every later call returns that same instance, so a change
            // any caller makes to it is seen by all.
            lock (locker)
            {
                if (ModeDic == null)
                {
                    ModeDic = new Dictionary<string, string>();
                    ModeDic.Add("0", "划款指令复核模式");
                    ModeDic.Add("1", "O32接口经办模式");
                }
            }

            return ModeDic;
        }
    }
}
