/*
 * Holds one OCLoss row as a PersistenceEntity, mirroring OCCharge: a LossID generated on first
 * read and a ChassisNumber, with setters that notify the base class only on real changes.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 损失记录 of a motorcycle: MTTorlalioMaster.LossList, joined by ChassisNumber.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OCLoss", "OCLoss", "MsSqlServer", "损失记录", false)]
	public class OCLoss : PersistenceEntity
	{
		public const string OBJECT_NAME = "OCLoss";
		public const string OCLoss_LossID = "LossID";
		public const string OCLoss_ChassisNumber = "ChassisNumber";

		private string m_LossID;
		private string m_ChassisNumber;

		public OCLoss()
		{
		}

		/// <summary>
		/// 损失记录编号
		/// </summary>
		[Column(1, "RowGuid", "LossID", "LossID", "损失记录编号", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Guid)]
		public string LossID
		{
			get
			{
				// Reading a null LossID stores NewID() without raising change events, so the ID
				// stays fixed from then on; setting null makes the next read generate another.
				if (m_LossID == null)
					m_LossID = NewID();
				return m_LossID;
			}
			set
			{
				if (m_LossID == value) return;
				string oldValue = m_LossID;
				OnPropertyValueChanging(this, OCLoss_LossID, oldValue, value);
				m_LossID = value;
				OnPropertyValueChanged(this, OCLoss_LossID, oldValue, value);
			}
		}

		/// <summary>
		/// 车架号
		/// </summary>
		[Column(2, "编号", "ChassisNumber", "ChassisNumber", "车架号", "VarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string ChassisNumber
		{
			get { return m_ChassisNumber; }
			set
			{
				// String == compares by value, so assigning an equal chassis number raises no
				// events; null replacing null also returns here.
				if (m_ChassisNumber == value) return;
				string oldValue = m_ChassisNumber;
				OnPropertyValueChanging(this, OCLoss_ChassisNumber, oldValue, value);
				m_ChassisNumber = value;
				OnPropertyValueChanged(this, OCLoss_ChassisNumber, oldValue, value);
			}
		}
	}
}
