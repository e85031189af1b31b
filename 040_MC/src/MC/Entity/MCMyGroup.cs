/*
 * Maps a BMS MCMyGroup row: a group looked up by GroupCode and Owner together, with a GroupName
 * for display. The two-argument constructor sets both codes before Retrieve, so the row read is
 * that owner's group with that code. Setters skip equal values and otherwise raise the changing
 * and changed notifications around the write. XLCodeField and XLNameField return the property
 * names GroupCode and GroupName, not their values.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace MC.Entity
{
    /// <summary>
    /// 我的群组: an own address group of a user (MCGroupMember.MyGroupRef by GroupCode and Owner).
    /// </summary>
    [Serializable]
    [Table("BMS", "MCMyGroup", "MCMyGroup", "MsSqlServer", "我的群组", false)]
    public class MCMyGroup : PersistenceEntity
    {
        public const string OBJECT_NAME = "MCMyGroup";
        public const string MCMyGroup_GroupCode = "GroupCode";
        public const string MCMyGroup_Owner = "Owner";
        public const string MCMyGroup_GroupName = "GroupName";

        private string m_GroupCode;
        private string m_Owner;
        private string m_GroupName;

        /// <summary>
        /// Leaves all fields null and reads no row.
        /// </summary>
        public MCMyGroup()
        {
        }

        /// <summary>
        /// Both lookup values are set before Retrieve reads the row into this instance.
        /// </summary>
        public MCMyGroup(string groupCode, string owner)
        {
            GroupCode = groupCode;
            Owner = owner;
            Retrieve();
        }

        /// <summary>
        /// 用户组
        /// </summary>
        [Column(1, "Other", "GroupCode", "GroupCode", "用户组", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string GroupCode
        {
            get { return m_GroupCode; }
            set
            {
                // The early return on an equal value matches the other setters.
                if (m_GroupCode == value) return;
                string oldValue = m_GroupCode;
                OnPropertyValueChanging(this, MCMyGroup_GroupCode, oldValue, value);
                m_GroupCode = value;
                OnPropertyValueChanged(this, MCMyGroup_GroupCode, oldValue, value);
            }
        }

        /// <summary>
        /// 所有者
        /// </summary>
        [Column(2, "Other", "Owner", "Owner", "所有者", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Owner
        {
            get { return m_Owner; }
            set
            {
                // Changing Owner on a loaded group goes through the same notifications as any
                // other column.
                if (m_Owner == value) return;
                string oldValue = m_Owner;
                OnPropertyValueChanging(this, MCMyGroup_Owner, oldValue, value);
                m_Owner = value;
                OnPropertyValueChanged(this, MCMyGroup_Owner, oldValue, value);
            }
        }

        /// <summary>
        /// 组名
        /// </summary>
        [Column(3, "Other", "GroupName", "GroupName", "组名", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string GroupName
        {
            get { return m_GroupName; }
            set
            {
                if (m_GroupName == value) return;
                string oldValue = m_GroupName;
                OnPropertyValueChanging(this, MCMyGroup_GroupName, oldValue, value);
                m_GroupName = value;
                OnPropertyValueChanged(this, MCMyGroup_GroupName, oldValue, value);
            }
        }

        /// <summary>
        /// GroupCode serves as the code field and GroupName as the display field.
        /// </summary>
        public override string XLCodeField
        {
            get { return MCMyGroup_GroupCode; }
        }

        public override string XLNameField
        {
            get { return MCMyGroup_GroupName; }
        }
    }
}
