using System;
using System.Globalization;

namespace G2.Serial.Excel
{
    /// <summary>Converts the cell values read from an Excel sheet.</summary>
    public static class ExcelConvert
    {
        /// <summary>The value as T; an empty cell (null, DBNull) gives T's default.</summary>
        public static T ConvertTo<T>(this object value)
        {
            if (value == null || value is DBNull)
                return default(T);
            if (value is T)
                return (T)value;
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }
    }
}
