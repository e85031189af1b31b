namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// One code of the data dictionary: the code type (CDDictionaryType) and the code are its key.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDDictionary", "CDDictionary", "MsSqlServer", "数据字典", false)]
	public class CDDictionary : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDDictionary";
		public const string CDDictionary_CodeType = "CodeType";
		public const string CDDictionary_Code = "Code";
		public const string CDDictionary_Description = "Description";
		public const string CDDictionary_EDICode = "EDICode";
		public const string CDDictionary_Remark = "Remark";

		private string m_CodeType;
		private string m_Code;
		private string m_Description;
		private string m_EDICode;
		private string m_Remark;

		public CDDictionary()
		{
		}

		/// <summary>
		/// 代码类型
		/// </summary>
		[Column(1, "", "CodeType", "CodeType", "代码类型", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CodeType
		{
			get { return m_CodeType; }
			set
			{
				if (m_CodeType == value) return;
				string oldValue = m_CodeType;
				OnPropertyValueChanging(this, CDDictionary_CodeType, oldValue, value);
				m_CodeType = value;
				OnPropertyValueChanged(this, CDDictionary_CodeType, oldValue, value);
			}
		}

		/// <summary>
		/// 代码
		/// </summary>
		[Column(2, "", "Code", "Code", "代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Code
		{
			get { return m_Code; }
			set
			{
				if (m_Code == value) return;
				string oldValue = m_Code;
				OnPropertyValueChanging(this, CDDictionary_Code, oldValue, value);
				m_Code = value;
				OnPropertyValueChanged(this, CDDictionary_Code, oldValue, value);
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
				OnPropertyValueChanging(this, CDDictionary_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDDictionary_Description, oldValue, value);
			}
		}

		/// <summary>
		/// 外部代码
		/// </summary>
		[Column(4, "", "EDICode", "EDICode", "外部代码", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string EDICode
		{
			get { return m_EDICode; }
			set
			{
				if (m_EDICode == value) return;
				string oldValue = m_EDICode;
				OnPropertyValueChanging(this, CDDictionary_EDICode, oldValue, value);
				m_EDICode = value;
				OnPropertyValueChanged(this, CDDictionary_EDICode, oldValue, value);
			}
		}

		/// <summary>
		/// 说明
		/// </summary>
		[Column(5, "", "Remark", "Remark", "说明", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, CDDictionary_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, CDDictionary_Remark, oldValue, value);
			}
		}
	}
}
