namespace SYSATIX.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;

	/// <summary>
	/// A kind of code kept in the data dictionary (CDDictionary), with the rules its codes follow.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDDictionaryType", "CDDictionaryType", "MsSqlServer", "代码类型定义", false)]
	public class CDDictionaryType : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDDictionaryType";
		public const string CDDictionaryType_CodeType = "CodeType";
		public const string CDDictionaryType_ModelType = "ModelType";
		public const string CDDictionaryType_Description = "Description";
		public const string CDDictionaryType_Prefix = "Prefix";
		public const string CDDictionaryType_CodeLen = "CodeLen";
		public const string CDDictionaryType_IsFix = "IsFix";
		public const string CDDictionaryType_RegularExpression = "RegularExpression";
		public const string CDDictionaryType_IsSystem = "IsSystem";
		public const string CDDictionaryType_Remark = "Remark";

		private string m_CodeType;
		private string m_ModelType;
		private string m_Description;
		private string m_Prefix;
		private int m_CodeLen;
		private bool m_IsFix;
		private string m_RegularExpression;
		private bool m_IsSystem;
		private string m_Remark;
		private PersistenceCollection<CDDictionary> m_DictionaryList;

		public CDDictionaryType()
		{
		}

		/// <summary>
		/// 代码类型
		/// </summary>
		[Column(1, "", "CodeType", "CodeType", "代码类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CodeType
		{
			get { return m_CodeType; }
			set
			{
				if (m_CodeType == value) return;
				string oldValue = m_CodeType;
				OnPropertyValueChanging(this, CDDictionaryType_CodeType, oldValue, value);
				m_CodeType = value;
				OnPropertyValueChanged(this, CDDictionaryType_CodeType, oldValue, value);
			}
		}

		/// <summary>
		/// 业务模块
		/// </summary>
		[Column(2, "", "ModelType", "ModelType", "业务模块", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ModelType
		{
			get { return m_ModelType; }
			set
			{
				if (m_ModelType == value) return;
				string oldValue = m_ModelType;
				OnPropertyValueChanging(this, CDDictionaryType_ModelType, oldValue, value);
				m_ModelType = value;
				OnPropertyValueChanged(this, CDDictionaryType_ModelType, oldValue, value);
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		[Column(3, "", "Description", "Description", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDDictionaryType_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDDictionaryType_Description, oldValue, value);
			}
		}

		/// <summary>
		/// 代码前缀
		/// </summary>
		[Column(4, "", "Prefix", "Prefix", "代码前缀", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Prefix
		{
			get { return m_Prefix; }
			set
			{
				if (m_Prefix == value) return;
				string oldValue = m_Prefix;
				OnPropertyValueChanging(this, CDDictionaryType_Prefix, oldValue, value);
				m_Prefix = value;
				OnPropertyValueChanged(this, CDDictionaryType_Prefix, oldValue, value);
			}
		}

		/// <summary>
		/// 代码长度
		/// </summary>
		[Column(5, "", "CodeLen", "CodeLen", "代码长度", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int CodeLen
		{
			get { return m_CodeLen; }
			set
			{
				if (m_CodeLen == value) return;
				int oldValue = m_CodeLen;
				OnPropertyValueChanging(this, CDDictionaryType_CodeLen, oldValue, value);
				m_CodeLen = value;
				OnPropertyValueChanged(this, CDDictionaryType_CodeLen, oldValue, value);
			}
		}

		/// <summary>
		/// 是否固定长度
		/// </summary>
		[Column(6, "", "IsFix", "IsFix", "是否固定长度", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool IsFix
		{
			get { return m_IsFix; }
			set
			{
				if (m_IsFix == value) return;
				bool oldValue = m_IsFix;
				OnPropertyValueChanging(this, CDDictionaryType_IsFix, oldValue, value);
				m_IsFix = value;
				OnPropertyValueChanged(this, CDDictionaryType_IsFix, oldValue, value);
			}
		}

		/// <summary>
		/// 代码校验正则表达式
		/// </summary>
		[Column(7, "", "RegularExpression", "RegularExpression", "代码校验正则表达式", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string RegularExpression
		{
			get { return m_RegularExpression; }
			set
			{
				if (m_RegularExpression == value) return;
				string oldValue = m_RegularExpression;
				OnPropertyValueChanging(this, CDDictionaryType_RegularExpression, oldValue, value);
				m_RegularExpression = value;
				OnPropertyValueChanged(this, CDDictionaryType_RegularExpression, oldValue, value);
			}
		}

		/// <summary>
		/// 是否为系统代码
		/// </summary>
		[Column(8, "", "IsSystem", "IsSystem", "是否为系统代码", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool IsSystem
		{
			get { return m_IsSystem; }
			set
			{
				if (m_IsSystem == value) return;
				bool oldValue = m_IsSystem;
				OnPropertyValueChanging(this, CDDictionaryType_IsSystem, oldValue, value);
				m_IsSystem = value;
				OnPropertyValueChanged(this, CDDictionaryType_IsSystem, oldValue, value);
			}
		}

		/// <summary>
		/// 说明
		/// </summary>
		[Column(9, "", "Remark", "Remark", "说明", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, CDDictionaryType_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, CDDictionaryType_Remark, oldValue, value);
			}
		}

		[FKColumnPair(10, "CodeType", "CodeType")]
		[XmlArray("DictionaryList"), XmlArrayItem("CDDictionary", typeof(CDDictionary))]
		public PersistenceCollection<CDDictionary> DictionaryList
		{
			get
			{
				if (m_DictionaryList == null)
					m_DictionaryList = new PersistenceCollection<CDDictionary>();
				if (m_DictionaryList.Parent == null)
					m_DictionaryList.Parent = this;
				if (m_DictionaryList.PropertyNameAsChild == null)
					m_DictionaryList.PropertyNameAsChild = "DictionaryList";
				return m_DictionaryList;
			}
			set { m_DictionaryList = value; }
		}

		/// <summary>
		/// The market-promotion grades of the dictionary (code type 市场主推性), in code order.
		/// </summary>
		public static System.Collections.Generic.List<CDDictionary> GetSalesGradeList()
		{
			PersistenceCollection<CDDictionary> list = new PersistenceCollection<CDDictionary>();
			list.Retrieve(new QLCondition[] { new QLCondition(SelectionTypes.Equal, "CodeType", "市场主推性") }, true, "Code");
			return list;
		}
	}
}
