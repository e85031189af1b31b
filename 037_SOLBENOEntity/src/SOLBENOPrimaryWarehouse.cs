/*
 * Holds one primary-warehouse row that pairs a WarehouseCode with a CompanyCode, a type and a
 * name, plus a reference to the SOLBENOWarehouse it names. Every setter raises
 * OnPropertyValueChanging before storing a new value and OnPropertyValueChanged after, and only
 * when the value actually differs. Assigning Warehouse copies its code through the WarehouseCode
 * setter, so that change is reported as well. Its table attribute names SOLBENO where the other
 * entities name TORLALIO.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
namespace SOLBENO.Entity{
    
    [Serializable]
	[Table("SOLBENO", "SOLBENOPrimaryWarehouse", "SOLBENOPrimaryWarehouse", "MsSqlServer", "SOLBENOPrimaryWarehouse", false)]
    public class SOLBENOPrimaryWarehouse : PersistenceEntity
    {
		
		/// <summary>
		/// Field-name constants, which are also passed as the property name to the change events.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOPrimaryWarehouse";
		public const string SOLBENOPrimaryWarehouse_WarehouseCode = "WarehouseCode";
		public const string SOLBENOPrimaryWarehouse_CompanyCode = "CompanyCode";
		public const string SOLBENOPrimaryWarehouse_WarehouseType = "WarehouseType";
		public const string SOLBENOPrimaryWarehouse_WarehouseName = "WarehouseName";
		
		#region Attributes
        private string m_WarehouseCode;
        ///<summary>
        ///编码
        ///</summary>
	    [Column(1, "编码", SOLBENOPrimaryWarehouse_WarehouseCode, "WarehouseCode", "WarehouseCode", "NVarChar", 20, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Other)]
	    public string WarehouseCode
        {
            get
            {
                return m_WarehouseCode;
            }
            set
            {
                // Strings are compared by value, so assigning an equal string raises no events.
                // When the value differs, the changing event receives the old and new values
                // before the field is written, and the changed event receives them after.
                if (m_WarehouseCode != value)
                {	
					string mOldValue = m_WarehouseCode;
					this.OnPropertyValueChanging(this, SOLBENOPrimaryWarehouse_WarehouseCode, mOldValue, value);
                	this.m_WarehouseCode = value;
					this.OnPropertyValueChanged(this, SOLBENOPrimaryWarehouse_WarehouseCode, mOldValue, value);
				}
            }
        }
        /// <summary>
        /// This property and the two after it follow the WarehouseCode pattern; only the constant
        /// passed to the events differs.
        /// </summary>
        private string m_CompanyCode;
        ///<summary>
        ///CompanyCode
        ///</summary>
	    [Column(2, "", SOLBENOPrimaryWarehouse_CompanyCode, "CompanyCode", "CompanyCode", "NVarChar", 30, -1, false, false, false, false, 0, 0, false, false, false, null, FieldDomainType.Other)]
	    public string CompanyCode
        {
            get
            {
                return m_CompanyCode;
            }
            set
            {
                if (m_CompanyCode != value)
                {	
					string mOldValue = m_CompanyCode;
					this.OnPropertyValueChanging(this, SOLBENOPrimaryWarehouse_CompanyCode, mOldValue, value);
                	this.m_CompanyCode = value;
					this.OnPropertyValueChanged(this, SOLBENOPrimaryWarehouse_CompanyCode, mOldValue, value);
				}
            }
        }
        private string m_WarehouseType;
        ///<summary>
        ///WarehouseType
        ///</summary>
	    [Column(3, "", SOLBENOPrimaryWarehouse_WarehouseType, "WarehouseType", "WarehouseType", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
	    public string WarehouseType
        {
            get
            {
                return m_WarehouseType;
            }
            set
            {
                if (m_WarehouseType != value)
                {	
					string mOldValue = m_WarehouseType;
					this.OnPropertyValueChanging(this, SOLBENOPrimaryWarehouse_WarehouseType, mOldValue, value);
                	this.m_WarehouseType = value;
					this.OnPropertyValueChanged(this, SOLBENOPrimaryWarehouse_WarehouseType, mOldValue, value);
				}
            }
        }
        private string m_WarehouseName;
        ///<summary>
        ///名称
        ///</summary>
	    [Column(4, "名称", SOLBENOPrimaryWarehouse_WarehouseName, "WarehouseName", "WarehouseName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
	    public string WarehouseName
        {
            get
            {
                return m_WarehouseName;
            }
            set
            {
                if (m_WarehouseName != value)
                {	
					string mOldValue = m_WarehouseName;
					this.OnPropertyValueChanging(this, SOLBENOPrimaryWarehouse_WarehouseName, mOldValue, value);
                	this.m_WarehouseName = value;
					this.OnPropertyValueChanged(this, SOLBENOPrimaryWarehouse_WarehouseName, mOldValue, value);
				}
            }
        }
		#endregion
		
		#region Variants
		
		/// <summary>
		/// Has no NonSerialized mark, unlike the company's references, so a cached warehouse goes
		/// into binary serialization with this entity.
		/// </summary>
		private SOLBENOWarehouse m_Warehouse;
		#endregion
		
		#region Constructors
		public SOLBENOPrimaryWarehouse()
		{
		}
		#endregion
		
		#region  Properties
        [FKColumnPair(1,"WarehouseCode","WarehouseCode")]
        [XmlIgnore]
		public SOLBENOWarehouse Warehouse
		{
			get{
				// Sets PropertyNameAsChild to "Warehouse" only when it is null, unlike
				// SOLBENOModel.Category, which overwrites it on every read.
				if (m_Warehouse!=null && m_Warehouse.PropertyNameAsChild==null) m_Warehouse.PropertyNameAsChild = "Warehouse";
				return m_Warehouse;
			}
			set{
                // A non-null warehouse copies its code through the WarehouseCode property, which
                // fires the change events if the code differs. Assigning null clears only the
                // cache.
                if (value != null)
                {
                    WarehouseCode = value.WarehouseCode;
                }
				m_Warehouse = value;
			}
		}

		public SOLBENOWarehouse GetWarehouse()
		{
            // This queries only when nothing is cached, unlike the Get methods on SOLBENOCompany,
            // which always query again.
            if (m_Warehouse == null) GetFKProperty("Warehouse");
			return m_Warehouse ;
		}
        #endregion
        #region Implement
        public override string XLCodeField { get { return ""; } }

        /// <summary>
        /// WarehouseName serves as the name field for the base class.
        /// </summary>
        public override string XLNameField { get { return SOLBENOPrimaryWarehouse_WarehouseName; } }
        #endregion
    }
}
