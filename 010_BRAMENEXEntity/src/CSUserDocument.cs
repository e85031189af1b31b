/*
 * Holds the user-document row for one vehicle, keyed by ChassisNumber, its only column. The setter
 * skips unchanged values and reports other changes before and after storing.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 用户档案 of a motorcycle: MTTorlalioMaster.UserDocumentRef, one row per ChassisNumber.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CSUserDocument", "CSUserDocument", "MsSqlServer", "用户档案", false)]
	public class CSUserDocument : PersistenceEntity
	{
		public const string OBJECT_NAME = "CSUserDocument";
		public const string CSUserDocument_ChassisNumber = "ChassisNumber";

		private string m_ChassisNumber;

		public CSUserDocument()
		{
		}

		/// <summary>
		/// 车架号
		/// </summary>
		[Column(1, "编号", "ChassisNumber", "ChassisNumber", "车架号", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ChassisNumber
		{
			get { return m_ChassisNumber; }
			set
			{
				// This chassis number is a 50-character VarChar, unlike the 30-character NVarChar
				// chassis number of CSCallbackTorlalio.
				if (m_ChassisNumber == value) return;
				string oldValue = m_ChassisNumber;
				OnPropertyValueChanging(this, CSUserDocument_ChassisNumber, oldValue, value);
				m_ChassisNumber = value;
				OnPropertyValueChanged(this, CSUserDocument_ChassisNumber, oldValue, value);
			}
		}
	}
}
