using System;
using System.Collections.Generic;
using System.Globalization;

namespace SMS.Entity
{
    /// <summary>
    /// The festivals of one day, for the holiday greeting rule (HolidayWishSenderDefine): feteValue
    /// is the festival of the solar (Gregorian) date, lunarFeteValue that of the Chinese lunar date
    /// (from ChineseLunisolarCalendar); each is "" when the day has none. A rule's festival name is
    /// compared with both.
    /// </summary>
    public class LunarDateCallanor
    {
        private static readonly Dictionary<string, string> SolarFetes = new Dictionary<string, string>
        {
            { "0101", "元旦" }, { "0214", "情人节" }, { "0308", "妇女节" }, { "0312", "植树节" }, { "0501", "劳动节" },
            { "0504", "青年节" }, { "0601", "儿童节" }, { "0701", "建党节" }, { "0801", "建军节" }, { "0910", "教师节" },
            { "1001", "国庆节" }, { "1225", "圣诞节" }
        };

        private static readonly Dictionary<string, string> LunarFetes = new Dictionary<string, string>
        {
            { "0101", "春节" }, { "0115", "元宵节" }, { "0505", "端午节" }, { "0707", "七夕节" }, { "0715", "中元节" },
            { "0815", "中秋节" }, { "0909", "重阳节" }, { "1208", "腊八节" }, { "1223", "小年" }
        };

        private static readonly ChineseLunisolarCalendar Calendar = new ChineseLunisolarCalendar();

        public string feteValue = string.Empty;

        public string lunarFeteValue = string.Empty;

        public int LunarYear;

        public int LunarMonth;

        public int LunarDay;

        public bool IsLeapMonth;

        public LunarDateCallanor(DateTime date)
        {
            date = date.Date;
            string solarKey = date.ToString("MMdd");
            if (SolarFetes.ContainsKey(solarKey))
                feteValue = SolarFetes[solarKey];

            LunarYear = Calendar.GetYear(date);
            int month = Calendar.GetMonth(date);
            int leapMonth = Calendar.GetLeapMonth(LunarYear);
            // With a leap month L in the year, months after it are numbered one higher; month L
            // itself is the leap repeat of month L - 1.
            IsLeapMonth = leapMonth > 0 && month == leapMonth;
            LunarMonth = (leapMonth > 0 && month >= leapMonth) ? month - 1 : month;
            LunarDay = Calendar.GetDayOfMonth(date);

            if (!IsLeapMonth)
            {
                string lunarKey = LunarMonth.ToString("00") + LunarDay.ToString("00");
                if (LunarFetes.ContainsKey(lunarKey))
                    lunarFeteValue = LunarFetes[lunarKey];
                // 除夕: the last day of the twelfth month, the day before 春节.
                else if (LunarMonth == 12 && Calendar.GetMonth(date.AddDays(1)) == 1)
                    lunarFeteValue = "除夕";
            }
        }
    }
}
