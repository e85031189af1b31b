/*
 * Six properties sit on a PersistenceEntity subclass: MessageID, Receipter, ReceipterName,
 * CompanyShortName, ReceiptTime and IsDeleted. Each setter reports a real change through
 * OnPropertyValueChanging before the write and OnPropertyValueChanged after it. Five of them pass
 * a name constant. CompanyShortName has no constant and passes a literal string instead. The
 * string, DateTime and bool properties differ only in how their inequality test behaves.
 */
using System;

namespace MC.Entity
{
	/// <summary>
	/// 消息接收方.
	/// </summary>
	[Serializable()]
	[ALLATRO.Persistence.Table("BMS", "VWMessageUnOpenList", "VWMessageUnOpenList", "MsSqlServer", "消息接收方", false)]
	public class VWMessageUnOpenList : ALLATRO.Persistence.PersistenceEntity
	{
		/// <summary>
		/// 实体对象名称.
		/// </summary>
		public const string OBJECT_NAME = "VWMessageUnOpenList";


		/// <summary>
		/// 消息ID.
		/// </summary>
		public const string VWMessageUnOpenList_MessageID = "MessageID";

		/// <summary>
		/// 接收方.
		/// </summary>
		public const string VWMessageUnOpenList_Receipter = "Receipter";

		/// <summary>
		/// 接收方名称.
		/// </summary>
		public const string VWMessageUnOpenList_ReceipterName = "ReceipterName";

		/// <summary>
		/// 接收时间.
		/// </summary>
		public const string VWMessageUnOpenList_ReceiptTime = "ReceiptTime";

		/// <summary>
		/// 删除标志.
		/// </summary>
		public const string VWMessageUnOpenList_IsDeleted = "IsDeleted";


		#region Members
		/// <summary>
		/// The string fields start as null. MessageID never generates a value the way
		/// MCFileX.AttachmentID does, so it stays null until it is assigned.
		/// </summary>
		private string m_MessageID;
		private string m_Receipter;
		private string m_ReceipterName;
		/// <summary>
		/// Until set, m_ReceiptTime holds default(DateTime), which is DateTime.MinValue.
		/// </summary>
		private DateTime m_ReceiptTime;
		/// <summary>
		/// Until set, m_IsDeleted holds default(bool), which is false.
		/// </summary>
		private bool m_IsDeleted;

		/// <summary>
		/// This field has no matching name constant. Its setter passes the property name as a
		/// literal string.
		/// </summary>
		private string m_CompanyShortName;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public VWMessageUnOpenList()
		{
		}
		#endregion


		#region Public Properties

		/// <summary>
		/// 消息ID.
		/// </summary>
		[ALLATRO.Persistence.Column(1, "RowGuid", "MessageID", "MessageID", "消息ID", "VarChar", 50, -1, true, true, false, false, (int)0, (int)0, true, false, false, null, ALLATRO.Persistence.FieldDomainType.G2UUID)]
		public string MessageID
		{
			get
			{
				return m_MessageID;
			}
			set
			{
                // A new instance returns null here. The getter never calls NewID, so an ID appears
                // only when something assigns this property.
                if (m_MessageID != value)
                {
                    string oldValue = m_MessageID;
                    OnPropertyValueChanging(this, VWMessageUnOpenList_MessageID, oldValue, value);
                    m_MessageID = value;
                    OnPropertyValueChanged(this, VWMessageUnOpenList_MessageID, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 接收方.
		/// </summary>
		[ALLATRO.Persistence.Column(2, "", "Receipter", "Receipter", "接收方", "NVarChar", 30, -1, true, true, false, false, (int)0, (int)0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string Receipter
		{
			get
			{
				return m_Receipter;
			}
			set
			{
                if (m_Receipter != value)
                {
                    string oldValue = m_Receipter;
                    OnPropertyValueChanging(this, VWMessageUnOpenList_Receipter, oldValue, value);
                    m_Receipter = value;
                    OnPropertyValueChanged(this, VWMessageUnOpenList_Receipter, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 接收方名称.
		/// </summary>
		[ALLATRO.Persistence.Column(4, "", "ReceipterName", "ReceipterName", "接收方名称", "NVarChar", 30, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string ReceipterName
		{
			get
			{
				return m_ReceipterName;
			}
			set
			{
                if (m_ReceipterName != value)
                {
                    string oldValue = m_ReceipterName;
                    OnPropertyValueChanging(this, VWMessageUnOpenList_ReceipterName, oldValue, value);
                    m_ReceipterName = value;
                    OnPropertyValueChanged(this, VWMessageUnOpenList_ReceipterName, oldValue, value);
                }
			}
		}

        /// <summary>
        /// 所属单位.
        /// </summary>
        [ALLATRO.Persistence.Column(5, "", "CompanyShortName", "CompanyShortName", "所在单位", "NVarChar", 50, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
        public string CompanyShortName
        {
            get
            {
                return m_CompanyShortName;
            }
            set
            {
                if (m_CompanyShortName != value)
                {
                    string oldValue = m_CompanyShortName;
                    // The hooks receive the literal "CompanyShortName" rather than a constant. If
                    // the property is renamed, these two strings must be changed along with it.
                    OnPropertyValueChanging(this, "CompanyShortName", oldValue, value);
                    m_CompanyShortName = value;
                    OnPropertyValueChanged(this, "CompanyShortName", oldValue, value);
                }
            }
        }

		/// <summary>
		/// 接收时间.
		/// </summary>
		[ALLATRO.Persistence.Column(6, "", "ReceiptTime", "ReceiptTime", "接收时间", "DateTime", -1, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public DateTime ReceiptTime
		{
			get
			{
				return m_ReceiptTime;
			}
			set
			{
                // DateTime != compares only Ticks and ignores Kind. A new value that differs from
                // the stored one only in Kind therefore leaves the field unchanged and raises no
                // hooks.
                if (m_ReceiptTime != value)
                {
                    DateTime oldValue = m_ReceiptTime;
                    // The old and new DateTime values are passed to the hooks just as the string
                    // properties pass theirs.
                    OnPropertyValueChanging(this, VWMessageUnOpenList_ReceiptTime, oldValue, value);
                    m_ReceiptTime = value;
                    OnPropertyValueChanged(this, VWMessageUnOpenList_ReceiptTime, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 删除标志.
		/// </summary>
		[ALLATRO.Persistence.Column(8, "", "IsDeleted", "IsDeleted", "删除标志", "Bit", (int)1, (int)0, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public bool IsDeleted
		{
			get
			{
				return m_IsDeleted;
			}
			set
			{
                // Only an actual flip between true and false gets past this test. Assigning the
                // current flag raises nothing.
                if (m_IsDeleted != value)
                {
                    bool oldValue = m_IsDeleted;
                    OnPropertyValueChanging(this, VWMessageUnOpenList_IsDeleted, oldValue, value);
                    m_IsDeleted = value;
                    OnPropertyValueChanged(this, VWMessageUnOpenList_IsDeleted, oldValue, value);
                }
			}
		}

		#endregion

	}
}
