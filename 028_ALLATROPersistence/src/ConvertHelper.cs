using System;

namespace ALLATRO.Persistence
{
    /// <summary>Converts values read from the database (DBNull gives the type's empty value).</summary>
    public static class ConvertHelper
    {
        public static T ConvertTo<T>(this object value)
        {
            return (T)PersistenceEntity.ConvertValue(value, typeof(T));
        }
    }
}
