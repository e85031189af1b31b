namespace PRIROLOR.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 移库单 keyed by AuthorizationNo: WHActivityHistory.MovementOrderRef.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "WHMovementOrder", "WHMovementOrder", "MsSqlServer", "移库单", false)]
	public class WHMovementOrder : PersistenceEntity
	{
		public const string OBJECT_NAME = "WHMovementOrder";
		public const string WHMovementOrder_AuthorizationNo = "AuthorizationNo";

		private string m_AuthorizationNo;

		public WHMovementOrder()
		{
		}

		/// <summary>
		/// 作业流水号
		/// </summary>
		[Column(1, "", "AuthorizationNo", "AuthorizationNo", "作业流水号", "NVarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string AuthorizationNo
		{
			get { return m_AuthorizationNo; }
			set
			{
				if (m_AuthorizationNo == value) return;
				string oldValue = m_AuthorizationNo;
				OnPropertyValueChanging(this, WHMovementOrder_AuthorizationNo, oldValue, value);
				m_AuthorizationNo = value;
				OnPropertyValueChanged(this, WHMovementOrder_AuthorizationNo, oldValue, value);
			}
		}
	}
}
