using System;
using System.Linq;

namespace DbEntity
{
    /// <summary>
    /// 实体自定义特性与字符串辅助方法
    /// </summary>
    public static class CustomerAttribute
    {
        /// <summary>
        /// 标记不参与建表和读写的成员
        /// </summary>
        [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
        public class CreateSqlIgnoreAttribute : Attribute
        {
        }

        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// 把楼层号替换为别名（别名以空格分隔，第 n 个对应 n 层），没有别名的保留楼层号
        /// </summary>
        public static string GetReStr(string floors, string alias)
        {
            if (floors.IsEmpty() || alias.IsEmpty()) return floors;
            string[] names = alias.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            return string.Join(",", floors.Split(',').Select(f =>
                int.TryParse(f.Trim(), out int n) && n >= 1 && n <= names.Length ? names[n - 1] : f));
        }
    }
}
