/*
 * A persisted 职务 record keyed by TitleType with an optional Description. Each setter returns early
 * on an equal value; otherwise it wraps the field write between the base class's changing and
 * changed notifications, passing the old and new values.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 职务 dictionary. OGEmployees.TitleRef joins Title to TitleType; the 009 title provider lists TitleType and Description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGTitle", "OGTitle", "MsSqlServer", "职务", false)]
	public class OGTitle : PersistenceEntity
	{
		public const string OBJECT_NAME = "OGTitle";
		/// <summary>
		/// These names are sent as the property name in change notifications and match the property
		/// names, so renaming a property means updating its constant too.
		/// </summary>
		public const string OGTitle_TitleType = "TitleType";
		public const string OGTitle_Description = "Description";

		private string m_TitleType;
		private string m_Description;

		public OGTitle()
		{
		}

		/// <summary>
		/// 职务
		/// </summary>
		[Column(1, "Code", "TitleType", "TitleType", "职务", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TitleType
		{
			get { return m_TitleType; }
			set
			{
				// String == is ordinal, so a change in letter case alone still counts as a change
				// and raises notifications.
				if (m_TitleType == value) return;
				string oldValue = m_TitleType;
				OnPropertyValueChanging(this, OGTitle_TitleType, oldValue, value);
				m_TitleType = value;
				OnPropertyValueChanged(this, OGTitle_TitleType, oldValue, value);
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		[Column(2, "描述", "Description", "Description", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, OGTitle_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, OGTitle_Description, oldValue, value);
			}
		}
	}
}
