/*
 * Turns single fields from a string array or a DataRow into typed values, returning default(T)
 * instead of failing when the field is absent or empty. Both methods are static and share no
 * state.
 */
using System;
using System.Linq;
using System.Data;

namespace BELRELIO.Entity
{
    /// <summary>
    /// string[]和DataRow转换成实体类对象时的帮助类
    /// </summary>
    public class ConvertHelper
    {
        /// <summary>
        /// string[]转换成实体类对象时的转换函数
        /// </summary>
        /// <typeparam name="T">转换目标类型</typeparam>
        /// <param name="list">转换源</param>
        /// <param name="index">待转换的成员编号</param>
        /// <returns>转换结果</returns>
        public static T SConvert<T>(string[] list, int index)
        {
            T result = default(T);
            // An index past the end yields default(T): with a three-item array, index 3 returns 0
            // for int.
            if (list.Length > index)
            {
                string s = list[index];
                // Null or empty text also yields default(T).
                if (!string.IsNullOrEmpty(s))
                {
                    try
                    {
                        // Convert.ChangeType parses with the current culture; text such as "abc"
                        // for int throws here, and the catch turns it into default(T).
                        result = (T)Convert.ChangeType(s, typeof(T), null);
                    }
                    catch
                    {
                        result = default(T);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// DataRow转换成实体类对象时的转换函数(泛型)
        /// </summary>
        /// <typeparam name="T">转换目标类型</typeparam>
        /// <param name="r">转换源</param>
        /// <param name="column">待转换的成员名</param>
        /// <returns>转换结果</returns>
        public static T RConvert<T>(DataRow r, string column)
        {
            T result = default(T);
            // A missing column returns default(T) rather than throwing.
            if (r.Table.Columns.Contains(column))
            {
                object o = r[column];
                if (o != DBNull.Value)
                {
                    // This unboxes without converting, so T must match the column's stored type
                    // exactly; an Int32 column read as long throws.
                    result = (T)o;
                }
            }
            return result;
        }
    }
}
