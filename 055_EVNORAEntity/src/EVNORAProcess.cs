/*
 * Holds a business process row with a name, a description and the collection of activities that
 * belong to it. Scalar setters skip equal values and otherwise wrap the store between the changing
 * and changed notifications. ActivityList is created lazily and tied to this process as its parent
 * when read. Callers therefore get a non-null collection that is linked back to its owner.
 */
namespace EVNORA.Entity
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using ALLATRO.Persistence;
	
	#region EVNORAProcess
	/// <summary>
	/// 业务过程
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "EVNORAProcess", "EVNORAProcess", "MsSqlServer", "业务过程", false)]
	public class EVNORAProcess : PersistenceEntity
	{
		#region Constants
		public const string OBJECT_NAME = "EVNORAProcess";
		public const string EVNORAProcess_ProcessID = "ProcessID";
		public const string EVNORAProcess_PROC_NAME = "PROC_NAME";
		public const string EVNORAProcess_PROC_DESC = "PROC_DESC";
		#endregion

		#region Members
		private int m_ProcessID;  //业务过程
		private string m_PROC_NAME;  //业务名称
		private string m_PROC_DESC;  //业务描述
		/// <summary>
		/// Stays null until ActivityList is first read; the getter, not the constructor, allocates
		/// it.
		/// </summary>
		private PersistenceCollection<EVNORAActivity> m_ActivityList;
		#endregion

		#region Constructors
		public EVNORAProcess() {}
		#endregion

		#region Proeprties

		/// <summary>
		/// 业务过程
		/// </summary>
		[Column(1, "RowId", "ProcessID", "ProcessID", "业务过程", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Numeric)]
		public int ProcessID
		{
			get { return m_ProcessID; }
			set
			{
				if (m_ProcessID == value) return;
				int oldValue = m_ProcessID;
				OnPropertyValueChanging(this, EVNORAProcess_ProcessID, oldValue, value);
				m_ProcessID = value;
				OnPropertyValueChanged(this, EVNORAProcess_ProcessID, oldValue, value);
			}
		}

		/// <summary>
		/// 业务名称
		/// </summary>
		[Column(2, "", "PROC_NAME", "PROC_NAME", "业务名称", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public string PROC_NAME
		{
			get { return m_PROC_NAME; }
			set
			{
				// The Column attribute maps PROC_NAME as Char of length 10; the setter itself does
				// not check length.
				if (m_PROC_NAME == value) return;
				string oldValue = m_PROC_NAME;
				OnPropertyValueChanging(this, EVNORAProcess_PROC_NAME, oldValue, value);
				m_PROC_NAME = value;
				OnPropertyValueChanged(this, EVNORAProcess_PROC_NAME, oldValue, value);
			}
		}

		/// <summary>
		/// 业务描述
		/// </summary>
		[Column(3, "", "PROC_DESC", "PROC_DESC", "业务描述", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public string PROC_DESC
		{
			get { return m_PROC_DESC; }
			set
			{
				if (m_PROC_DESC == value) return;
				string oldValue = m_PROC_DESC;
				OnPropertyValueChanging(this, EVNORAProcess_PROC_DESC, oldValue, value);
				m_PROC_DESC = value;
				OnPropertyValueChanged(this, EVNORAProcess_PROC_DESC, oldValue, value);
			}
		}

		/// <summary>
		/// Unlike the single-object links, this collection is serialized to XML as an ActivityList
		/// element holding one EVNORAActivity element per item.
		/// </summary>
		[XmlArray("ActivityList")]
		[XmlArrayItem("EVNORAActivity", typeof(EVNORAActivity))]
		[FKColumnPair(2, "ProcessID", "ProcessID")]
		public PersistenceCollection<EVNORAActivity> ActivityList
		{
			get
			{
				// Reading ActivityList after it was set to null yields a fresh empty collection
				// rather than null.
				if (m_ActivityList == null)
					m_ActivityList = new PersistenceCollection<EVNORAActivity>();
				// Parent and child name are filled only when missing, so a collection assigned
				// with its own Parent keeps it; one without gets this process on the next read.
				if (m_ActivityList.Parent == null)
					m_ActivityList.Parent = this;
				if (m_ActivityList.PropertyNameAsChild == null)
					m_ActivityList.PropertyNameAsChild = "ActivityList";
				return m_ActivityList;
			}
			// The collection is stored as given; tying it to this process happens only in the
			// getter.
			set { m_ActivityList = value; }
		}
		#endregion
	}
	#endregion
}
