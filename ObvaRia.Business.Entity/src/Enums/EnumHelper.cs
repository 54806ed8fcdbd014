/*
 * Collects, as strings, the values of every public field of a type, which for the constant classes
 * here means their codes.
 */
using System.Collections.Generic;
using System.Reflection;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 枚举处理公共类
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// 获取枚举的字面值
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <returns>returns enum field value collection</returns>
        public static List<string> GetFieldValList<T>()
        {
            var result = new List<string>();
            FieldInfo[] fields = typeof(T).GetFields();
            foreach (FieldInfo field in fields)
            {
                // GetValue reads static and constant fields without an instance, so passing
                // default(T), which is null for a class, works for them; a field holding null
                // would fail at ToString.
                result.Add(field.GetValue(default(T)).ToString());
            }
            return result;
        }
    }
}
