/*
 * Persistence entity that pairs an engine model key with a description; both setters follow the
 * same compare, report-before, store, report-after sequence.
 */
namespace NordeTia.Entity {
[System.Serializable]
[ALLATRO.Persistence.TableAttribute("MTS", "MTEngineModels", "MTEngineModels", "MsSqlServer", "MTEngineModels", false)]
public class MTEngineModels : ALLATRO.Persistence.PersistenceEntity
{
		public const string OBJECT_NAME = "MTEngineModels";

		public const string MTEngineModels_EngineModels = "EngineModels";
		public const string MTEngineModels_Description = "Description";
		private string m_EngineModels;

		[ALLATRO.Persistence.ColumnAttribute(1, "", "EngineModels", "EngineModels", "EngineModels", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string EngineModels
		{
			get
			{
				return this.m_EngineModels;
			}
			set
			{
				if (this.m_EngineModels!=value)
				{
					// oldValue is captured before the write so both the Changing and Changed
					// reports receive the value being replaced.
					string oldValue = this.m_EngineModels;
					OnPropertyValueChanging(this, MTEngineModels_EngineModels, oldValue, value);
					this.m_EngineModels = value;
					OnPropertyValueChanged(this, MTEngineModels_EngineModels, oldValue, value);
				}
			}
		}

		private string m_Description;

		[ALLATRO.Persistence.ColumnAttribute(2, "", "Description", "Description", "Description", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string Description
		{
			get
			{
				return this.m_Description;
			}
			set
			{
				// Only a differing value reaches the reports; string comparison is ordinal by
				// content, so a change in letter case alone still counts as a change.
				if (this.m_Description!=value)
				{
					string oldValue = this.m_Description;
					OnPropertyValueChanging(this, MTEngineModels_Description, oldValue, value);
					this.m_Description = value;
					OnPropertyValueChanged(this, MTEngineModels_Description, oldValue, value);
				}
			}
		}
}
}
