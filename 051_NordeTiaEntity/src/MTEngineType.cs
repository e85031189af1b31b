/*
 * Persistence entity holding an engine type key and its description, with change-reporting setters
 * that run only when the assigned value differs from the stored one.
 */
namespace NordeTia.Entity {
[System.Serializable]
[ALLATRO.Persistence.TableAttribute("MTS", "MTEngineType", "MTEngineType", "MsSqlServer", "MTEngineType", false)]
public class MTEngineType : ALLATRO.Persistence.PersistenceEntity
{
		public const string OBJECT_NAME = "MTEngineType";

		public const string MTEngineType_EngineType = "EngineType";
		public const string MTEngineType_Description = "Description";
		/// <summary>
		/// Starts as null until assigned; the getter returns it as is, with no default applied.
		/// </summary>
		private string m_EngineType;

		[ALLATRO.Persistence.ColumnAttribute(1, "", "EngineType", "EngineType", "EngineType", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string EngineType
		{
			get
			{
				return this.m_EngineType;
			}
			set
			{
				if (this.m_EngineType!=value)
				{
					string oldValue = this.m_EngineType;
					OnPropertyValueChanging(this, MTEngineType_EngineType, oldValue, value);
					this.m_EngineType = value;
					OnPropertyValueChanged(this, MTEngineType_EngineType, oldValue, value);
				}
			}
		}

		private string m_Description;

		[ALLATRO.Persistence.ColumnAttribute(2, "", "Description", "Description", "Description", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string Description
		{
			get
			{
				return this.m_Description;
			}
			set
			{
				if (this.m_Description!=value)
				{
					string oldValue = this.m_Description;
					// The Changing report sees the field still at oldValue and the Changed report
					// sees it already at value, so listeners can read either state from the entity
					// itself.
					OnPropertyValueChanging(this, MTEngineType_Description, oldValue, value);
					this.m_Description = value;
					OnPropertyValueChanged(this, MTEngineType_Description, oldValue, value);
				}
			}
		}
}
}
