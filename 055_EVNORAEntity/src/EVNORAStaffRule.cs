/*
 * Holds one staff-to-rule row with StaffID and RuleID as its first two columns, plus a priority
 * number, a grant flag, a grantee staff ID and a round-robin token string. Two object references,
 * Staff and Grantee, both point at EVNORAStaff and both copy value.StaffID, into StaffID and
 * GranteeID respectively; Rule copies RuleID. Scalar setters skip equal values and otherwise raise
 * the changing event, store the value, then raise the changed event with old and new values.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace EVNORA.Entity
{
	/// <summary>
	/// 人员角色(EVNORAStaffRule) is an object of the entity type.
	/// </summary>
	[global::ALLATRO.Persistence.TableAttribute("TORLALIO", "EVNORAStaffRule", "EVNORAStaffRule", "MsSqlServer", "人员角色", false)]
	[Serializable]
	public class EVNORAStaffRule : PersistenceEntity 
	{
		public const string OBJECT_NAME = "EVNORAStaffRule";

		/// <summary>
		/// PeiorityNum is spelled this way in the constant, the property and the column alike, so
		/// lookups by name must use that spelling.
		/// </summary>
		public const string EVNORAStaffRule_StaffID = "StaffID";		// 人员
		public const string EVNORAStaffRule_RuleID = "RuleID";		// 角色
		public const string EVNORAStaffRule_PeiorityNum = "PeiorityNum";		// 优先级别
		public const string EVNORAStaffRule_GrantFlag = "GrantFlag";		// 允许授权
		public const string EVNORAStaffRule_GranteeID = "GranteeID";		// 被授权人
		public const string EVNORAStaffRule_RoundRobinToken = "RoundRobinToken";		// 轮转令牌

		private	int	m_StaffID;		// 人员
		private	int	m_RuleID;		// 角色
		private	int	m_PeiorityNum;		// 优先级别
		private	bool	m_GrantFlag;		// 允许授权
		private	int	m_GranteeID;		// 被授权人
		private	string	m_RoundRobinToken;		// 轮转令牌

		private EVNORAStaff m_Staff;
		private EVNORARule m_Rule;
		private EVNORAStaff m_Grantee;
      
		public EVNORAStaffRule()
		{}

		#region 属性

		/// <summary>
		/// StaffID and RuleID carry identical ColumnAttribute flags, unlike GranteeID, which also
		/// holds a staff ID.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(1, "RowId", "StaffID", "StaffID", "人员", "Int", -1, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int StaffID
		{
			get { return m_StaffID; }
			set
			{
				if (m_StaffID == value)
					return;

				int oldValue = m_StaffID;
				this.OnPropertyValueChanging(this, EVNORAStaffRule_StaffID, (object)oldValue, (object)value);
				m_StaffID = value;
				this.OnPropertyValueChanged(this, EVNORAStaffRule_StaffID, (object)oldValue, (object)value);
			}
		}
		[global::ALLATRO.Persistence.ColumnAttribute(2, "RowId", "RuleID", "RuleID", "角色", "Int", -1, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int RuleID
		{
			get { return m_RuleID; }
			set
			{
				if (m_RuleID == value)
					return;

				int oldValue = m_RuleID;
				this.OnPropertyValueChanging(this, EVNORAStaffRule_RuleID, (object)oldValue, (object)value);
				m_RuleID = value;
				this.OnPropertyValueChanged(this, EVNORAStaffRule_RuleID, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// PeiorityNum is a plain Int with no range check; new objects start at 0, so setting 0 on
		/// one raises no events.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(3, "", "PeiorityNum", "PeiorityNum", "优先级别", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.OPERATION_DATE)]
		public int PeiorityNum
		{
			get { return m_PeiorityNum; }
			set
			{
				if (m_PeiorityNum == value)
					return;

				int oldValue = m_PeiorityNum;
				this.OnPropertyValueChanging(this, EVNORAStaffRule_PeiorityNum, (object)oldValue, (object)value);
				m_PeiorityNum = value;
				this.OnPropertyValueChanged(this, EVNORAStaffRule_PeiorityNum, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// GrantFlag starts false, so assigning false to a new object is a no-op; only a switch
		/// between true and false raises events, with boxed bool values.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(4, "", "GrantFlag", "GrantFlag", "允许授权", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.OPERATION_DATE)]
		public bool GrantFlag
		{
			get { return m_GrantFlag; }
			set
			{
				if (m_GrantFlag == value)
					return;

				bool oldValue = m_GrantFlag;
				this.OnPropertyValueChanging(this, EVNORAStaffRule_GrantFlag, (object)oldValue, (object)value);
				m_GrantFlag = value;
				this.OnPropertyValueChanged(this, EVNORAStaffRule_GrantFlag, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// GranteeID holds a staff ID, the StaffID of the EVNORAStaff set through Grantee.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(5, "RowId", "GranteeID", "GranteeID", "被授权人", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int GranteeID
		{
			get { return m_GranteeID; }
			set
			{
				// The setter does not compare the value with StaffID, so a GranteeID equal to this
				// row's StaffID is accepted.
				if (m_GranteeID == value)
					return;

				int oldValue = m_GranteeID;
				this.OnPropertyValueChanging(this, EVNORAStaffRule_GranteeID, (object)oldValue, (object)value);
				m_GranteeID = value;
				this.OnPropertyValueChanged(this, EVNORAStaffRule_GranteeID, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// The token is stored as given; the attribute declares VarChar(50), but the setter does no
		/// length or format check.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(6, "", "RoundRobinToken", "RoundRobinToken", "轮转令牌", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.OPERATION_DATE)]
		public string RoundRobinToken
		{
			get { return m_RoundRobinToken; }
			set
			{
				if (m_RoundRobinToken == value)
					return;

				string oldValue = m_RoundRobinToken;
				this.OnPropertyValueChanging(this, EVNORAStaffRule_RoundRobinToken, (object)oldValue, (object)value);
				m_RoundRobinToken = value;
				this.OnPropertyValueChanged(this, EVNORAStaffRule_RoundRobinToken, (object)oldValue, (object)value);
			}
		}

		#endregion //属性

		#region 对象属性

		/// <summary>
		/// 人员(Staff) is an object property of the ObjectType:EVNORAStaff.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(1, "StaffID", "StaffID")]
		public EVNORAStaff Staff
		{
			get
			{ 
				// Returns the cached staff without loading it, and tags it "Staff" only when it
				// has no child-property name yet.
				if( m_Staff != null && m_Staff.PropertyNameAsChild == null)   m_Staff.PropertyNameAsChild = "Staff";  
				return m_Staff;
			}
			set 
			{
				// Copies value.StaffID into StaffID through its setter before caching, so change
				// events run while m_Staff still holds the previous object; null clears only the
				// reference.
				if (value != null)
				{
					this.StaffID = value.StaffID;
				}
				m_Staff = value;
			}
		}

		public EVNORAStaff GetStaff()
		{
			if(m_Staff == null)   base.GetFKProperty("Staff");
			return m_Staff;
		}

		/// <summary>
		/// 角色(Rule) is an object property of the ObjectType:EVNORARule.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(2, "RuleID", "RuleID")]
		public EVNORARule Rule
		{
			get
			{ 
				if( m_Rule != null && m_Rule.PropertyNameAsChild == null)   m_Rule.PropertyNameAsChild = "Rule";  
				return m_Rule;
			}
			set 
			{
				if (value != null)
				{
					// Same pattern with the rule's RuleID: assigning a rule with RuleID 4 to a row
					// holding 2 fires both events for "RuleID" with 2 and 4.
					this.RuleID = value.RuleID;
				}
				m_Rule = value;
			}
		}

		public EVNORARule GetRule()
		{
			if(m_Rule == null)   base.GetFKProperty("Rule");
			return m_Rule;
		}

		/// <summary>
		/// 被授权人(Grantee) is an object property of the ObjectType:EVNORAStaff.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(5, "StaffID", "GranteeID")]
		public EVNORAStaff Grantee
		{
			get
			{ 
				// Grantee and Staff are cached in separate fields, so assigning the same
				// EVNORAStaff to both leaves GranteeID equal to StaffID and two references to one
				// object.
				if( m_Grantee != null && m_Grantee.PropertyNameAsChild == null)   m_Grantee.PropertyNameAsChild = "Grantee";  
				return m_Grantee;
			}
			set 
			{
				// Takes the grantee's StaffID, not a GranteeID, because the grantee is a EVNORAStaff.
				if (value != null)
				{
					this.GranteeID = value.StaffID;
				}
				m_Grantee = value;
			}
		}

		public EVNORAStaff GetGrantee()
		{
			// Fetched by the name "Grantee" only while the field is null; its
			// FKColumnPairAttribute pairs StaffID with this row's GranteeID, unlike GetStaff's
			// pairing with StaffID.
			if(m_Grantee == null)   base.GetFKProperty("Grantee");
			return m_Grantee;
		}


		#endregion //对象属性

	}
}
