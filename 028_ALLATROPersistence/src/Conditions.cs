using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ALLATRO.Persistence
{
    /// <summary>One condition of a query: attribute, comparison and value (object[] for In/NotIn).</summary>
    [Serializable]
    public class QLCondition
    {
        public QLCondition()
        {
        }

        public QLCondition(SelectionTypes selectionType, string attrName, object attrValue)
        {
            SelectionType = selectionType;
            AttrName = attrName;
            AttrValue = attrValue;
        }

        public QLCondition(SelectionTypes selectionType, string attrName, object attrValue, BooleanOperatorType booleanOperator)
            : this(selectionType, attrName, attrValue)
        {
            BooleanOperator = booleanOperator;
        }

        public SelectionTypes SelectionType { get; set; }
        public string AttrName { get; set; }
        public object AttrValue { get; set; }
        public BooleanOperatorType BooleanOperator { get; set; }

        // the names 046 gives AttrName and AttrValue
        [System.Xml.Serialization.XmlIgnore]
        public string DataField { get { return AttrName; } set { AttrName = value; } }
        [System.Xml.Serialization.XmlIgnore]
        public object DataObject { get { return AttrValue; } set { AttrValue = value; } }
    }

    /// <summary>An equality condition: the attribute equals the value.</summary>
    [Serializable]
    public class QLEqualCondition : QLCondition
    {
        public QLEqualCondition(string attrName, object attrValue)
            : base(SelectionTypes.EqualTo, attrName, attrValue)
        {
        }
    }

    /// <summary>A list condition: the attribute is one of the values.</summary>
    [Serializable]
    public class QLInCondition : QLCondition
    {
        public QLInCondition(string attrName, object[] attrValues)
            : base(SelectionTypes.In, attrName, attrValues)
        {
        }
    }

    /// <summary>Conditions that are written together in brackets and joined to the other groups by BooleanOperator.</summary>
    [Serializable]
    public class QLConditionGroup
    {
        public QLConditionGroup()
        {
        }

        public QLConditionGroup(QLCondition[] conditionGroup, BooleanOperatorType booleanOperator)
        {
            ConditionGroup = conditionGroup;
            BooleanOperator = booleanOperator;
        }

        /// <summary>Conditions that all hold.</summary>
        public QLConditionGroup(QLCondition[] conditionGroup)
            : this(conditionGroup, BooleanOperatorType.And)
        {
        }

        public QLConditionGroup(QLCondition condition, BooleanOperatorType booleanOperator)
            : this(new QLCondition[] { condition }, booleanOperator)
        {
        }

        public QLCondition[] ConditionGroup { get; set; }
        public BooleanOperatorType BooleanOperator { get; set; }
    }

    /// <summary>
    /// Base of the query objects of stored-procedure queries: the broker calls ProcedureName on
    /// DataSourceName with one argument, the object's XML (GetXml).
    /// </summary>
    [Serializable]
    public class QueryCondition
    {
        [XmlIgnore]
        public string ProcedureName { get; set; }

        [XmlIgnore]
        public string DataSourceName { get; set; }

        /// <summary>Paging of the procedure queries: the page asked for (1-based) and its size; the procedure's counts and the call's seconds come back in the rest.</summary>
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public int RecordCount { get; set; }
        public int PageCount { get; set; }
        [XmlIgnore]
        public int ExcutedTime { get; set; }

        /// <summary>The condition serialized as XML (no declaration, no namespaces).</summary>
        public virtual string GetXml()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                serializer.Serialize(writer, this, ns);
            }
            return sb.ToString();
        }

        /// <summary>
        /// A date bound as text for the XML: the start of the day for a lower bound, its last second
        /// for an upper bound; null (left out of the XML) when the date is not set.
        /// </summary>
        protected string D2Str(DateTime date, bool isFrom)
        {
            if (date <= new DateTime(1900, 1, 1))
                return null;
            return date.ToString(isFrom ? "yyyy-MM-dd 00:00:00" : "yyyy-MM-dd 23:59:59", CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a date written by D2Str; empty text is an unset date.</summary>
        protected DateTime Str2D(string value)
        {
            DateTime date;
            if (string.IsNullOrEmpty(value) || !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return DateTime.MinValue;
            return date;
        }
    }
}
