namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 车型类别, under a series. Reached through TorlalioCategoryRef of MTTorlalioMaster, MTTorlalioModels and
	/// MTTorlalioProduct; listed by the category providers (code TorlalioCategory, name Description, parent TorlalioSeries).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTorlalioCategory", "MTTorlalioCategory", "MsSqlServer", "车型类别", false)]
	public class MTTorlalioCategory : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTTorlalioCategory";
		public const string MTTorlalioCategory_TorlalioCategory = "TorlalioCategory";
		public const string MTTorlalioCategory_Description = "Description";
		public const string MTTorlalioCategory_TorlalioSeries = "TorlalioSeries";

		private string m_TorlalioCategory;
		private string m_Description;
		private string m_TorlalioSeries;

		public MTTorlalioCategory()
		{
		}

		/// <summary>
		/// 车型类别
		/// </summary>
		[Column(1, "Code", "TorlalioCategory", "TorlalioCategory", "车型类别", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioCategory
		{
			get { return m_TorlalioCategory; }
			set
			{
				if (m_TorlalioCategory == value) return;
				string oldValue = m_TorlalioCategory;
				OnPropertyValueChanging(this, MTTorlalioCategory_TorlalioCategory, oldValue, value);
				m_TorlalioCategory = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_TorlalioCategory, oldValue, value);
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
				OnPropertyValueChanging(this, MTTorlalioCategory_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_Description, oldValue, value);
			}
		}

		/// <summary>
		/// 系列
		/// </summary>
		[Column(3, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioSeries
		{
			get { return m_TorlalioSeries; }
			set
			{
				if (m_TorlalioSeries == value) return;
				string oldValue = m_TorlalioSeries;
				OnPropertyValueChanging(this, MTTorlalioCategory_TorlalioSeries, oldValue, value);
				m_TorlalioSeries = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_TorlalioSeries, oldValue, value);
			}
		}

		/// <summary>Field names of the category (the pick lists' code and name fields).</summary>
		public static class Field
		{
			public const string TorlalioCategory = MTTorlalioCategory_TorlalioCategory;
			public const string Description = MTTorlalioCategory_Description;
		}
	}
}
