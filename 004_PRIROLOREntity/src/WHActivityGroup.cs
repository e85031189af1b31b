/*
 * Maps a persistence entity that holds a code, a description and a child list of WHActivityType
 * rows joined on ActivityGroupCode. Each scalar setter ignores an equal value; otherwise it raises
 * a changing notification, stores the value, then raises a changed notification with old and new
 * values. The child list is created on first read and tagged with its parent and property name.
 */
namespace PRIROLOR.Entity
{
    using ALLATRO.Persistence;
    using System;
    using System.Xml.Serialization;

    [ALLATRO.Persistence.Table("TORLALIO", "WHActivityGroup", "WHActivityGroup", "MsSqlServer", "动态组", false)]
    [Serializable]
    public class WHActivityGroup : ALLATRO.Persistence.PersistenceEntity
    {
        public WHActivityGroup()
        {

        }

        /// <summary>
        /// String names matching the property names, for places that take a field name as text.
        /// </summary>
        public const string OBJECT_NAME = "WHActivityGroup";
        public const string WHActivityGroup_ActivityGroupCode = "ActivityGroupCode";
        public const string WHActivityGroup_ActivityGroupDescription = "ActivityGroupDescription";
        private string m_ActivityGroupCode;
        private string m_ActivityGroupDescription;
        private PersistenceCollection<WHActivityType> m_ActivityTypeList;

        [ALLATRO.Persistence.Column(1, "", "ActivityGroupCode", "ActivityGroupCode", "动态组代码", "VarChar", 10, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.None)]
        public string ActivityGroupCode
        {
            get
            {
                return this.m_ActivityGroupCode;
            }
            set
            {
                // An equal value returns early, so reassigning the same code raises neither
                // notification.
                if (m_ActivityGroupCode == value) return;
                string backup_ActivityGroupCode = this.m_ActivityGroupCode;
                // The backup keeps the old value so both notifications can report old and new, and
                // the changing call runs before the field is overwritten.
                this.OnPropertyValueChanging(this, "ActivityGroupCode", backup_ActivityGroupCode, value);
                this.m_ActivityGroupCode = value;
                this.OnPropertyValueChanged(this, "ActivityGroupCode", backup_ActivityGroupCode, value);
            }
        }

        [ALLATRO.Persistence.Column(2, "", "ActivityGroupDescription", "ActivityGroupDescription", "描述", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.None)]
        public string ActivityGroupDescription
        {
            get
            {
                return this.m_ActivityGroupDescription;
            }
            set
            {
                if (m_ActivityGroupDescription == value) return;
                string backup_ActivityGroupDescription = this.m_ActivityGroupDescription;
                this.OnPropertyValueChanging(this, "ActivityGroupDescription", backup_ActivityGroupDescription, value);
                this.m_ActivityGroupDescription = value;
                this.OnPropertyValueChanged(this, "ActivityGroupDescription", backup_ActivityGroupDescription, value);
            }
        }

        /// <summary>
        /// Child rows are linked by an inner join on ActivityGroupCode, and XML output writes them
        /// as WHActivityType items under ActivityTypeList.
        /// </summary>
        [XmlArray("ActivityTypeList"), XmlArrayItem("WHActivityType", typeof(PRIROLOR.Entity.WHActivityType)), ALLATRO.Persistence.FKColumnPair(ALLATRO.Persistence.JoinType.Inner, "ActivityGroupCode", "ActivityGroupCode")]
        public PersistenceCollection<PRIROLOR.Entity.WHActivityType> ActivityTypeList
        {
            get
            {
                // Lazy creation keeps this getter from returning null, even after the setter was
                // given null.
                if (this.m_ActivityTypeList == null)
                {
                    this.m_ActivityTypeList = new PersistenceCollection<PRIROLOR.Entity.WHActivityType>();
                }
                // Parent and property name are set only when empty, so a collection assigned
                // through the setter gets them on its next read.
                if (this.m_ActivityTypeList.Parent == null)
                {
                    this.m_ActivityTypeList.Parent = this;
                }
                if (this.m_ActivityTypeList.PropertyNameAsChild == null)
                {
                    this.m_ActivityTypeList.PropertyNameAsChild = "ActivityTypeList";
                }
                return this.m_ActivityTypeList;
            }
            set
            {
                // No parent wiring happens here; the getter adds it on the next read.
                this.m_ActivityTypeList = value;
            }
        }
    }
}
