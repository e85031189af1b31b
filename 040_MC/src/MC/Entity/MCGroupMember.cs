/*
 * Maps one group-member record to persisted columns and links it to its group and its contact.
 * Each string property returns early when the new value equals the current one; otherwise it
 * raises OnPropertyValueChanging before storing and OnPropertyValueChanged after. The two
 * reference setters keep the key columns in step: assigning a group copies its GroupCode and
 * Owner, and assigning a contact copies its Contacter into Member, all through those notifying
 * setters. GetMyGroupRef and GetMemberRef ask the base class for a reference by property name only
 * when nothing is cached.
 */
using ALLATRO.Persistence;
using System;
using System.Xml.Serialization;

namespace MC.Entity
{
    [Serializable]
    [Table("BMS", "MCGroupMember", "MCGroupMember", "MsSqlServer", "用户组员", false)]
	public class MCGroupMember : PersistenceEntity
	{
        /// <summary>
        /// These strings are passed as the property-name argument of the change notifications in
        /// the setters below.
        /// </summary>
        public const string OBJECT_NAME = "MCGroupMember";
		public const string MCGroupMember_GroupCode = "GroupCode";
		public const string MCGroupMember_Owner = "Owner";
		public const string MCGroupMember_Member = "Member";
		public const string MCGroupMember_UserName = "UserName";

		private string m_GroupCode;
		private string m_Owner;
		private string m_Member;
		private string m_UserName;


        private MCMyGroup m_MyGroupRef;
        private MCContacter m_MemberRef;
        public MCGroupMember()
        {
        }
		[ColumnAttribute(1, "", "GroupCode", "GroupCode", "用户组", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false)]
		public string GroupCode
		{
			get
			{
				return m_GroupCode;
			}
			set
			{
				// String equality also treats two nulls as equal, so assigning null to a null
				// field raises no notification.
				if (m_GroupCode == value)
				{
					return;
				}
				// The old value is kept before assignment so both events carry the pair; changing
				// "A" to "B" reports oldValue "A" and value "B".
				string oldValue = m_GroupCode;
				OnPropertyValueChanging(this, MCGroupMember_GroupCode, oldValue, value);
				m_GroupCode = value; 
				OnPropertyValueChanged(this, MCGroupMember_GroupCode, oldValue, value);
			}
		}

		[ColumnAttribute(2, "", "Owner", "Owner", "用户", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false)]
		public string Owner
		{
			get
			{
				return m_Owner;
			}
			set
			{
				if (m_Owner == value)
				{
					return;
				}
				string oldValue = m_Owner;
				OnPropertyValueChanging(this, MCGroupMember_Owner, oldValue, value);
				m_Owner = value; 
				OnPropertyValueChanged(this, MCGroupMember_Owner, oldValue, value);
			}
		}

		[ColumnAttribute(3, "", "Member", "Member", "成员", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false)]
		public string Member
		{
			get
			{
				return m_Member;
			}
			set
			{
				if (m_Member == value)
				{
					return;
				}
				string oldValue = m_Member;
				OnPropertyValueChanging(this, MCGroupMember_Member, oldValue, value);
				m_Member = value; 
				OnPropertyValueChanged(this, MCGroupMember_Member, oldValue, value);
			}
		}

		[ColumnAttribute(4, "", "UserName", "UserName", "姓名", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false)]
		public string UserName
		{
			get
			{
				return m_UserName;
			}
			set
			{
				if (m_UserName == value)
				{
					return;
				}
				string oldValue = m_UserName;
				OnPropertyValueChanging(this, MCGroupMember_UserName, oldValue, value);
				m_UserName = value; 
				OnPropertyValueChanged(this, MCGroupMember_UserName, oldValue, value);
			}
		}

        [FKColumnPair(1, "GroupCode", "GroupCode")]
        [FKColumnPair(2, "Owner", "Owner")]
        [XmlIgnore]
        public MCMyGroup MyGroupRef 
        { 
            get 
            { 
                // The child label is set only while it is still null, so a label already on the
                // reference is left unchanged.
                if(m_MyGroupRef != null && m_MyGroupRef.PropertyNameAsChild == null) m_MyGroupRef.PropertyNameAsChild = "MyGroupRef";
                return m_MyGroupRef; 
            }
            set 
            {
                // Assigning null clears only the cached reference; GroupCode and Owner keep their
                // previous values.
                if(value != null)
                {
                    GroupCode = value.GroupCode;
                    Owner = value.Owner;
                }
                
                m_MyGroupRef = value; 
            }
        }

        public MCMyGroup GetMyGroupRef()
        {
            // With nothing cached, GetFKProperty is called with the property name and the field is
            // read afterward; it stays null unless that call fills it.
            if(m_MyGroupRef == null) GetFKProperty("MyGroupRef");
            return m_MyGroupRef;
        }
        [FKColumnPair(3, "Contacter", "Member")]
        [XmlIgnore]
        public MCContacter MemberRef 
        { 
            get 
            { 
                if(m_MemberRef != null && m_MemberRef.PropertyNameAsChild == null) m_MemberRef.PropertyNameAsChild = "MemberRef";
                return m_MemberRef; 
            }
            set 
            {
                if(value != null)
                {
                    // Member takes the contact's Contacter value, the pairing named in the
                    // FKColumnPair above.
                    Member = value.Contacter;
                }
                
                m_MemberRef = value; 
            }
        }

        public MCContacter GetMemberRef()
        {
            // Same lazy pattern as GetMyGroupRef, keyed by "MemberRef".
            if(m_MemberRef == null) GetFKProperty("MemberRef");
            return m_MemberRef;
        }

	}

	
}
