namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 摩托车系列, under a brand. Reached through TorlalioSeriesRef of MTTorlalioMaster, MTTorlalioModels and
	/// MTTorlalioProduct; listed by the series providers (code TorlalioSeries, name Description, parent TorlalioBrand).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTorlalioSeries", "MTTorlalioSeries", "MsSqlServer", "摩托车系列", false)]
	public class MTTorlalioSeries : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTTorlalioSeries";
		public const string MTTorlalioSeries_TorlalioSeries = "TorlalioSeries";
		public const string MTTorlalioSeries_Description = "Description";
		public const string MTTorlalioSeries_TorlalioBrand = "TorlalioBrand";

		private string m_TorlalioSeries;
		private string m_Description;
		private string m_TorlalioBrand;

		public MTTorlalioSeries()
		{
		}

		/// <summary>
		/// 系列
		/// </summary>
		[Column(1, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioSeries
		{
			get { return m_TorlalioSeries; }
			set
			{
				if (m_TorlalioSeries == value) return;
				string oldValue = m_TorlalioSeries;
				OnPropertyValueChanging(this, MTTorlalioSeries_TorlalioSeries, oldValue, value);
				m_TorlalioSeries = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_TorlalioSeries, oldValue, value);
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
				OnPropertyValueChanging(this, MTTorlalioSeries_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_Description, oldValue, value);
			}
		}

		/// <summary>
		/// 品牌
		/// </summary>
		[Column(3, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioBrand
		{
			get { return m_TorlalioBrand; }
			set
			{
				if (m_TorlalioBrand == value) return;
				string oldValue = m_TorlalioBrand;
				OnPropertyValueChanging(this, MTTorlalioSeries_TorlalioBrand, oldValue, value);
				m_TorlalioBrand = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_TorlalioBrand, oldValue, value);
			}
		}
	}
}
