/*
 * MessageScope turns one MCReceiptRange into a scope type, a filter type and a list of values, all
 * at construction time. InitValues first sets defaults: ScopeType 公司范围, DisplayText and a single
 * ScopeValues entry both set to ALL_COMPANIES. It then overwrites these from the range's text
 * fields. DisplayText is not changed by the parsed range.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;

namespace MC.Entity.Partial
{
    public class MessageScope
    {
        private const string FULL_PATH = "各级单位";
        private const string ALL_OFFICES = "部门类型";
        private const string ALL_EMPLOYEES = "全体人员";
        private const string ALL_COMPANIES = "所有单位";

        private MCReceiptRange Range;

        public MessageScope(MCReceiptRange mRange)
        {
            Range = mRange;
            InitValues(Range);
        }

        private void InitValues(MCReceiptRange r)
        {
            ScopeType = ScopeTypes.公司范围;
            DisplayText = ALL_COMPANIES;
            ScopeValues = new List<string>();
            ScopeValues.Add(ALL_COMPANIES);
            try
            {
                // Only parts 0 and 1 are read, and only when a backslash is present. For example,
                // "组织层次\公司" gives ScopeType 组织层次 and FilterType 公司. Enum.Parse also accepts
                // numeric text such as "2".
                string[] values = r.RangeType.Split('\\');
                if (values.Length > 1)
                {
                    ScopeType = (ScopeTypes)Enum.Parse(typeof(ScopeTypes), values[0]);
                    FilterType = (FilterTypes)Enum.Parse(typeof(FilterTypes), values[1]);
                }

                // A null or empty RangeValue keeps the ALL_COMPANIES default. Otherwise the
                // default is replaced, so "A,,B" yields three entries, including an empty one.
                if (!string.IsNullOrEmpty(r.RangeValue))
                {
                    ScopeValues.Clear();
                    string[] rangevalues = r.RangeValue.Split(',');

                    foreach (string s in rangevalues)
                    {
                        ScopeValues.Add(s);
                    }
                }
            }
            catch
            {
            }
        }

        private string displayText;
        public string DisplayText
        {
            get { return displayText; }
            set { displayText = value; }
        }

        List<string> scopeValues;
        public List<string> ScopeValues
        {
            get { return scopeValues; }
            set { scopeValues = value; }
        }

        ScopeTypes scopeType = ScopeTypes.部门类型;
        public ScopeTypes ScopeType
        {
            get { return scopeType; }
            set
            {
                scopeType = value;
            }
        }

        /// <summary>
        /// FilterType keeps 部门 unless RangeType contains a backslash and parses.
        /// </summary>
        FilterTypes filterType = FilterTypes.部门;
        public FilterTypes FilterType
        {
            get { return filterType; }
            set
            {
                filterType = value;
            }
        }
    }
}
