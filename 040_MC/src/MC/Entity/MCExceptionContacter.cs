/*
 * Holds two string values, Contacter and UserCode, on a PersistenceEntity subclass whose Table and
 * Column attributes register it with the persistence layer. Each setter sends a real change
 * through the base class hooks. OnPropertyValueChanging runs before the field is written and
 * OnPropertyValueChanged runs after it. Both receive this instance, the name constant, the old
 * value and the new value. Assigning a value equal to the current one raises neither hook.
 */
using System;

namespace MC.Entity
{
	/// <summary>
	/// 特别联系人.
	/// </summary>
	[Serializable()]
	[ALLATRO.Persistence.Table("BMS", "MCExceptionContacter", "MCExceptionContacter", "MsSqlServer", "特别联系人", false)]
	public class MCExceptionContacter : ALLATRO.Persistence.PersistenceEntity
	{
		/// <summary>
		/// 实体对象名称.
		/// </summary>
		public const string OBJECT_NAME = "MCExceptionContacter";


		/// <summary>
		/// 联系人.
		/// </summary>
		public const string MCExceptionContacter_Contacter = "Contacter";

		/// <summary>
		/// 姓名.
		/// </summary>
		public const string MCExceptionContacter_UserCode = "UserCode";


		#region Members
		/// <summary>
		/// Both fields start as null. Only the setters write them, so a new instance reports null
		/// for both properties until a value is assigned.
		/// </summary>
		private string m_Contacter;
		private string m_UserCode;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public MCExceptionContacter()
		{
		}
		#endregion


		#region Public Properties

		/// <summary>
		/// 联系人.
		/// </summary>
		[ALLATRO.Persistence.Column(1, "", "Contacter", "Contacter", "联系人", "NVarChar", 20, -1, true, false, false, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string Contacter
		{
			get
			{
				return m_Contacter;
			}
			set
			{
                // String != compares contents, so writing an identical string, or null over null,
                // does nothing. Replacing null with an empty string does count as a change.
                if (m_Contacter != value)
                {
                    string oldValue = m_Contacter;
                    // The changing hook runs while m_Contacter still holds the old value, and the
                    // changed hook runs only after the assignment.
                    OnPropertyValueChanging(this, MCExceptionContacter_Contacter, oldValue, value);
                    m_Contacter = value;
                    OnPropertyValueChanged(this, MCExceptionContacter_Contacter, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 姓名.
		/// </summary>
		[ALLATRO.Persistence.Column(2, "", "UserCode", "UserCode", "姓名", "NVarChar", 50, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string UserCode
		{
			get
			{
				return m_UserCode;
			}
			set
			{
                // This uses the same content comparison as Contacter, so only a different string
                // reaches the hooks below.
                if (m_UserCode != value)
                {
                    string oldValue = m_UserCode;
                    OnPropertyValueChanging(this, MCExceptionContacter_UserCode, oldValue, value);
                    m_UserCode = value;
                    OnPropertyValueChanged(this, MCExceptionContacter_UserCode, oldValue, value);
                }
			}
		}

		#endregion

	}
}
