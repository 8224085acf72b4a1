using System;
using System.Collections;

namespace JalviZo.Common
{
    /// <summary>
    /// 进程内缓存
    /// </summary>
    public class Cache
    {
        private static readonly Cache instance = new Cache();
        private readonly Hashtable table = Hashtable.Synchronized(new Hashtable());

        private Cache()
        {
        }

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static Cache Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 取得缓存对象, 没有时返回 null
        /// </summary>
        public object this[string key]
        {
            get { return table[key]; }
        }

        /// <summary>
        /// 添加缓存对象. An existing key is replaced, and null may be stored.
        /// </summary>
        public void Add(string key, object obj)
        {
            table[key] = obj;
        }

        /// <summary>
        /// 移除缓存对象
        /// </summary>
        public void Remove(string key)
        {
            table.Remove(key);
        }
    }
}
