/*
 * Maps a spare-part row of twenty-four columns to one object keyed by PartCode, mixing text,
 * decimal, bit and audit columns. Every property uses the same setter. It leaves when the new
 * value equals the stored one, records the old value and calls OnPropertyValueChanging. It then
 * stores the value and calls OnPropertyValueChanged with the constant naming that property. The
 * last four columns are tagged FieldDomainType InsertUser, InsertTime, UpdateUser and UpdateTime,
 * while all others are tagged None. Their accessors nonetheless behave exactly like the rest.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A spare part of the catalogue.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTPart", "MTPart", "MsSqlServer", "配件", false)]
	public class MTPart : PersistenceEntity
	{
		/// <summary>
		/// One constant per property, each equal to its property name. These are the only names the
		/// setters pass to the notifications, so a new column needs a matching constant.
		/// </summary>
		public const string OBJECT_NAME = "MTPart";
		public const string MTPart_PartCode = "PartCode";
		public const string MTPart_PlanNo = "PlanNo";
		public const string MTPart_PartName = "PartName";
		public const string MTPart_FactoryCode = "FactoryCode";
		public const string MTPart_TorlalioBrand = "TorlalioBrand";
		public const string MTPart_StandardType = "StandardType";
		public const string MTPart_ABC = "ABC";
		public const string MTPart_UnitType = "UnitType";
		public const string MTPart_PackageType = "PackageType";
		public const string MTPart_AssistantChar = "AssistantChar";
		public const string MTPart_FitPart = "FitPart";
		public const string MTPart_IssueVehicleType = "IssueVehicleType";
		public const string MTPart_UsageAmount = "UsageAmount";
		public const string MTPart_CountPerBox = "CountPerBox";
		public const string MTPart_InnerFlag = "InnerFlag";
		public const string MTPart_Barcode = "Barcode";
		public const string MTPart_ProcurementInnerCode = "ProcurementInnerCode";
		public const string MTPart_MachiningCode = "MachiningCode";
		public const string MTPart_ProcurementCategory = "ProcurementCategory";
		public const string MTPart_Remark = "Remark";
		public const string MTPart_CreateUser = "CreateUser";
		public const string MTPart_CreateDatetime = "CreateDatetime";
		public const string MTPart_LastUpdateUser = "LastUpdateUser";
		public const string MTPart_LastUpdateDatetime = "LastUpdateDatetime";

		/// <summary>
		/// A new part starts with null strings, 0 for both decimals, false for InnerFlag and
		/// DateTime.MinValue for both timestamps.
		/// </summary>
		private string m_PartCode;
		private string m_PlanNo;
		private string m_PartName;
		private string m_FactoryCode;
		private string m_TorlalioBrand;
		private string m_StandardType;
		private string m_ABC;
		private string m_UnitType;
		private string m_PackageType;
		private string m_AssistantChar;
		private string m_FitPart;
		private string m_IssueVehicleType;
		private decimal m_UsageAmount;
		private decimal m_CountPerBox;
		private bool m_InnerFlag;
		private string m_Barcode;
		private string m_ProcurementInnerCode;
		private string m_MachiningCode;
		private string m_ProcurementCategory;
		private string m_Remark;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

		public MTPart()
		{
		}

		/// <summary>
		/// 配件编码
		/// </summary>
		[Column(1, "", "PartCode", "PartCode", "配件编码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PartCode
		{
			get { return m_PartCode; }
			set
			{
				// PartCode is the key. Reassigning the same code returns here and raises nothing.
				if (m_PartCode == value) return;
				string oldValue = m_PartCode;
				// Changing runs while the old code is still stored, so a handler that reads
				// PartCode gets the previous value.
				OnPropertyValueChanging(this, MTPart_PartCode, oldValue, value);
				m_PartCode = value;
				OnPropertyValueChanged(this, MTPart_PartCode, oldValue, value);
			}
		}

		/// <summary>
		/// 图序
		/// </summary>
		[Column(2, "", "PlanNo", "PlanNo", "图序", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PlanNo
		{
			get { return m_PlanNo; }
			set
			{
				if (m_PlanNo == value) return;
				string oldValue = m_PlanNo;
				// PlanNo is compared as text, not as a number, so "010" and "10" are different
				// values and switching between them notifies.
				OnPropertyValueChanging(this, MTPart_PlanNo, oldValue, value);
				m_PlanNo = value;
				OnPropertyValueChanged(this, MTPart_PlanNo, oldValue, value);
			}
		}

		/// <summary>
		/// 配件名称
		/// </summary>
		[Column(3, "", "PartName", "PartName", "配件名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PartName
		{
			get { return m_PartName; }
			set
			{
				if (m_PartName == value) return;
				string oldValue = m_PartName;
				OnPropertyValueChanging(this, MTPart_PartName, oldValue, value);
				m_PartName = value;
				OnPropertyValueChanged(this, MTPart_PartName, oldValue, value);
			}
		}

		/// <summary>
		/// 工厂编码
		/// </summary>
		[Column(4, "", "FactoryCode", "FactoryCode", "工厂编码", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FactoryCode
		{
			get { return m_FactoryCode; }
			set
			{
				if (m_FactoryCode == value) return;
				string oldValue = m_FactoryCode;
				OnPropertyValueChanging(this, MTPart_FactoryCode, oldValue, value);
				m_FactoryCode = value;
				OnPropertyValueChanged(this, MTPart_FactoryCode, oldValue, value);
			}
		}

		/// <summary>
		/// 品牌
		/// </summary>
		[Column(5, "", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TorlalioBrand
		{
			get { return m_TorlalioBrand; }
			set
			{
				// Like the other text setters, this stores any string as given, with no trimming
				// and no lookup against other tables.
				if (m_TorlalioBrand == value) return;
				string oldValue = m_TorlalioBrand;
				OnPropertyValueChanging(this, MTPart_TorlalioBrand, oldValue, value);
				m_TorlalioBrand = value;
				OnPropertyValueChanged(this, MTPart_TorlalioBrand, oldValue, value);
			}
		}

		/// <summary>
		/// 规格
		/// </summary>
		[Column(6, "", "StandardType", "StandardType", "规格", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string StandardType
		{
			get { return m_StandardType; }
			set
			{
				if (m_StandardType == value) return;
				string oldValue = m_StandardType;
				OnPropertyValueChanging(this, MTPart_StandardType, oldValue, value);
				m_StandardType = value;
				OnPropertyValueChanged(this, MTPart_StandardType, oldValue, value);
			}
		}

		/// <summary>
		/// ABC分类码
		/// </summary>
		[Column(7, "", "ABC", "ABC", "ABC分类码", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ABC
		{
			get { return m_ABC; }
			set
			{
				// ABC is stored as free text, and the equality test is ordinal, so "a" and "A"
				// count as different values and changing one to the other notifies.
				if (m_ABC == value) return;
				string oldValue = m_ABC;
				OnPropertyValueChanging(this, MTPart_ABC, oldValue, value);
				m_ABC = value;
				OnPropertyValueChanged(this, MTPart_ABC, oldValue, value);
			}
		}

		/// <summary>
		/// 单位
		/// </summary>
		[Column(8, "", "UnitType", "UnitType", "单位", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string UnitType
		{
			get { return m_UnitType; }
			set
			{
				if (m_UnitType == value) return;
				string oldValue = m_UnitType;
				OnPropertyValueChanging(this, MTPart_UnitType, oldValue, value);
				m_UnitType = value;
				OnPropertyValueChanged(this, MTPart_UnitType, oldValue, value);
			}
		}

		/// <summary>
		/// 包装类型
		/// </summary>
		[Column(9, "", "PackageType", "PackageType", "包装类型", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PackageType
		{
			get { return m_PackageType; }
			set
			{
				if (m_PackageType == value) return;
				string oldValue = m_PackageType;
				OnPropertyValueChanging(this, MTPart_PackageType, oldValue, value);
				m_PackageType = value;
				OnPropertyValueChanged(this, MTPart_PackageType, oldValue, value);
			}
		}

		/// <summary>
		/// 助记符
		/// </summary>
		[Column(10, "", "AssistantChar", "AssistantChar", "助记符", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string AssistantChar
		{
			get { return m_AssistantChar; }
			set
			{
				if (m_AssistantChar == value) return;
				string oldValue = m_AssistantChar;
				OnPropertyValueChanging(this, MTPart_AssistantChar, oldValue, value);
				m_AssistantChar = value;
				OnPropertyValueChanged(this, MTPart_AssistantChar, oldValue, value);
			}
		}

		/// <summary>
		/// 适用部位名称
		/// </summary>
		[Column(11, "", "FitPart", "FitPart", "适用部位名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FitPart
		{
			get { return m_FitPart; }
			set
			{
				if (m_FitPart == value) return;
				string oldValue = m_FitPart;
				OnPropertyValueChanging(this, MTPart_FitPart, oldValue, value);
				m_FitPart = value;
				OnPropertyValueChanged(this, MTPart_FitPart, oldValue, value);
			}
		}

		/// <summary>
		/// 适用车型
		/// </summary>
		[Column(12, "", "IssueVehicleType", "IssueVehicleType", "适用车型", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string IssueVehicleType
		{
			get { return m_IssueVehicleType; }
			set
			{
				if (m_IssueVehicleType == value) return;
				string oldValue = m_IssueVehicleType;
				OnPropertyValueChanging(this, MTPart_IssueVehicleType, oldValue, value);
				m_IssueVehicleType = value;
				OnPropertyValueChanged(this, MTPart_IssueVehicleType, oldValue, value);
			}
		}

		/// <summary>
		/// 单车用量
		/// </summary>
		[Column(13, "", "UsageAmount", "UsageAmount", "单车用量", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal UsageAmount
		{
			get { return m_UsageAmount; }
			set
			{
				// decimal == compares numeric value, not scale. With 2.0 stored, assigning 2.00
				// returns here, and the stored value keeps the scale of 2.0.
				if (m_UsageAmount == value) return;
				decimal oldValue = m_UsageAmount;
				OnPropertyValueChanging(this, MTPart_UsageAmount, oldValue, value);
				m_UsageAmount = value;
				OnPropertyValueChanged(this, MTPart_UsageAmount, oldValue, value);
			}
		}

		/// <summary>
		/// 每包装配件数
		/// </summary>
		[Column(14, "", "CountPerBox", "CountPerBox", "每包装配件数", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal CountPerBox
		{
			get { return m_CountPerBox; }
			set
			{
				// CountPerBox is also decimal, so assigning 12.00 over 12 raises nothing. The
				// setter does not check the sign, so zero and negative counts are stored like any
				// other value.
				if (m_CountPerBox == value) return;
				decimal oldValue = m_CountPerBox;
				OnPropertyValueChanging(this, MTPart_CountPerBox, oldValue, value);
				m_CountPerBox = value;
				OnPropertyValueChanged(this, MTPart_CountPerBox, oldValue, value);
			}
		}

		/// <summary>
		/// 内部标志
		/// </summary>
		[Column(15, "", "InnerFlag", "InnerFlag", "内部标志", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool InnerFlag
		{
			get { return m_InnerFlag; }
			set
			{
				// A new part holds false, so setting InnerFlag to false first raises no
				// notification; only a switch to true does.
				if (m_InnerFlag == value) return;
				bool oldValue = m_InnerFlag;
				OnPropertyValueChanging(this, MTPart_InnerFlag, oldValue, value);
				m_InnerFlag = value;
				OnPropertyValueChanged(this, MTPart_InnerFlag, oldValue, value);
			}
		}

		/// <summary>
		/// 条码编号
		/// </summary>
		[Column(16, "", "Barcode", "Barcode", "条码编号", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Barcode
		{
			get { return m_Barcode; }
			set
			{
				// The barcode is kept as any text, null included; no format check happens here.
				if (m_Barcode == value) return;
				string oldValue = m_Barcode;
				OnPropertyValueChanging(this, MTPart_Barcode, oldValue, value);
				m_Barcode = value;
				OnPropertyValueChanged(this, MTPart_Barcode, oldValue, value);
			}
		}

		/// <summary>
		/// 企业内码
		/// </summary>
		[Column(17, "", "ProcurementInnerCode", "ProcurementInnerCode", "企业内码", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ProcurementInnerCode
		{
			get { return m_ProcurementInnerCode; }
			set
			{
				if (m_ProcurementInnerCode == value) return;
				string oldValue = m_ProcurementInnerCode;
				OnPropertyValueChanging(this, MTPart_ProcurementInnerCode, oldValue, value);
				m_ProcurementInnerCode = value;
				OnPropertyValueChanged(this, MTPart_ProcurementInnerCode, oldValue, value);
			}
		}

		/// <summary>
		/// 工时代码
		/// </summary>
		[Column(18, "", "MachiningCode", "MachiningCode", "工时代码", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string MachiningCode
		{
			get { return m_MachiningCode; }
			set
			{
				if (m_MachiningCode == value) return;
				string oldValue = m_MachiningCode;
				OnPropertyValueChanging(this, MTPart_MachiningCode, oldValue, value);
				m_MachiningCode = value;
				OnPropertyValueChanged(this, MTPart_MachiningCode, oldValue, value);
			}
		}

		/// <summary>
		/// 采购品牌
		/// </summary>
		[Column(19, "", "ProcurementCategory", "ProcurementCategory", "采购品牌", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ProcurementCategory
		{
			get { return m_ProcurementCategory; }
			set
			{
				if (m_ProcurementCategory == value) return;
				string oldValue = m_ProcurementCategory;
				OnPropertyValueChanging(this, MTPart_ProcurementCategory, oldValue, value);
				m_ProcurementCategory = value;
				OnPropertyValueChanged(this, MTPart_ProcurementCategory, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[Column(20, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				// Remark follows the same sequence as every text column: the old value goes to
				// Changing, then the assignment happens, then Changed reports both values.
				OnPropertyValueChanging(this, MTPart_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, MTPart_Remark, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(21, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				// Although the column is tagged FieldDomainType.InsertUser, the setter itself is
				// ordinary: any caller can assign it, and listeners are notified as usual.
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTPart_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTPart_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(22, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				// DateTime == compares ticks and ignores Kind, so a UTC value and a local value
				// with the same ticks count as equal and the second assignment is skipped.
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTPart_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTPart_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(23, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				// LastUpdateUser, tagged UpdateUser, uses the same equality and notification steps
				// as CreateUser. Nothing in this class fills it automatically.
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTPart_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTPart_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(24, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				// An unset LastUpdateDatetime stays DateTime.MinValue, so assigning MinValue to a
				// new part returns here without notifying.
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTPart_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTPart_LastUpdateDatetime, oldValue, value);
			}
		}
	}
}
