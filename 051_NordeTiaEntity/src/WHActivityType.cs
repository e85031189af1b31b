/*
 * Holds one activity-type record as a persistence entity with eleven mapped columns: an
 * ActivityCode key, ordering and grouping values, preceding and following activity references, a
 * stock status, a lock time and last-update fields. Every setter follows one sequence: skip if the
 * new value equals the stored one, otherwise report the pending change, write the field and report
 * the completed change. Each report carries the old and new values under the property's name
 * constant. The class does no validation of its own, and links to other activities are held only
 * as text.
 */
namespace NordeTia.Entity {
[System.Serializable]
[ALLATRO.Persistence.TableAttribute("MTS", "WHActivityType", "WHActivityType", "MsSqlServer", "WHActivityType", false)]
public class WHActivityType : ALLATRO.Persistence.PersistenceEntity
{
		public const string OBJECT_NAME = "WHActivityType";

		/// <summary>
		/// These eleven constants are the only link between a setter and the name it reports;
		/// copying a setter block without swapping its constant would report the wrong property.
		/// </summary>
		public const string WHActivityType_ActivityCode = "ActivityCode";
		public const string WHActivityType_Seq = "Seq";
		public const string WHActivityType_ActivityGroupCode = "ActivityGroupCode";
		public const string WHActivityType_Bound = "Bound";
		public const string WHActivityType_ActivityDescription = "ActivityDescription";
		public const string WHActivityType_PreActivity = "PreActivity";
		public const string WHActivityType_NextActivity = "NextActivity";
		public const string WHActivityType_StockStatus = "StockStatus";
		public const string WHActivityType_LockedTime = "LockedTime";
		public const string WHActivityType_LastUpdateUser = "LastUpdateUser";
		public const string WHActivityType_LastUpdateDatetime = "LastUpdateDatetime";
		private string m_ActivityCode;

		[ALLATRO.Persistence.ColumnAttribute(1, "", "ActivityCode", "ActivityCode", "ActivityCode", "NVarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string ActivityCode
		{
			get
			{
				return this.m_ActivityCode;
			}
			set
			{
				if (this.m_ActivityCode!=value)
				{
					string oldValue = this.m_ActivityCode;
					OnPropertyValueChanging(this, WHActivityType_ActivityCode, oldValue, value);
					this.m_ActivityCode = value;
					OnPropertyValueChanged(this, WHActivityType_ActivityCode, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Seq is an int that starts at 0, so a new entity reports no change when 0 is assigned; no
		/// range is checked, so negative values are stored as given.
		/// </summary>
		private int m_Seq;

		[ALLATRO.Persistence.ColumnAttribute(2, "", "Seq", "Seq", "Seq", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public int Seq
		{
			get
			{
				return this.m_Seq;
			}
			set
			{
				if (this.m_Seq!=value)
				{
					// oldValue is an int copy taken before the write, so the Changed report still
					// gets the prior number after the field is overwritten.
					int oldValue = this.m_Seq;
					OnPropertyValueChanging(this, WHActivityType_Seq, oldValue, value);
					this.m_Seq = value;
					OnPropertyValueChanged(this, WHActivityType_Seq, oldValue, value);
				}
			}
		}

		/// <summary>
		/// ActivityGroupCode is stored as given; empty and null are distinct values here, so
		/// switching between them raises reports.
		/// </summary>
		private string m_ActivityGroupCode;

		[ALLATRO.Persistence.ColumnAttribute(3, "", "ActivityGroupCode", "ActivityGroupCode", "ActivityGroupCode", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string ActivityGroupCode
		{
			get
			{
				return this.m_ActivityGroupCode;
			}
			set
			{
				if (this.m_ActivityGroupCode!=value)
				{
					string oldValue = this.m_ActivityGroupCode;
					OnPropertyValueChanging(this, WHActivityType_ActivityGroupCode, oldValue, value);
					this.m_ActivityGroupCode = value;
					OnPropertyValueChanged(this, WHActivityType_ActivityGroupCode, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Like Seq, Bound accepts any int with no check and starts at 0.
		/// </summary>
		private int m_Bound;

		[ALLATRO.Persistence.ColumnAttribute(4, "", "Bound", "Bound", "Bound", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public int Bound
		{
			get
			{
				return this.m_Bound;
			}
			set
			{
				if (this.m_Bound!=value)
				{
					int oldValue = this.m_Bound;
					OnPropertyValueChanging(this, WHActivityType_Bound, oldValue, value);
					this.m_Bound = value;
					OnPropertyValueChanged(this, WHActivityType_Bound, oldValue, value);
				}
			}
		}

		private string m_ActivityDescription;

		[ALLATRO.Persistence.ColumnAttribute(5, "", "ActivityDescription", "ActivityDescription", "ActivityDescription", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string ActivityDescription
		{
			get
			{
				return this.m_ActivityDescription;
			}
			set
			{
				if (this.m_ActivityDescription!=value)
				{
					string oldValue = this.m_ActivityDescription;
					OnPropertyValueChanging(this, WHActivityType_ActivityDescription, oldValue, value);
					this.m_ActivityDescription = value;
					OnPropertyValueChanged(this, WHActivityType_ActivityDescription, oldValue, value);
				}
			}
		}

		private string m_PreActivity;

		[ALLATRO.Persistence.ColumnAttribute(6, "", "PreActivity", "PreActivity", "PreActivity", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string PreActivity
		{
			get
			{
				return this.m_PreActivity;
			}
			set
			{
				// PreActivity and NextActivity are plain strings; nothing here checks that they
				// name an existing ActivityCode or that the two differ.
				if (this.m_PreActivity!=value)
				{
					string oldValue = this.m_PreActivity;
					OnPropertyValueChanging(this, WHActivityType_PreActivity, oldValue, value);
					this.m_PreActivity = value;
					OnPropertyValueChanged(this, WHActivityType_PreActivity, oldValue, value);
				}
			}
		}

		private string m_NextActivity;

		[ALLATRO.Persistence.ColumnAttribute(7, "", "NextActivity", "NextActivity", "NextActivity", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string NextActivity
		{
			get
			{
				return this.m_NextActivity;
			}
			set
			{
				if (this.m_NextActivity!=value)
				{
					string oldValue = this.m_NextActivity;
					OnPropertyValueChanging(this, WHActivityType_NextActivity, oldValue, value);
					this.m_NextActivity = value;
					OnPropertyValueChanged(this, WHActivityType_NextActivity, oldValue, value);
				}
			}
		}

		/// <summary>
		/// StockStatus is free text; this class enforces no list of allowed values.
		/// </summary>
		private string m_StockStatus;

		[ALLATRO.Persistence.ColumnAttribute(8, "", "StockStatus", "StockStatus", "StockStatus", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string StockStatus
		{
			get
			{
				return this.m_StockStatus;
			}
			set
			{
				if (this.m_StockStatus!=value)
				{
					string oldValue = this.m_StockStatus;
					OnPropertyValueChanging(this, WHActivityType_StockStatus, oldValue, value);
					this.m_StockStatus = value;
					OnPropertyValueChanged(this, WHActivityType_StockStatus, oldValue, value);
				}
			}
		}

		/// <summary>
		/// LockedTime starts at DateTime.MinValue; the setter compares ticks only, so writing
		/// MinValue to a new entity raises no reports, and a value that differs only in Kind is
		/// ignored.
		/// </summary>
		private System.DateTime m_LockedTime;

		[ALLATRO.Persistence.ColumnAttribute(9, "", "LockedTime", "LockedTime", "LockedTime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public System.DateTime LockedTime
		{
			get
			{
				return this.m_LockedTime;
			}
			set
			{
				if (this.m_LockedTime!=value)
				{
					System.DateTime oldValue = this.m_LockedTime;
					OnPropertyValueChanging(this, WHActivityType_LockedTime, oldValue, value);
					this.m_LockedTime = value;
					OnPropertyValueChanged(this, WHActivityType_LockedTime, oldValue, value);
				}
			}
		}

		/// <summary>
		/// LastUpdateUser and LastUpdateDatetime are ordinary settable fields; this class never
		/// fills them in, so they hold only what callers assign.
		/// </summary>
		private string m_LastUpdateUser;

		[ALLATRO.Persistence.ColumnAttribute(10, "", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string LastUpdateUser
		{
			get
			{
				return this.m_LastUpdateUser;
			}
			set
			{
				if (this.m_LastUpdateUser!=value)
				{
					string oldValue = this.m_LastUpdateUser;
					OnPropertyValueChanging(this, WHActivityType_LastUpdateUser, oldValue, value);
					this.m_LastUpdateUser = value;
					OnPropertyValueChanged(this, WHActivityType_LastUpdateUser, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Like LockedTime, this defaults to DateTime.MinValue rather than null because DateTime is
		/// a value type, so "never set" and an explicit MinValue cannot be told apart.
		/// </summary>
		private System.DateTime m_LastUpdateDatetime;

		[ALLATRO.Persistence.ColumnAttribute(11, "", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public System.DateTime LastUpdateDatetime
		{
			get
			{
				return this.m_LastUpdateDatetime;
			}
			set
			{
				// Assigning the same timestamp twice in a row reports at most the first
				// assignment, since the second finds the value already stored.
				if (this.m_LastUpdateDatetime!=value)
				{
					System.DateTime oldValue = this.m_LastUpdateDatetime;
					OnPropertyValueChanging(this, WHActivityType_LastUpdateDatetime, oldValue, value);
					this.m_LastUpdateDatetime = value;
					OnPropertyValueChanged(this, WHActivityType_LastUpdateDatetime, oldValue, value);
				}
			}
		}
}
}
