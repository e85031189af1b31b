/*
 * Carries one code-list entry as a persistence entity with a string code and its description, each
 * mapped through a Column attribute. Each setter compares the incoming value with the stored one
 * and does nothing when they are equal. Otherwise it calls the changing hook, writes the field,
 * then calls the changed hook.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 出库类型定义: one code of the list, keyed by OutboundType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDOutboundTypeView", "CDOutboundTypeView", "MsSqlServer", "出库类型定义", false)]
	public class CDOutboundTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDOutboundTypeView";
		/// <summary>
		/// Property names reported to OnPropertyValueChanging and OnPropertyValueChanged; renaming
		/// a property means renaming its constant too.
		/// </summary>
		public const string CDOutboundTypeView_OutboundType = "OutboundType";
		public const string CDOutboundTypeView_Description = "Description";

		private string m_OutboundType;
		private string m_Description;

		public CDOutboundTypeView()
		{
		}

		/// <summary>
		/// 出库类型
		/// </summary>
		[Column(1, "", "OutboundType", "OutboundType", "出库类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string OutboundType
		{
			get { return m_OutboundType; }
			set
			{
				// Value comparison: setting the same text twice notifies only once, and null over
				// null never notifies.
				if (m_OutboundType == value) return;
				string oldValue = m_OutboundType;
				OnPropertyValueChanging(this, CDOutboundTypeView_OutboundType, oldValue, value);
				m_OutboundType = value;
				OnPropertyValueChanged(this, CDOutboundTypeView_OutboundType, oldValue, value);
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		[Column(2, "", "Description", "Description", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDOutboundTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDOutboundTypeView_Description, oldValue, value);
			}
		}
	}
}
