using System;

namespace PT.Entity
{
    /// <summary>
    /// Reads a status column (the name of an enum member) as the enum.
    /// </summary>
    internal static class EnumStatus
    {
        /// <summary>
        /// The member named by the text; the fallback when the text names none.
        /// </summary>
        public static T Parse<T>(string text, T fallback) where T : struct
        {
            T value;
            if (!string.IsNullOrEmpty(text) && Enum.TryParse(text, out value) && Enum.IsDefined(typeof(T), value))
                return value;
            return fallback;
        }
    }
}
