/*
 * Holds the header of a stock-limit template, tied to a company and a warehouse, and owns that
 * template's detail rows. If no template ID was set, one is created on first read. The detail list
 * is also created on first read and bound to this header as its parent, under the property name
 * recorded for it. The FKColumnPair attribute pairs the header's TemplateID with the detail's
 * TemplateID. Scalar setters skip equal values and otherwise wrap the field write in the base's
 * changing and changed calls, and the XmlArray attributes give the list its element names in XML.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 库存预警模板: the stock limits a company applies to a warehouse's parts by price band
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTStockGuardTemplate", "PTStockGuardTemplate", "MsSqlServer", "库存预警模板", true)]
    public class PTStockGuardTemplate : PersistenceEntity
    {
        public const string OBJECT_NAME = "PTStockGuardTemplate";
        /// <summary>
        /// The constants give each property's name for change notifications; the detail list has no
        /// constant, and its name appears as a literal in the getter instead.
        /// </summary>
        public const string PTStockGuardTemplate_TemplateID = "TemplateID";
        public const string PTStockGuardTemplate_CompanyCode = "CompanyCode";
        public const string PTStockGuardTemplate_WarehouseCode = "WarehouseCode";
        public const string PTStockGuardTemplate_TemplateName = "TemplateName";
        public const string PTStockGuardTemplate_DataTimeStamp = "DataTimeStamp";

        private string m_TemplateID;
        private string m_CompanyCode;
        private string m_WarehouseCode;
        private string m_TemplateName;
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// Stays null until StockGuardTemplateDetailList is first read or assigned.
        /// </summary>
        private PersistenceCollection<PTStockGuardTemplateDetail> m_StockGuardTemplateDetailList;

        public PTStockGuardTemplate()
        {
        }

        /// <summary>
        /// 模板编号
        /// </summary>
        [Column(1, "Code", "TemplateID", "TemplateID", "模板编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string TemplateID
        {
            get
            {
                // If no ID was assigned, the first read stores NewID() directly in the field, so
                // no change events fire and every later read returns that same value; until that
                // first read the field is null.
                if (m_TemplateID == null)
                    m_TemplateID = NewID();
                return m_TemplateID;
            }
            set
            {
                // Assigning null clears the ID, so the next read generates a new one.
                if (m_TemplateID == value) return;
                string oldValue = m_TemplateID;
                OnPropertyValueChanging(this, PTStockGuardTemplate_TemplateID, oldValue, value);
                m_TemplateID = value;
                OnPropertyValueChanged(this, PTStockGuardTemplate_TemplateID, oldValue, value);
            }
        }

        /// <summary>
        /// 公司
        /// </summary>
        [Column(2, "", "CompanyCode", "CompanyCode", "公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                OnPropertyValueChanging(this, PTStockGuardTemplate_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, PTStockGuardTemplate_CompanyCode, oldValue, value);
            }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Column(3, "", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTStockGuardTemplate_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTStockGuardTemplate_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 模板名称
        /// </summary>
        [Column(4, "", "TemplateName", "TemplateName", "模板名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TemplateName
        {
            get { return m_TemplateName; }
            set
            {
                if (m_TemplateName == value) return;
                string oldValue = m_TemplateName;
                OnPropertyValueChanging(this, PTStockGuardTemplate_TemplateName, oldValue, value);
                m_TemplateName = value;
                OnPropertyValueChanged(this, PTStockGuardTemplate_TemplateName, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(5, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTStockGuardTemplate_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTStockGuardTemplate_DataTimeStamp, oldValue, value);
            }
        }

        [FKColumnPair(1, "TemplateID", "TemplateID")]
        [XmlArray("StockGuardTemplateDetailList")]
        [XmlArrayItem("PTStockGuardTemplateDetail", typeof(PTStockGuardTemplateDetail))]
        public PersistenceCollection<PTStockGuardTemplateDetail> StockGuardTemplateDetailList
        {
            get
            {
                // Each read checks the list: it creates the list if none exists, then sets Parent
                // and PropertyNameAsChild only where they are unset. A list assigned through the
                // setter is therefore bound on its next read, and a parent that is already set is
                // kept.
                if (m_StockGuardTemplateDetailList == null)
                    m_StockGuardTemplateDetailList = new PersistenceCollection<PTStockGuardTemplateDetail>();
                if (m_StockGuardTemplateDetailList.Parent == null)
                    m_StockGuardTemplateDetailList.Parent = this;
                if (m_StockGuardTemplateDetailList.PropertyNameAsChild == null)
                    m_StockGuardTemplateDetailList.PropertyNameAsChild = "StockGuardTemplateDetailList";
                return m_StockGuardTemplateDetailList;
            }
            // The setter stores the list as given, without binding it; binding waits for the next
            // get, and assigning null makes the next get create a new empty list.
            set { m_StockGuardTemplateDetailList = value; }
        }

        /// <summary>A new detail row of the template (its TemplateID set), in its detail list.</summary>
        public PTStockGuardTemplateDetail AppendStockGuardTemplateDetail()
        {
            // Going through the getter makes sure the list exists and knows its parent before
            // AddNew is called.
            return StockGuardTemplateDetailList.AddNew();
        }
    }
}
