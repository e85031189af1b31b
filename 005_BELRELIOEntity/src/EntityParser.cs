/*
 * Converts between a '|'-separated block of text and a list of entities. Each item's fields are
 * read and written by the entity's own Parse and ToString.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELRELIO.Entity
{
    public class EntityParser
    {
        /// <summary>
        /// Builds a fresh T for each item, and skips any null result. For MSlot, which returns null
        /// for an empty item, "a||b" gives two entries; for Inventory, "a||b" gives three, and the
        /// middle one is blank.
        /// </summary>
        public static List<T> Parse<T>(string context) where T : class,IEntity, new()
        {
            List<T> list = new List<T>();
            if (!string.IsNullOrEmpty(context))
            {
                string[] contxtArr = context.Split(ScanHelper.ItemSplitorChar);
                for (int i = 0; i < contxtArr.Length; i++)
                {
                    T instance = new T();
                    T t = instance.Parse(contxtArr[i]) as T;
                    if (t != null)
                    {
                        list.Add(t);
                    }
                }
            }
            return list;
           
        }

        public static string Combine<T>(List<T> list) where T:IEntity
        {
            StringBuilder sb = new StringBuilder();
            if (list != null)
            {
                foreach (var item in list)
                {                   
                    sb.Append(ScanHelper.ItemSplitorChar).Append(item.ToString());
                }
                if (sb.Length > 0)
                {
                    // Drops the leading separator, so "|x|y" becomes "x|y".
                    sb.Remove(0, 1);
                }
            }
            return sb.ToString();
        }
    }
}
