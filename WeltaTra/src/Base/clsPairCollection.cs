using System.Collections.Generic;

namespace Cyrifen.Base
{
    /// <summary>
    /// 键值对集合，保存在内存中。
    /// </summary>
    /// <typeparam name="T">键</typeparam>
    /// <typeparam name="V">值</typeparam>
    public class clsPairCollection<T, V>
    {
        private Dictionary<T, V> mcPair = new Dictionary<T, V>();

        /// <summary>
        /// 键是否存在。
        /// </summary>
        public bool ExistT(T itKey)
        {
            return this.mcPair.ContainsKey(itKey);
        }

        /// <summary>
        /// 获取键对应的值。
        /// </summary>
        public V GetObjectV(T itKey)
        {
            return this.mcPair[itKey];
        }

        /// <summary>
        /// 添加键值对；键已存在时替换其值。
        /// </summary>
        public void AddObject(T itKey, V ivValue)
        {
            this.mcPair[itKey] = ivValue;
        }
    }
}
