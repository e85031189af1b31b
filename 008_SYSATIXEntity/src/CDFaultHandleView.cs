/*
 * Maps one row of the CDFaultHandleView table of the TORLALIO data source to an entity, keyed by
 * the FaultHandle code and carrying an optional description. Each property setter returns early
 * when the value is unchanged. Otherwise it raises the changing notification, stores the value,
 * then raises the changed notification with the old and new values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 故障处理方式: one code of the list, keyed by FaultHandle, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDFaultHandleView", "CDFaultHandleView", "MsSqlServer", "故障处理方式", false)]
	public class CDFaultHandleView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDFaultHandleView";
		/// <summary>
		/// Attribute names passed to the change notifications; they match the AttributeName given
		/// in each Column attribute.
		/// </summary>
		public const string CDFaultHandleView_FaultHandle = "FaultHandle";
		public const string CDFaultHandleView_Description = "Description";

		private string m_FaultHandle;
		private string m_Description;

		public CDFaultHandleView()
		{
		}

		/// <summary>
		/// 故障处理方式
		/// </summary>
		[Column(1, "", "FaultHandle", "FaultHandle", "故障处理方式", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FaultHandle
		{
			get { return m_FaultHandle; }
			set
			{
				// Strings compare by value here, so assigning an equal code (or null over null)
				// raises neither notification.
				if (m_FaultHandle == value) return;
				string oldValue = m_FaultHandle;
				OnPropertyValueChanging(this, CDFaultHandleView_FaultHandle, oldValue, value);
				m_FaultHandle = value;
				OnPropertyValueChanged(this, CDFaultHandleView_FaultHandle, oldValue, value);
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
				OnPropertyValueChanging(this, CDFaultHandleView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDFaultHandleView_Description, oldValue, value);
			}
		}
	}
}
