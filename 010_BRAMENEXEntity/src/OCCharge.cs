/*
 * Holds one OCCharge row as a PersistenceEntity: a row ID generated on first read and a chassis
 * number, each setter reporting real changes to the base class with old and new values.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 费用记录 of a motorcycle: MTTorlalioMaster.ChargeList, joined by ChassisNumber.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OCCharge", "OCCharge", "MsSqlServer", "费用记录", false)]
	public class OCCharge : PersistenceEntity
	{
		public const string OBJECT_NAME = "OCCharge";
		public const string OCCharge_ChargeID = "ChargeID";
		public const string OCCharge_ChassisNumber = "ChassisNumber";

		private string m_ChargeID;
		private string m_ChassisNumber;

		public OCCharge()
		{
		}

		/// <summary>
		/// 费用记录编号
		/// </summary>
		[Column(1, "RowGuid", "ChargeID", "ChargeID", "费用记录编号", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Guid)]
		public string ChargeID
		{
			get
			{
				// A null ID is filled from NewID() when read, straight into the field, so no
				// change events fire for it; assigning null makes the next read create a fresh ID.
				if (m_ChargeID == null)
					m_ChargeID = NewID();
				return m_ChargeID;
			}
			set
			{
				if (m_ChargeID == value) return;
				string oldValue = m_ChargeID;
				// Changing is raised before the field is written and Changed after it, so handlers
				// of the first still read the old value; an equal value has already returned above
				// and raises neither.
				OnPropertyValueChanging(this, OCCharge_ChargeID, oldValue, value);
				m_ChargeID = value;
				OnPropertyValueChanged(this, OCCharge_ChargeID, oldValue, value);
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
				if (m_ChassisNumber == value) return;
				string oldValue = m_ChassisNumber;
				OnPropertyValueChanging(this, OCCharge_ChassisNumber, oldValue, value);
				m_ChassisNumber = value;
				OnPropertyValueChanged(this, OCCharge_ChassisNumber, oldValue, value);
			}
		}
	}
}
