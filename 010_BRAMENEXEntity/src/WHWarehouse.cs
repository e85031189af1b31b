/*
 * Entity for the warehouse table: scalar properties for codes, contact details and settings, plus
 * a reference to the owning company, a child collection of slots and a check for activity history.
 * Scalar setters compare with the stored value, and only on a difference call the inherited
 * Changing hook, store the value, then call the Changed hook. CompanyRef and SlotsList skip those
 * hooks, and their getters tag the child object with its property name on read. The two-argument
 * constructor sets Company and WarehouseCode before the inherited Retrieve, and HavingBizData
 * filters history by those same two values.
 */
namespace BRAMENEX.Entity
{
	using System;
	using G2.Glob;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;

/// <summary>
/// WHWarehouse Entity 类定义 
/// </summary>
	[Serializable]
	[Table("TORLALIO", "WHWarehouse", "WHWarehouse", "MsSqlServer", "仓库资料", false)]
	public class WHWarehouse : PersistenceEntity
    {
	#region 1.类属性字段定义

		/// <summary>
		/// WHWarehouse 实体对象名 
		/// </summary>
		public const string  OBJECT_NAME = "WHWarehouse";


        #region 类属性字段定义

        /// <summary>
        /// WarehouseCode 系统定义的对象名称 
        /// 仓库编码 
        /// 数据类型: NVarChar(20)  
        /// </summary>
		public const string  WHWarehouse_WarehouseCode = "WarehouseCode";

        /// <summary>
        /// Company 系统定义的对象名称 
        /// 所属公司 
        /// 数据类型: NVarChar(30) Key 
        /// FK: OGCompany.CompanyCode  
        /// </summary>
		public const string  WHWarehouse_Company = "Company";

        /// <summary>
        /// ShortName 系统定义的对象名称 
        /// 简称 
        /// 数据类型: NVarChar(50) Null 
        /// </summary>
		public const string  WHWarehouse_ShortName = "ShortName";

        /// <summary>
        /// Address 系统定义的对象名称 
        /// 仓库地址 
        /// 数据类型: NVarChar(255) Null 
        /// </summary>
		public const string  WHWarehouse_Address = "Address";

        /// <summary>
        /// Contacter 系统定义的对象名称 
        /// 联系人 
        /// 数据类型: NVarChar(50) Null 
        /// </summary>
		public const string  WHWarehouse_Contacter = "Contacter";

        /// <summary>
        /// Tel 系统定义的对象名称 
        /// 联系电话 
        /// 数据类型: NVarChar(20) Null 
        /// </summary>
		public const string  WHWarehouse_Tel = "Tel";

        /// <summary>
        /// Fax 系统定义的对象名称 
        /// 传真 
        /// 数据类型: NVarChar(20) Null 
        /// </summary>
		public const string  WHWarehouse_Fax = "Fax";

        /// <summary>
        /// OUID 系统定义的对象名称 
        /// 编码 
        /// 数据类型: VarChar(10) Null 
        /// </summary>
		public const string  WHWarehouse_OUID = "OUID";

        #endregion


        /// <summary>
		/// WHWarehouse 构造函数 
		/// </summary>
		public WHWarehouse()
		{
		}

	#endregion

	#region WHWarehouse Properties

		/// <summary>
		/// Warehouse code, one of the two values the two-argument constructor sets before Retrieve
		/// and HavingBizData filters on; null until set.
		/// </summary>
		private string m_WarehouseCode;

		/// <summary>
		/// WarehouseCode
		/// 仓库编码 
		/// 数据类型: NVarChar(20)  
		/// </summary>
		[Column( 1, "", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 20,-1, true, false, false, false, 1, 1, false, false, false)]
		public string WarehouseCode
		{
			get { return m_WarehouseCode; }
			set
			{
				if (m_WarehouseCode != value)
				{
					string oldValue = m_WarehouseCode;
					OnPropertyValueChanging(this, WHWarehouse_WarehouseCode, oldValue, value);
					m_WarehouseCode = value;
					OnPropertyValueChanged(this, WHWarehouse_WarehouseCode, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Owning company code; the CompanyRef setter overwrites it with the referenced company's
		/// CompanyCode, and HavingBizData filters on it.
		/// </summary>
		private string m_Company;

		/// <summary>
		/// Company
		/// 所属公司 
		/// 数据类型: NVarChar(30) Key 
		/// FK: OGCompany.CompanyCode  
		/// </summary>
		[Column( 2, "Code", "Company", "Company", "所属公司", "NVarChar", 30,-1, true, true, false, false, 0, 0, false, false, false)]
		public string Company
		{
			get { return m_Company; }
			set
			{
				if (m_Company != value)
				{
					string oldValue = m_Company;
					OnPropertyValueChanging(this, WHWarehouse_Company, oldValue, value);
					m_Company = value;
					OnPropertyValueChanged(this, WHWarehouse_Company, oldValue, value);
				}
			}
		}

		private string m_ShortName;

		/// <summary>
		/// ShortName
		/// 简称 
		/// 数据类型: NVarChar(50) Null 
		/// </summary>
		[Column( 6, "", "ShortName", "ShortName", "简称", "NVarChar", 50,-1, false, false, true, false, 1, 1, false, false, false)]
		public string ShortName
		{
			get { return m_ShortName; }
			set
			{
				if (m_ShortName != value)
				{
					string oldValue = m_ShortName;
					OnPropertyValueChanging(this, WHWarehouse_ShortName, oldValue, value);
					m_ShortName = value;
					OnPropertyValueChanged(this, WHWarehouse_ShortName, oldValue, value);
				}
			}
		}

		private string m_Address;

		/// <summary>
		/// Address
		/// 仓库地址 
		/// 数据类型: NVarChar(255) Null 
		/// </summary>
		[Column( 8, "地址", "Address", "Address", "仓库地址", "NVarChar", 255,-1, false, false, true, false, 1, 1, false, false, false)]
		public string Address
		{
			get { return m_Address; }
			set
			{
				if (m_Address != value)
				{
					string oldValue = m_Address;
					OnPropertyValueChanging(this, WHWarehouse_Address, oldValue, value);
					m_Address = value;
					OnPropertyValueChanged(this, WHWarehouse_Address, oldValue, value);
				}
			}
		}

		private string m_Contacter;

		/// <summary>
		/// Contacter
		/// 联系人 
		/// 数据类型: NVarChar(50) Null 
		/// </summary>
		[Column( 9, "", "Contacter", "Contacter", "联系人", "NVarChar", 50,-1, false, false, true, false, 1, 1, false, false, false)]
		public string Contacter
		{
			get { return m_Contacter; }
			set
			{
				if (m_Contacter != value)
				{
					string oldValue = m_Contacter;
					OnPropertyValueChanging(this, WHWarehouse_Contacter, oldValue, value);
					m_Contacter = value;
					OnPropertyValueChanged(this, WHWarehouse_Contacter, oldValue, value);
				}
			}
		}

		private string m_Tel;

		/// <summary>
		/// Tel
		/// 联系电话 
		/// 数据类型: NVarChar(20) Null 
		/// </summary>
		[Column( 10, "电话", "Tel", "Tel", "联系电话", "NVarChar", 20,-1, false, false, true, false, 1, 1, false, false, false)]
		public string Tel
		{
			get { return m_Tel; }
			set
			{
				if (m_Tel != value)
				{
					string oldValue = m_Tel;
					OnPropertyValueChanging(this, WHWarehouse_Tel, oldValue, value);
					m_Tel = value;
					OnPropertyValueChanged(this, WHWarehouse_Tel, oldValue, value);
				}
			}
		}

		private string m_Fax;

		/// <summary>
		/// Fax
		/// 传真 
		/// 数据类型: NVarChar(20) Null 
		/// </summary>
		[Column( 11, "电话", "Fax", "Fax", "传真", "NVarChar", 20,-1, false, false, true, false, 1, 1, false, false, false)]
		public string Fax
		{
			get { return m_Fax; }
			set
			{
				if (m_Fax != value)
				{
					string oldValue = m_Fax;
					OnPropertyValueChanging(this, WHWarehouse_Fax, oldValue, value);
					m_Fax = value;
					OnPropertyValueChanged(this, WHWarehouse_Fax, oldValue, value);
				}
			}
		}
		/// <summary>
		/// Cached company object, holding whatever was last assigned through CompanyRef or filled
		/// by GetFKProperty; setting Company directly does not touch this field.
		/// </summary>
		private OGCompany m_CompanyRef;

        /// <summary>
        /// 本实体对象相关联的OGCompany对象 
        /// </summary>
        [XmlIgnore]
        [FKColumnPair(2, "CompanyCode", "Company")]
		public OGCompany CompanyRef
        {
            get
            {
                // Tags the company with the property name only when it has none yet, so a name set
                // elsewhere is kept; the tag is applied on read, not on assignment.
                if (m_CompanyRef != null && m_CompanyRef.PropertyNameAsChild == null)
                    m_CompanyRef.PropertyNameAsChild = "CompanyRef";

				return m_CompanyRef;
            }
            set
            {
                // A non-null company copies its CompanyCode into Company through that property's
                // setter, so Company's hooks fire. For example, assigning a company coded "C01"
                // while Company is "C02" raises one Company change. Assigning null leaves Company
                // as it was and only clears the cached object.
                if (value != null)
                    Company = value.CompanyCode;

                // The field is written after Company so the code is synced first; no hooks fire
                // for the reference itself.
                m_CompanyRef = value;
            }
        }
		
		/// <summary>
		/// 获取本对象关联的OGCompany对象，如果尚未存在则新建一个。
		/// </summary>
        /// <returns>OGCompany</returns>
		public OGCompany GetCompanyRef()
		{
			// Only a null cache triggers GetFKProperty, which is passed the property name as a
			// string that must stay equal to CompanyRef. The method then returns whatever the
			// field holds, with no further check.
			if(m_CompanyRef == null)
				GetFKProperty("CompanyRef");
			return m_CompanyRef; 
		}
		/// <summary>
		/// Child slots; the field may be null until SlotsList is first read.
		/// </summary>
		private PersistenceCollection<WHSlots> m_SlotsList;

        /// <summary>
        /// 以本对象为主对象，包含的WHSlots对象集合 
        /// </summary>
		[XmlArrayItem("WHSlots", typeof(WHSlots))]
        [FKColumnPair(1, "Company", "CompanyCode")]
        [FKColumnPair(2, "WarehouseCode", "WarehouseCode")]
        [XmlArray("SlotsList")]
		public PersistenceCollection<WHSlots> SlotsList
		{
		    get 
            { 
                // Reading never returns null, because an empty collection is created on demand, so
                // callers can add slots to it directly.
                if (m_SlotsList == null)
                    m_SlotsList = new PersistenceCollection<WHSlots>();
                
                // Parent and the child name are set only when missing. A collection assigned
                // through the setter is therefore attached to this warehouse on its next read, not
                // at assignment, and one whose Parent is already another object keeps that Parent.
                if (m_SlotsList.Parent == null)
                    m_SlotsList.Parent = this;

                if (m_SlotsList.PropertyNameAsChild == null)
                    m_SlotsList.PropertyNameAsChild = "SlotsList";

                return m_SlotsList; 
		    }
            set
            {
                // Stores the value as given, null included, without hooks and without setting
                // Parent; a null here makes the next read create a fresh empty collection.
                m_SlotsList = value; 
            }
		}
		private string m_OUID;

		/// <summary>
		/// OUID
		/// 编码 
		/// 数据类型: VarChar(10) Null 
		/// </summary>
		[Column( 25, "Code", "OUID", "OUID", "编码", "VarChar", 10,-1, false, false, false, false, 1, 1, false, false, false)]
		public string OUID
		{
			get { return m_OUID; }
			set
			{
				// Same guarded sequence as the other string properties: no hooks when the code is
				// unchanged by content.
				if (m_OUID != value)
				{
					string oldValue = m_OUID;
					OnPropertyValueChanging(this, WHWarehouse_OUID, oldValue, value);
					m_OUID = value;
					OnPropertyValueChanged(this, WHWarehouse_OUID, oldValue, value);
				}
			}
		}

        #endregion

		#region members of the SYSATIX client (007)
		/// <summary>
		/// Property-name constants for the extra columns below, passed to the change hooks by their
		/// setters.
		/// </summary>
		public const string WHWarehouse_ExternalCode = "ExternalCode";
		public const string WHWarehouse_WarehouseType = "WarehouseType";
		public const string WHWarehouse_TurnoverRate = "TurnoverRate";
		public const string WHWarehouse_IsDefault = "IsDefault";
		public const string WHWarehouse_Mail = "Mail";
		public const string WHWarehouse_AutoSlotNumber = "AutoSlotNumber";
		public const string WHWarehouse_Status = "Status";
		/// <summary>
		/// Backing fields: the strings start as null, TurnoverRate as 0 and the two flags as false
		/// until assigned.
		/// </summary>
		private string m_ExternalCode;
		private string m_WarehouseType;
		private decimal m_TurnoverRate;
		private bool m_IsDefault;
		private string m_Mail;
		private bool m_AutoSlotNumber;
		private string m_Status;

		/// <summary>
		/// 外部编码
		/// </summary>
		[Column(26, "", "ExternalCode", "ExternalCode", "外部编码", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ExternalCode
		{
			get { return m_ExternalCode; }
			set
			{
				// An early return replaces the wrapping if used above, with the same effect: an
				// equal value by content raises no hooks.
				if (m_ExternalCode == value) return;
				string oldValue = m_ExternalCode;
				OnPropertyValueChanging(this, WHWarehouse_ExternalCode, oldValue, value);
				m_ExternalCode = value;
				OnPropertyValueChanged(this, WHWarehouse_ExternalCode, oldValue, value);
			}
		}

		/// <summary>
		/// 仓库类型
		/// </summary>
		[Column(27, "", "WarehouseType", "WarehouseType", "仓库类型", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string WarehouseType
		{
			get { return m_WarehouseType; }
			set
			{
				if (m_WarehouseType == value) return;
				string oldValue = m_WarehouseType;
				OnPropertyValueChanging(this, WHWarehouse_WarehouseType, oldValue, value);
				m_WarehouseType = value;
				OnPropertyValueChanged(this, WHWarehouse_WarehouseType, oldValue, value);
			}
		}

		/// <summary>
		/// 库存周转率
		/// </summary>
		[Column(28, "", "TurnoverRate", "TurnoverRate", "库存周转率", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal TurnoverRate
		{
			get { return m_TurnoverRate; }
			set
			{
				// Decimal equality ignores trailing zeros, so changing 1.5 to 1.50 raises no
				// hooks. The setter does no rounding, so 1.234 is kept as given in memory although
				// the column is declared with two decimals.
				if (m_TurnoverRate == value) return;
				decimal oldValue = m_TurnoverRate;
				OnPropertyValueChanging(this, WHWarehouse_TurnoverRate, oldValue, value);
				m_TurnoverRate = value;
				OnPropertyValueChanged(this, WHWarehouse_TurnoverRate, oldValue, value);
			}
		}

		/// <summary>
		/// 是缺省仓库
		/// </summary>
		[Column(29, "", "IsDefault", "IsDefault", "是缺省仓库", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool IsDefault
		{
			get { return m_IsDefault; }
			set
			{
				// For bools only a real flip, false to true or back, reaches the hooks.
				if (m_IsDefault == value) return;
				bool oldValue = m_IsDefault;
				OnPropertyValueChanging(this, WHWarehouse_IsDefault, oldValue, value);
				m_IsDefault = value;
				OnPropertyValueChanged(this, WHWarehouse_IsDefault, oldValue, value);
			}
		}

		/// <summary>
		/// 邮件
		/// </summary>
		[Column(30, "", "Mail", "Mail", "邮件", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Mail
		{
			get { return m_Mail; }
			set
			{
				if (m_Mail == value) return;
				string oldValue = m_Mail;
				OnPropertyValueChanging(this, WHWarehouse_Mail, oldValue, value);
				m_Mail = value;
				OnPropertyValueChanged(this, WHWarehouse_Mail, oldValue, value);
			}
		}

		/// <summary>
		/// 库位自动编码
		/// </summary>
		[Column(31, "", "AutoSlotNumber", "AutoSlotNumber", "库位自动编码", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool AutoSlotNumber
		{
			get { return m_AutoSlotNumber; }
			set
			{
				// Same flip-only rule as IsDefault: setting true on a warehouse already set to
				// true does nothing.
				if (m_AutoSlotNumber == value) return;
				bool oldValue = m_AutoSlotNumber;
				OnPropertyValueChanging(this, WHWarehouse_AutoSlotNumber, oldValue, value);
				m_AutoSlotNumber = value;
				OnPropertyValueChanged(this, WHWarehouse_AutoSlotNumber, oldValue, value);
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		[Column(32, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Status
		{
			get { return m_Status; }
			set
			{
				if (m_Status == value) return;
				string oldValue = m_Status;
				OnPropertyValueChanging(this, WHWarehouse_Status, oldValue, value);
				m_Status = value;
				OnPropertyValueChanged(this, WHWarehouse_Status, oldValue, value);
			}
		}

		/// <summary>
		/// Loads the warehouse of the company with the given code; IsPersistent tells whether it exists.
		/// </summary>
		public WHWarehouse(string company, string warehouseCode)
		{
			// Both key parts go through their setters before Retrieve, so anything Retrieve reads
			// from this object already carries them; assigning them after Retrieve would leave it
			// running with null codes.
			Company = company;
			WarehouseCode = warehouseCode;
			Retrieve();
		}

		/// <summary>
		/// Whether vehicles have moved through the warehouse (rows of WHActivityHistory controlled by it).
		/// </summary>
		public bool HavingBizData()
		{
			// A new collection is built on every call, so the answer is never cached and reflects
			// the data at call time.
			PersistenceCollection<WHActivityHistory> list = new PersistenceCollection<WHActivityHistory>();
			// Filters history rows with two equality conditions, ControlCompany against Company
			// and ControlWarehouse against WarehouseCode, both read from this object at call time.
			list.Retrieve(new QLCondition(SelectionTypes.Equal, "ControlCompany", Company), new QLCondition(SelectionTypes.Equal, "ControlWarehouse", WarehouseCode));
			// Any matching row gives true; zero rows give false.
			return list.Count > 0;
		}
		#endregion
    }
}
