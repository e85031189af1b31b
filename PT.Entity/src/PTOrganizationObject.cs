/*
 * Turns companies and warehouses into one kind of tree node, each holding a code, a name, the code
 * of its parent node and a type word, so that both kinds sit in one list and a node's parent is
 * found where ParentCode equals another node's ObjectCode. A warehouse hangs under its main
 * warehouse, or under its company when it has none. A company hangs under its parent company. Each
 * property raises its change notifications only on a real change, and the two converting
 * constructors assign through those setters, so a new node has already raised one pair of
 * notifications for each field it set.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 组织树节点: a company or one of its warehouses in the organisation tree
    /// </summary>
    [Serializable]
    public class PTOrganizationObject : PersistenceEntity
    {
        /// <summary>
        /// These constants equal the property names and are passed as the property name to the
        /// change notifications.
        /// </summary>
        public const string OBJECT_NAME = "PTOrganizationObject";
        public const string PTOrganizationObject_ObjectCode = "ObjectCode";
        public const string PTOrganizationObject_ObjectName = "ObjectName";
        public const string PTOrganizationObject_ParentCode = "ParentCode";
        public const string PTOrganizationObject_ObjectType = "ObjectType";

        /// <summary>
        /// Backing fields start null and are written only through the property setters, the
        /// constructors included.
        /// </summary>
        private string m_ObjectCode;
        private string m_ObjectName;
        private string m_ParentCode;
        private string m_ObjectType;

        /// <summary>
        /// Leaves all four fields null; the properties can be filled afterwards one by one.
        /// </summary>
        public PTOrganizationObject()
        {
        }

        /// <summary>
        /// 编码
        /// </summary>
        [Column(1, "", "ObjectCode", "ObjectCode", "编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ObjectCode
        {
            get { return m_ObjectCode; }
            set
            {
                // String == compares content, so assigning an equal string returns here and raises
                // neither notification.
                if (m_ObjectCode == value) return;
                string oldValue = m_ObjectCode;
                // Changing fires with the old and new value while the field still holds the old
                // one, and Changed fires after the assignment; every setter in the document keeps
                // this order.
                OnPropertyValueChanging(this, PTOrganizationObject_ObjectCode, oldValue, value);
                m_ObjectCode = value;
                OnPropertyValueChanged(this, PTOrganizationObject_ObjectCode, oldValue, value);
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [Column(2, "", "ObjectName", "ObjectName", "名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ObjectName
        {
            get { return m_ObjectName; }
            set
            {
                if (m_ObjectName == value) return;
                string oldValue = m_ObjectName;
                OnPropertyValueChanging(this, PTOrganizationObject_ObjectName, oldValue, value);
                m_ObjectName = value;
                OnPropertyValueChanged(this, PTOrganizationObject_ObjectName, oldValue, value);
            }
        }

        /// <summary>
        /// 上级编码
        /// </summary>
        [Column(3, "", "ParentCode", "ParentCode", "上级编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ParentCode
        {
            get { return m_ParentCode; }
            set
            {
                if (m_ParentCode == value) return;
                string oldValue = m_ParentCode;
                OnPropertyValueChanging(this, PTOrganizationObject_ParentCode, oldValue, value);
                m_ParentCode = value;
                OnPropertyValueChanged(this, PTOrganizationObject_ParentCode, oldValue, value);
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        [Column(4, "", "ObjectType", "ObjectType", "类型", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ObjectType
        {
            get { return m_ObjectType; }
            set
            {
                if (m_ObjectType == value) return;
                string oldValue = m_ObjectType;
                OnPropertyValueChanging(this, PTOrganizationObject_ObjectType, oldValue, value);
                m_ObjectType = value;
                OnPropertyValueChanged(this, PTOrganizationObject_ObjectType, oldValue, value);
            }
        }

        /// <summary>
        /// A warehouse node under its main warehouse, or under its company when it has none.
        /// </summary>
        public PTOrganizationObject(PTWarehouse warehouse)
        {
            // A null warehouse throws NullReferenceException here, before any field is set.
            ObjectCode = warehouse.WarehouseCode;
            ObjectName = warehouse.WarehouseName;
            // IsNullOrEmpty treats null and "" alike. A warehouse W02 with MainWarehouse W01 gets
            // parent W01, while W01 with no main warehouse in company C01 gets parent C01.
            ParentCode = string.IsNullOrEmpty(warehouse.MainWarehouse) ? warehouse.CompanyCode : warehouse.MainWarehouse;
            // ObjectType is a fixed word, and it is the only field that tells a warehouse node
            // from a company node.
            ObjectType = "仓库";
        }

        /// <summary>
        /// A company node (an entity of the company table, read by its CompanyCode, CompanyName and ParentCompany).
        /// </summary>
        public PTOrganizationObject(PersistenceEntity company)
        {
            // The three values are read by attribute name from the entity and passed through
            // Convert.ToString before reaching the string setters.
            ObjectCode = Convert.ToString(company.GetAttributeValue("CompanyCode"));
            ObjectName = Convert.ToString(company.GetAttributeValue("CompanyName"));
            ParentCode = Convert.ToString(company.GetAttributeValue("ParentCompany"));
            // Like the warehouse constructor, this one assigns through the setters, so a
            // notification fires for each field that differs from null.
            ObjectType = "公司";
        }
    }
}
