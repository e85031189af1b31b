namespace ALLATRO.UI.Controls
{
    /// <summary>Input rule of a text editor (set by the designers).</summary>
    public enum EditMaskType
    {
        None, DefaultMask, Text, String, GeneralString, LeftString, Common, NAME, Numeric, PriciePositive,
        Chinese, ChineseOnly, FixedEn, UpperCase, UpperCaseLetterOrDigit, NumbersAndLettersWithMiddleLine,
        RegEx, Regex = RegEx
    }

    /// <summary>Input form of a date editor (set by the designers).</summary>
    public enum EditMaskMode
    {
        None, Date, NormalDate, DateTime, DateTimeMask, DefaultDateTime, IncludeTime, Time, TimeNoSeconds,
        Year, YearMonthDay, YMD, MMDDYYYY, GeneralString, MarkText, MaskedInput, TextMaskBoxMode, UseEdit, LostFocus
    }
}
