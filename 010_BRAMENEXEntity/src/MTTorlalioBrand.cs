namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 摩托车品牌. Reached through TorlalioBrandRef of MTTorlalioMaster, MTTorlalioModels and MTTorlalioProduct;
	/// listed by the brand provider of 009 (code TorlalioBrand, name Description).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTorlalioBrand", "MTTorlalioBrand", "MsSqlServer", "摩托车品牌", false)]
	public class MTTorlalioBrand : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTTorlalioBrand";
		public const string MTTorlalioBrand_TorlalioBrand = "TorlalioBrand";
		public const string MTTorlalioBrand_Description = "Description";

		private string m_TorlalioBrand;
		private string m_Description;

		public MTTorlalioBrand()
		{
		}

		/// <summary>
		/// 品牌
		/// </summary>
		[Column(1, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioBrand
		{
			get { return m_TorlalioBrand; }
			set
			{
				if (m_TorlalioBrand == value) return;
				string oldValue = m_TorlalioBrand;
				OnPropertyValueChanging(this, MTTorlalioBrand_TorlalioBrand, oldValue, value);
				m_TorlalioBrand = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_TorlalioBrand, oldValue, value);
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
				OnPropertyValueChanging(this, MTTorlalioBrand_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_Description, oldValue, value);
			}
		}
	}
}
