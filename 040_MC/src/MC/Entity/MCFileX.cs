/*
 * Single-property entity whose AttachmentID fills itself in on first read. When the field is null,
 * the getter takes a value from the base class NewID() and casts it to string. The setter reports
 * changes through the same changing/changed hook pair as the other entities. OBJECT_NAME and the
 * name constant use "MCFile" rather than the class name.
 */
using System;

namespace MC.Entity
{
	/// <summary>
	/// 文件存储.
	/// </summary>
	[Serializable()]
	[ALLATRO.Persistence.Table("BMS", "MCFile", "MCFileX", "MsSqlServer", "文件存储", false)]
	public class MCFileX : ALLATRO.Persistence.PersistenceEntity
	{
		/// <summary>
		/// 实体对象名称.
		/// </summary>
		public const string OBJECT_NAME = "MCFile";


		/// <summary>
		/// 文件编号.
		/// </summary>
		public const string MCFile_AttachmentID = "AttachmentID";


		#region Members
		private string m_AttachmentID;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public MCFileX()
		{
		}
		#endregion


		#region Public Properties

		/// <summary>
		/// 文件编号.
		/// </summary>
		[ALLATRO.Persistence.Column(1, "RowGuid", "AttachmentID", "AttachmentID", "文件编号", "VarChar", 50, -1, true, false, false, false, (int)1, (int)1, true, false, false, null, ALLATRO.Persistence.FieldDomainType.G2UUID)]
		public string AttachmentID
		{
			get
			{
                // The generated ID is written straight to the field, not through the setter, so no
                // change hooks fire for it. Later reads return the same value. Setting null makes
                // the next read generate a new one.
                if (m_AttachmentID == null) m_AttachmentID = (string)NewID();
				return m_AttachmentID;
			}
			set
			{
                if (m_AttachmentID != value)
                {
                    string oldValue = m_AttachmentID;
                    OnPropertyValueChanging(this, MCFile_AttachmentID, oldValue, value);
                    m_AttachmentID = value;
                    OnPropertyValueChanged(this, MCFile_AttachmentID, oldValue, value);
                }
			}
		}

		#endregion

	}
}
