/*
 * Maps a color code to a second text value as a persistence entity whose setters report each real
 * change to the base class before and after storing it.
 */
namespace NordeTia.Entity {
[System.Serializable]
[ALLATRO.Persistence.TableAttribute("MTS", "MTColor", "MTColor", "MsSqlServer", "MTColor", false)]
public class MTColor : ALLATRO.Persistence.PersistenceEntity
{
		public const string OBJECT_NAME = "MTColor";

		public const string MTColor_ColorCode = "ColorCode";
		public const string MTColor_TorlalioColor = "TorlalioColor";
		private string m_ColorCode;

		[ALLATRO.Persistence.ColumnAttribute(1, "", "ColorCode", "ColorCode", "ColorCode", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string ColorCode
		{
			get
			{
				return this.m_ColorCode;
			}
			set
			{
				// An unchanged value, including null set over null, skips both reports; null
				// replacing text, or text replacing null, counts as a change.
				if (this.m_ColorCode!=value)
				{
					string oldValue = this.m_ColorCode;
					OnPropertyValueChanging(this, MTColor_ColorCode, oldValue, value);
					this.m_ColorCode = value;
					OnPropertyValueChanged(this, MTColor_ColorCode, oldValue, value);
				}
			}
		}

		private string m_TorlalioColor;

		[ALLATRO.Persistence.ColumnAttribute(2, "", "TorlalioColor", "TorlalioColor", "TorlalioColor", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string TorlalioColor
		{
			get
			{
				return this.m_TorlalioColor;
			}
			set
			{
				if (this.m_TorlalioColor!=value)
				{
					string oldValue = this.m_TorlalioColor;
					OnPropertyValueChanging(this, MTColor_TorlalioColor, oldValue, value);
					this.m_TorlalioColor = value;
					OnPropertyValueChanged(this, MTColor_TorlalioColor, oldValue, value);
				}
			}
		}
}
}
