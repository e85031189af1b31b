/*
 * Models one code-list entry as a persistence entity that holds a string code and its description,
 * each bound to a column by its Column attribute. Every setter first checks for an unchanged
 * value. Only on a real change does it place the assignment between a changing and a changed
 * notification.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 入库类型定义: one code of the list, keyed by InboundType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDInboundTypeView", "CDInboundTypeView", "MsSqlServer", "入库类型定义", false)]
	public class CDInboundTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDInboundTypeView";
		/// <summary>
		/// Property-name keys handed to OnPropertyValueChanging and OnPropertyValueChanged; they
		/// must stay equal to the property names.
		/// </summary>
		public const string CDInboundTypeView_InboundType = "InboundType";
		public const string CDInboundTypeView_Description = "Description";

		private string m_InboundType;
		private string m_Description;

		public CDInboundTypeView()
		{
		}

		/// <summary>
		/// 入库类型
		/// </summary>
		[Column(1, "", "InboundType", "InboundType", "入库类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string InboundType
		{
			get { return m_InboundType; }
			set
			{
				if (m_InboundType == value) return;
				string oldValue = m_InboundType;
				// Runs while the field still holds oldValue, so the hook sees the state before the
				// change.
				OnPropertyValueChanging(this, CDInboundTypeView_InboundType, oldValue, value);
				m_InboundType = value;
				OnPropertyValueChanged(this, CDInboundTypeView_InboundType, oldValue, value);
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
				OnPropertyValueChanging(this, CDInboundTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDInboundTypeView_Description, oldValue, value);
			}
		}
	}
}
