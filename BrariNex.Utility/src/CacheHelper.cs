using System;
using System.Runtime.Caching;

namespace BrariNex.Utility
{
    /// <summary>
    /// 进程内缓存
    /// </summary>
    public class CacheHelper
    {
        private static readonly MemoryCache Cache = MemoryCache.Default;

        /// <summary>
        /// 取缓存，没有或已过期时返回 null
        /// </summary>
        public static object Get(string key)
        {
            return Cache.Get(key);
        }

        /// <summary>
        /// 缓存 timeSpan 时长
        /// </summary>
        public static void Set(string key, object value, TimeSpan timeSpan)
        {
            Set(key, value, DateTime.Now.Add(timeSpan));
        }

        /// <summary>
        /// 缓存到 expireTime
        /// </summary>
        public static void Set(string key, object value, DateTime expireTime)
        {
            if (value == null)
            {
                Cache.Remove(key);
                return;
            }
            Cache.Set(key, value, new DateTimeOffset(expireTime));
        }

        public static bool Contain(string key)
        {
            return Cache.Contains(key);
        }

        public static void Remove(string key)
        {
            Cache.Remove(key);
        }
    }
}
