using System;
using System.Text;

namespace ALLATRO.Utils
{
    /// <summary>
    /// Spelling codes of Chinese names: the first letter of each character's pinyin, for retrieval
    /// codes, user codes and mnemonics. Letters and digits are kept; a character that is neither
    /// and is no first-level GB2312 hanzi (the ones the GB2312 table orders by pinyin) is skipped.
    /// </summary>
    public static class SpellUtils
    {
        // First GB2312 code of each initial among the first-level hanzi (0xB0A1-0xD7F9, in pinyin order).
        private static readonly int[] Starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC,
            0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        private static Encoding gb2312;

        /// <summary>
        /// Initials in capitals: 张三丰 gives "ZSF".
        /// </summary>
        public static string GetSpell(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                char initial = GetInitial(c);
                if (initial != '\0') sb.Append(initial);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Initials in small letters, as mnemonics are written: 火花塞 gives "hhs".
        /// </summary>
        public static string GetSpell2(string text)
        {
            string spell = GetSpell(text);
            return spell == null ? null : spell.ToLowerInvariant();
        }

        private static char GetInitial(char c)
        {
            if (c < 128)
                return char.IsLetterOrDigit(c) ? char.ToUpperInvariant(c) : '\0';
            if (gb2312 == null)
                gb2312 = Encoding.GetEncoding(936);
            byte[] bytes = gb2312.GetBytes(new char[] { c });
            if (bytes.Length != 2) return '\0';
            int code = bytes[0] << 8 | bytes[1];
            for (int i = 0; i < Letters.Length; i++)
            {
                if (code >= Starts[i] && code < Starts[i + 1])
                    return Letters[i];
            }
            return '\0';
        }
    }
}
