/*
 * A persisted 质量档案 row keyed by ThreeNo that holds vehicle identifiers, product, purchase and
 * repair data, document status, dates and a rejection reason. Its setters share one pattern: skip
 * equal values, raise the changing notification, write the field, then raise the changed
 * notification. QualityDocumentStatus gives a typed view over the DocumentStatus text; it parses
 * on each read and writes the member name back through the DocumentStatus setter. FillEntity
 * builds a fresh instance from the current row of a data reader by walking the column list in
 * PersistenceInfo, then marks that instance as persistent.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 质量档案 (three-guarantee record) keyed by ThreeNo: MTTorlalioMaster.QualityInfoList and AddQualityInfo,
	/// the three-guarantee return service of 046 (status changes by ThreeNo) and the DBF export of 047.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "QMSQualityInfo", "QMSQualityInfo", "MsSqlServer", "质量档案", false)]
	public class QMSQualityInfo : PersistenceEntity
	{
		/// <summary>
		/// Property-name constants used in change notifications. QualityDocumentStatus has none of
		/// its own and notifies under DocumentStatus when set.
		/// </summary>
		public const string OBJECT_NAME = "QMSQualityInfo";
		public const string QMSQualityInfo_ThreeNo = "ThreeNo";
		public const string QMSQualityInfo_ChassisNumber = "ChassisNumber";
		public const string QMSQualityInfo_EngineNumber = "EngineNumber";
		/// <summary>
		/// Keep this spelling as it stands, because the constant, the property and the names in its
		/// Column attribute all use it.
		/// </summary>
		public const string QMSQualityInfo_TorlalioSerires = "TorlalioSerires";
		public const string QMSQualityInfo_TorlalioModels = "TorlalioModels";
		public const string QMSQualityInfo_ProductId = "ProductId";
		public const string QMSQualityInfo_ProductName = "ProductName";
		public const string QMSQualityInfo_BuyDate = "BuyDate";
		public const string QMSQualityInfo_Mileage = "Mileage";
		public const string QMSQualityInfo_MaintainCompany = "MaintainCompany";
		public const string QMSQualityInfo_MaintainCompanyName = "MaintainCompanyName";
		public const string QMSQualityInfo_MaintainDate = "MaintainDate";
		public const string QMSQualityInfo_DocumentStatus = "DocumentStatus";
		public const string QMSQualityInfo_IsAttached = "IsAttached";
		public const string QMSQualityInfo_ApprovalDate = "ApprovalDate";
		public const string QMSQualityInfo_UploadDate = "UploadDate";
		public const string QMSQualityInfo_RejectReason = "RejectReason";
		public const string QMSQualityInfo_ReturnFactoryStatus = "ReturnFactoryStatus";

		private string m_ThreeNo;
		private string m_ChassisNumber;
		private string m_EngineNumber;
		private string m_TorlalioSerires;
		private string m_TorlalioModels;
		private string m_ProductId;
		private string m_ProductName;
		/// <summary>
		/// Value-type fields start at their defaults: default(DateTime) for the dates, 0 for
		/// Mileage and false for IsAttached. The entity alone therefore cannot tell an unset value
		/// from a real zero or false.
		/// </summary>
		private DateTime m_BuyDate;
		private int m_Mileage;
		private string m_MaintainCompany;
		private string m_MaintainCompanyName;
		private DateTime m_MaintainDate;
		private string m_DocumentStatus;
		private bool m_IsAttached;
		private DateTime m_ApprovalDate;
		private DateTime m_UploadDate;
		private string m_RejectReason;
		private string m_ReturnFactoryStatus;

		public QMSQualityInfo()
		{
		}

		/// <summary>
		/// 三包卡号
		/// </summary>
		[Column(1, "编号", "ThreeNo", "ThreeNo", "三包卡号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ThreeNo
		{
			get { return m_ThreeNo; }
			set
			{
				// No getter generates a ThreeNo, unlike TrainingRecordID in OGTrainingRecord, so a
				// new record keeps null here until a value is assigned.
				if (m_ThreeNo == value) return;
				string oldValue = m_ThreeNo;
				OnPropertyValueChanging(this, QMSQualityInfo_ThreeNo, oldValue, value);
				m_ThreeNo = value;
				OnPropertyValueChanged(this, QMSQualityInfo_ThreeNo, oldValue, value);
			}
		}

		/// <summary>
		/// 车架号
		/// </summary>
		[Column(2, "编号", "ChassisNumber", "ChassisNumber", "车架号", "VarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string ChassisNumber
		{
			get { return m_ChassisNumber; }
			set
			{
				// The comparison is ordinal, so changing only the letter case counts as a change.
				if (m_ChassisNumber == value) return;
				string oldValue = m_ChassisNumber;
				OnPropertyValueChanging(this, QMSQualityInfo_ChassisNumber, oldValue, value);
				m_ChassisNumber = value;
				OnPropertyValueChanged(this, QMSQualityInfo_ChassisNumber, oldValue, value);
			}
		}

		/// <summary>
		/// 发动机号
		/// </summary>
		[Column(3, "", "EngineNumber", "EngineNumber", "发动机号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string EngineNumber
		{
			get { return m_EngineNumber; }
			set
			{
				if (m_EngineNumber == value) return;
				string oldValue = m_EngineNumber;
				OnPropertyValueChanging(this, QMSQualityInfo_EngineNumber, oldValue, value);
				m_EngineNumber = value;
				OnPropertyValueChanged(this, QMSQualityInfo_EngineNumber, oldValue, value);
			}
		}

		/// <summary>
		/// 系列
		/// </summary>
		[Column(4, "", "TorlalioSerires", "TorlalioSerires", "系列", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioSerires
		{
			get { return m_TorlalioSerires; }
			set
			{
				if (m_TorlalioSerires == value) return;
				string oldValue = m_TorlalioSerires;
				OnPropertyValueChanging(this, QMSQualityInfo_TorlalioSerires, oldValue, value);
				m_TorlalioSerires = value;
				OnPropertyValueChanged(this, QMSQualityInfo_TorlalioSerires, oldValue, value);
			}
		}

		/// <summary>
		/// 车型代码
		/// </summary>
		[Column(5, "", "TorlalioModels", "TorlalioModels", "车型代码", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioModels
		{
			get { return m_TorlalioModels; }
			set
			{
				if (m_TorlalioModels == value) return;
				string oldValue = m_TorlalioModels;
				OnPropertyValueChanging(this, QMSQualityInfo_TorlalioModels, oldValue, value);
				m_TorlalioModels = value;
				OnPropertyValueChanged(this, QMSQualityInfo_TorlalioModels, oldValue, value);
			}
		}

		/// <summary>
		/// 产品编码
		/// </summary>
		[Column(6, "", "ProductId", "ProductId", "产品编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ProductId
		{
			get { return m_ProductId; }
			set
			{
				if (m_ProductId == value) return;
				string oldValue = m_ProductId;
				OnPropertyValueChanging(this, QMSQualityInfo_ProductId, oldValue, value);
				m_ProductId = value;
				OnPropertyValueChanged(this, QMSQualityInfo_ProductId, oldValue, value);
			}
		}

		/// <summary>
		/// 产品名称
		/// </summary>
		[Column(7, "", "ProductName", "ProductName", "产品名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ProductName
		{
			get { return m_ProductName; }
			set
			{
				if (m_ProductName == value) return;
				string oldValue = m_ProductName;
				OnPropertyValueChanging(this, QMSQualityInfo_ProductName, oldValue, value);
				m_ProductName = value;
				OnPropertyValueChanged(this, QMSQualityInfo_ProductName, oldValue, value);
			}
		}

		/// <summary>
		/// 购买日期
		/// </summary>
		[Column(8, "", "BuyDate", "BuyDate", "购买日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Date)]
		public DateTime BuyDate
		{
			get { return m_BuyDate; }
			set
			{
				// BuyDate, MaintainDate, ApprovalDate and UploadDate carry the Date domain in
				// their Column attributes but are full DateTime values, so this guard compares the
				// time of day as well.
				if (m_BuyDate == value) return;
				DateTime oldValue = m_BuyDate;
				OnPropertyValueChanging(this, QMSQualityInfo_BuyDate, oldValue, value);
				m_BuyDate = value;
				OnPropertyValueChanged(this, QMSQualityInfo_BuyDate, oldValue, value);
			}
		}

		/// <summary>
		/// 行驶里程
		/// </summary>
		[Column(9, "", "Mileage", "Mileage", "行驶里程", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public int Mileage
		{
			get { return m_Mileage; }
			set
			{
				// Mileage has no range check, so a negative value is stored and notified like any
				// other.
				if (m_Mileage == value) return;
				int oldValue = m_Mileage;
				OnPropertyValueChanging(this, QMSQualityInfo_Mileage, oldValue, value);
				m_Mileage = value;
				OnPropertyValueChanged(this, QMSQualityInfo_Mileage, oldValue, value);
			}
		}

		/// <summary>
		/// 维修单位
		/// </summary>
		[Column(10, "", "MaintainCompany", "MaintainCompany", "维修单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string MaintainCompany
		{
			get { return m_MaintainCompany; }
			set
			{
				// MaintainCompany and MaintainCompanyName are set separately, and nothing here
				// keeps the name in step with the code.
				if (m_MaintainCompany == value) return;
				string oldValue = m_MaintainCompany;
				OnPropertyValueChanging(this, QMSQualityInfo_MaintainCompany, oldValue, value);
				m_MaintainCompany = value;
				OnPropertyValueChanged(this, QMSQualityInfo_MaintainCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 维修单位名称
		/// </summary>
		[Column(11, "", "MaintainCompanyName", "MaintainCompanyName", "维修单位名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string MaintainCompanyName
		{
			get { return m_MaintainCompanyName; }
			set
			{
				if (m_MaintainCompanyName == value) return;
				string oldValue = m_MaintainCompanyName;
				OnPropertyValueChanging(this, QMSQualityInfo_MaintainCompanyName, oldValue, value);
				m_MaintainCompanyName = value;
				OnPropertyValueChanged(this, QMSQualityInfo_MaintainCompanyName, oldValue, value);
			}
		}

		/// <summary>
		/// 维修日期
		/// </summary>
		[Column(12, "", "MaintainDate", "MaintainDate", "维修日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Date)]
		public DateTime MaintainDate
		{
			get { return m_MaintainDate; }
			set
			{
				if (m_MaintainDate == value) return;
				DateTime oldValue = m_MaintainDate;
				OnPropertyValueChanging(this, QMSQualityInfo_MaintainDate, oldValue, value);
				m_MaintainDate = value;
				OnPropertyValueChanged(this, QMSQualityInfo_MaintainDate, oldValue, value);
			}
		}

		/// <summary>
		/// 档案状态
		/// </summary>
		[Column(13, "", "DocumentStatus", "DocumentStatus", "档案状态", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string DocumentStatus
		{
			get { return m_DocumentStatus; }
			set
			{
				// DocumentStatus holds whatever text is assigned. That text need not name a
				// QualityDocumentStatus member; the typed view below decides how such text reads.
				if (m_DocumentStatus == value) return;
				string oldValue = m_DocumentStatus;
				OnPropertyValueChanging(this, QMSQualityInfo_DocumentStatus, oldValue, value);
				m_DocumentStatus = value;
				OnPropertyValueChanged(this, QMSQualityInfo_DocumentStatus, oldValue, value);
			}
		}

		/// <summary>
		/// 已附加
		/// </summary>
		[Column(14, "", "IsAttached", "IsAttached", "已附加", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public bool IsAttached
		{
			get { return m_IsAttached; }
			set
			{
				// For a bool the guard means only a flip between true and false notifies, so
				// setting true twice raises one pair of notifications.
				if (m_IsAttached == value) return;
				bool oldValue = m_IsAttached;
				OnPropertyValueChanging(this, QMSQualityInfo_IsAttached, oldValue, value);
				m_IsAttached = value;
				OnPropertyValueChanged(this, QMSQualityInfo_IsAttached, oldValue, value);
			}
		}

		/// <summary>
		/// 审核日期
		/// </summary>
		[Column(15, "", "ApprovalDate", "ApprovalDate", "审核日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Date)]
		public DateTime ApprovalDate
		{
			get { return m_ApprovalDate; }
			set
			{
				if (m_ApprovalDate == value) return;
				DateTime oldValue = m_ApprovalDate;
				OnPropertyValueChanging(this, QMSQualityInfo_ApprovalDate, oldValue, value);
				m_ApprovalDate = value;
				OnPropertyValueChanged(this, QMSQualityInfo_ApprovalDate, oldValue, value);
			}
		}

		/// <summary>
		/// 上传日期
		/// </summary>
		[Column(16, "", "UploadDate", "UploadDate", "上传日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Date)]
		public DateTime UploadDate
		{
			get { return m_UploadDate; }
			set
			{
				if (m_UploadDate == value) return;
				DateTime oldValue = m_UploadDate;
				OnPropertyValueChanging(this, QMSQualityInfo_UploadDate, oldValue, value);
				m_UploadDate = value;
				OnPropertyValueChanged(this, QMSQualityInfo_UploadDate, oldValue, value);
			}
		}

		/// <summary>
		/// 拒绝原因
		/// </summary>
		[Column(17, "", "RejectReason", "RejectReason", "拒绝原因", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string RejectReason
		{
			get { return m_RejectReason; }
			set
			{
				// Null and an empty string are different values here, so changing a reason from
				// null to empty raises notifications.
				if (m_RejectReason == value) return;
				string oldValue = m_RejectReason;
				OnPropertyValueChanging(this, QMSQualityInfo_RejectReason, oldValue, value);
				m_RejectReason = value;
				OnPropertyValueChanged(this, QMSQualityInfo_RejectReason, oldValue, value);
			}
		}

		/// <summary>
		/// 返厂状态
		/// </summary>
		[Column(18, "", "ReturnFactoryStatus", "ReturnFactoryStatus", "返厂状态", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ReturnFactoryStatus
		{
			get { return m_ReturnFactoryStatus; }
			set
			{
				// ReturnFactoryStatus is plain text kept apart from DocumentStatus, and changing
				// one never changes the other.
				if (m_ReturnFactoryStatus == value) return;
				string oldValue = m_ReturnFactoryStatus;
				OnPropertyValueChanging(this, QMSQualityInfo_ReturnFactoryStatus, oldValue, value);
				m_ReturnFactoryStatus = value;
				OnPropertyValueChanged(this, QMSQualityInfo_ReturnFactoryStatus, oldValue, value);
			}
		}

		/// <summary>
		/// DocumentStatus read as a QualityDocumentStatus member name; text that names no member reads as 创建.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public QualityDocumentStatus QualityDocumentStatus
		{
			get
			{
				// Starting from 创建 makes the fallback and the initial value the same member.
				var status = QualityDocumentStatus.创建;
				try
				{
					// Enum.Parse here is case-sensitive, so text that differs from a member name
					// only in case throws and falls back. A null DocumentStatus throws
					// ArgumentNullException and also lands in the catch. For example, a new record
					// whose DocumentStatus is null reads as 创建, while the stored field stays null.
					status = (QualityDocumentStatus)Enum.Parse(typeof(QualityDocumentStatus), this.DocumentStatus);
				}
				catch
				{
					// The bare catch swallows any parse exception. The result is recomputed on
					// every read and never cached, so a read never rewrites the stored text.
					status = QualityDocumentStatus.创建;
				}
				return status;
			}
			set
			{
				// Writes the name produced by ToString. Because it goes through the DocumentStatus
				// property, the equality guard and the notifications apply, so assigning the
				// current status changes nothing.
				this.DocumentStatus = value.ToString();
			}
		}

		/// <summary>
		/// A quality record from a procedure's row (its columns by name).
		/// </summary>
		public QMSQualityInfo FillEntity(System.Data.IDataReader reader)
		{
			// FillEntity ignores the instance it is called on and fills a new one, so any instance
			// can act as a factory for each row. Call it once per row, after the reader has
			// advanced with Read().
			QMSQualityInfo entity = new QMSQualityInfo();
			// Each value is fetched by its database column name and assigned under its attribute
			// name, so the row is expected to contain every column name listed in ColumnOrders.
			foreach (ColumnAttribute column in entity.PersistenceInfo.ColumnOrders)
				entity.SetAttributeValue(column.AttributeName, reader[column.ColumnName]);
			// This runs after all values are set, so the caller gets a fully loaded entity that is
			// marked as persistent rather than as a new one.
			entity.SetIsPersistent(true);
			return entity;
		}

	}
}
