/*
 * Holds one card row as an in-memory entity whose changes a persistence base class can track. Each
 * property setter compares the new value with the stored one and, only when they differ, reports
 * the change to the base class before and after the field is written. Table and column attributes
 * tie the class and its properties to named storage columns, and the string constants give the
 * names passed with each change report.
 */
namespace NordeTia.Entity {
/// <summary>
/// Marked serializable so instances can go through .NET runtime serialization, which works on the
/// private backing fields.
/// </summary>
[System.Serializable]
[ALLATRO.Persistence.TableAttribute("MTS", "CDCardLibrary", "CDCardLibrary", "MsSqlServer", "CDCardLibrary", false)]
public class CDCardLibrary : ALLATRO.Persistence.PersistenceEntity
{
		public const string OBJECT_NAME = "CDCardLibrary";

		/// <summary>
		/// Each constant equals its property's name and is the name sent with that property's
		/// change reports, so renaming a property without changing its constant makes the reports
		/// carry the old name.
		/// </summary>
		public const string CDCardLibrary_CardId = "CardId";
		public const string CDCardLibrary_CardType = "CardType";
		public const string CDCardLibrary_CreateTime = "CreateTime";
		public const string CDCardLibrary_IssueDate = "IssueDate";
		public const string CDCardLibrary_Status = "Status";
		private string m_CardId;

		[ALLATRO.Persistence.ColumnAttribute(1, "", "CardId", "CardId", "CardId", "VarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string CardId
		{
			get
			{
				return this.m_CardId;
			}
			set
			{
				// Strings compare by content here, so assigning an equal string held in another
				// instance does nothing and raises no report.
				if (this.m_CardId!=value)
				{
					string oldValue = this.m_CardId;
					// The Changing report runs while the field still holds oldValue; if it throws,
					// the assignment and the Changed report are skipped.
					OnPropertyValueChanging(this, CDCardLibrary_CardId, oldValue, value);
					this.m_CardId = value;
					OnPropertyValueChanged(this, CDCardLibrary_CardId, oldValue, value);
				}
			}
		}

		private string m_CardType;

		[ALLATRO.Persistence.ColumnAttribute(2, "", "CardType", "CardType", "CardType", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string CardType
		{
			get
			{
				return this.m_CardType;
			}
			set
			{
				if (this.m_CardType!=value)
				{
					string oldValue = this.m_CardType;
					OnPropertyValueChanging(this, CDCardLibrary_CardType, oldValue, value);
					this.m_CardType = value;
					OnPropertyValueChanged(this, CDCardLibrary_CardType, oldValue, value);
				}
			}
		}

		private System.DateTime m_CreateTime;

		[ALLATRO.Persistence.ColumnAttribute(3, "", "CreateTime", "CreateTime", "CreateTime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public System.DateTime CreateTime
		{
			get
			{
				return this.m_CreateTime;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value with the same ticks but a
				// different Kind counts as unchanged and is not stored. A fresh instance starts at
				// DateTime.MinValue, so assigning that value raises no reports.
				if (this.m_CreateTime!=value)
				{
					System.DateTime oldValue = this.m_CreateTime;
					OnPropertyValueChanging(this, CDCardLibrary_CreateTime, oldValue, value);
					this.m_CreateTime = value;
					OnPropertyValueChanged(this, CDCardLibrary_CreateTime, oldValue, value);
				}
			}
		}

		private System.DateTime m_IssueDate;

		[ALLATRO.Persistence.ColumnAttribute(4, "", "IssueDate", "IssueDate", "IssueDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public System.DateTime IssueDate
		{
			get
			{
				return this.m_IssueDate;
			}
			set
			{
				if (this.m_IssueDate!=value)
				{
					System.DateTime oldValue = this.m_IssueDate;
					OnPropertyValueChanging(this, CDCardLibrary_IssueDate, oldValue, value);
					this.m_IssueDate = value;
					OnPropertyValueChanged(this, CDCardLibrary_IssueDate, oldValue, value);
				}
			}
		}

		private string m_Status;

		[ALLATRO.Persistence.ColumnAttribute(5, "", "Status", "Status", "Status", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string Status
		{
			get
			{
				return this.m_Status;
			}
			set
			{
				if (this.m_Status!=value)
				{
					string oldValue = this.m_Status;
					OnPropertyValueChanging(this, CDCardLibrary_Status, oldValue, value);
					this.m_Status = value;
					OnPropertyValueChanged(this, CDCardLibrary_Status, oldValue, value);
				}
			}
		}
}
}
