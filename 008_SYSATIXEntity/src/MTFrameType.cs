/*
 * Maps a frame-type row: a FrameType key plus a FrameName text. Each setter raises the Changing
 * and Changed notifications around a real change.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A frame type of the vehicle catalogue.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTFrameType", "MTFrameType", "MsSqlServer", "车体类型", false)]
	public class MTFrameType : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTFrameType";
		public const string MTFrameType_FrameType = "FrameType";
		public const string MTFrameType_FrameName = "FrameName";

		private string m_FrameType;
		private string m_FrameName;

		public MTFrameType()
		{
		}

		/// <summary>
		/// 车体类型
		/// </summary>
		[Column(1, "", "FrameType", "FrameType", "车体类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FrameType
		{
			get { return m_FrameType; }
			set
			{
				// The same text returns early. The comparison is ordinal and case-sensitive, so a
				// change only in letter case still notifies.
				if (m_FrameType == value) return;
				string oldValue = m_FrameType;
				OnPropertyValueChanging(this, MTFrameType_FrameType, oldValue, value);
				m_FrameType = value;
				OnPropertyValueChanged(this, MTFrameType_FrameType, oldValue, value);
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		[Column(2, "", "FrameName", "FrameName", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FrameName
		{
			get { return m_FrameName; }
			set
			{
				if (m_FrameName == value) return;
				string oldValue = m_FrameName;
				// The notification carries MTFrameType_FrameName, whose value equals the property
				// name, so listeners can match it against property names.
				OnPropertyValueChanging(this, MTFrameType_FrameName, oldValue, value);
				m_FrameName = value;
				OnPropertyValueChanged(this, MTFrameType_FrameName, oldValue, value);
			}
		}
	}
}
