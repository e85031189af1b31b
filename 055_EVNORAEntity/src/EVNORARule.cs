/*
 * Persists one rule row through the ALLATRO persistence layer, with attributes mapping the class
 * and each property to table columns. Each scalar setter returns early on an unchanged value;
 * otherwise it raises the changing notification, stores the value, then raises the changed
 * notification, keyed by the matching name constant. RuleStaffs holds child EVNORAStaffRule
 * records joined on RuleID and is created and attached to this entity lazily when read.
 */
using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;

namespace EVNORA.Entity
{
	[ALLATRO.Persistence.Table("TORLALIO", "EVNORARule", "EVNORARule", "MsSqlServer", "角色类型", false)]
	[Serializable]
	public class EVNORARule : ALLATRO.Persistence.PersistenceEntity
	{

		public EVNORARule()
		{
		}

		public const string OBJECT_NAME = "EVNORARule";

		private System.Int32 m_RuleID;

		public const string EVNORARule_RuleID = "RuleID";


		[ALLATRO.Persistence.ColumnAttribute(1, "RowId", "RuleID", "RuleID", "角色", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.LookedupListField )]
		public System.Int32 RuleID
		{
			get
			{
				return m_RuleID;
			}
			set
			{
				// Assigning the current value returns here, so it raises neither notification.
				if ( m_RuleID == value ) return;
				int fieldOldValue = this.m_RuleID;
				// Changing fires before the field is written, so handlers still read the old
				// stored value; Changed fires after the write with the same old and new values.
				this.OnPropertyValueChanging(this, EVNORARule_RuleID, fieldOldValue, value);
				m_RuleID = value;
				this.OnPropertyValueChanged(this, EVNORARule_RuleID, fieldOldValue, value);
				
			}
		}

		private System.String m_RoleName;

		public const string EVNORARule_RoleName = "RoleName";


		[ALLATRO.Persistence.ColumnAttribute(2, "", "RoleName", "RoleName", "角色名称", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.TextBox )]
		public System.String RoleName
		{
			get
			{
				return m_RoleName;
			}
			set
			{
				// String equality compares content, so assigning an equal but distinct string
				// instance is also a no-op.
				if ( m_RoleName == value ) return;
				string fieldOldValue = this.m_RoleName;
				this.OnPropertyValueChanging(this, EVNORARule_RoleName, fieldOldValue, value);
				m_RoleName = value;
				this.OnPropertyValueChanged(this, EVNORARule_RoleName, fieldOldValue, value);
				
			}
		}

		private System.Boolean m_GrantEnable;

		public const string EVNORARule_GrantEnable = "GrantEnable";


		[ALLATRO.Persistence.ColumnAttribute(3, "", "GrantEnable", "GrantEnable", "允许发起活动", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.TextBox )]
		public System.Boolean GrantEnable
		{
			get
			{
				return m_GrantEnable;
			}
			set
			{
				if ( m_GrantEnable == value ) return;
				bool fieldOldValue = this.m_GrantEnable;
				this.OnPropertyValueChanging(this, EVNORARule_GrantEnable, fieldOldValue, value);
				m_GrantEnable = value;
				this.OnPropertyValueChanged(this, EVNORARule_GrantEnable, fieldOldValue, value);
				
			}
		}

		private ALLATRO.Persistence.PersistenceCollection<EVNORAStaffRule> m_RuleStaffs;

		[XmlArray("RuleStaffs")]
		[XmlArrayItem("EVNORAStaffRule", typeof(EVNORAStaffRule))]
		[ALLATRO.Persistence.FKColumnPair(2, "RuleID", "RuleID")]
		public ALLATRO.Persistence.PersistenceCollection<EVNORAStaffRule> RuleStaffs
		{
			get
			{
                // A null collection is replaced on first read, so this getter never returns null.
                if (m_RuleStaffs == null)
                {
                    m_RuleStaffs = new ALLATRO.Persistence.PersistenceCollection<EVNORAStaffRule>();
                }
                // A collection assigned through the setter is attached only here on the next read:
                // Parent and PropertyNameAsChild are filled when still null and kept when already
                // set.
                if (m_RuleStaffs.Parent == null)
                {
                    m_RuleStaffs.Parent = this;
                }
                if (m_RuleStaffs.PropertyNameAsChild == null)
                {
                    m_RuleStaffs.PropertyNameAsChild = "RuleStaffs";
                }
				return m_RuleStaffs;
			}
			set
			{
				m_RuleStaffs = value;
			}
		}
	}
}
