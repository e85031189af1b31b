/*
 * Maps one system function row onto an entity with four string properties, each tied to its column
 * by a Column attribute. Every setter raises change events through the PersistenceEntity base.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SA.Entity
{
    [Serializable()]
    [Table("TORLALIO","SAFunction","SAFunction","MsSqlServer", "系统功能", false)]
    public class SAFunction : PersistenceEntity
    {
        #region Class Members
        /// <summary>
        /// Each setter passes its property's constant as the name in the change events. Renaming a
        /// property therefore means changing its constant too, or listeners keyed on the old name
        /// stop matching.
        /// </summary>
        public const String OBJECT_NAME = "SAFunction";
        public const String SAFunction_FunctionId = "FunctionId";
        public const String SAFunction_ParentFunctionId = "ParentFunctionId";
        public const String SAFunction_FunctionName = "FunctionName";
        public const String SAFunction_FunctionType = "FunctionType";
        #endregion

        #region Private Members

        /// <summary>
        /// The backing fields start as null, so a new SAFunction has every property null until it
        /// is set or loaded.
        /// </summary>
        private String m_FunctionId;
        private String m_ParentFunctionId;
        private String m_FunctionName;
        private String m_FunctionType;

        #endregion

        #region Constructors

        public SAFunction()
        {
        }

        #endregion

        #region Public Properties

        [Column(1, "Code", "FunctionId", "FunctionId", "功能编码", "NVarChar", 50, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String FunctionId
        {
            get { return m_FunctionId; }
            set
            {
                // An equal value returns early and raises no events. String == compares by value,
                // so changing case, for example from abc to ABC, still counts as a change.
                if (m_FunctionId == value) return;
                String oldValue = m_FunctionId;
                // Changing is raised before the field is stored and Changed after it, both with
                // the old and new values, so listeners see both sides.
                OnPropertyValueChanging(this, SAFunction_FunctionId, oldValue, value);
                m_FunctionId = value;
                OnPropertyValueChanged(this, SAFunction_FunctionId, oldValue, value);
            }
        }
        
        [Column(2, "", "ParentFunctionId", "ParentFunctionId", "上级功能", "NVarChar", 50, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String ParentFunctionId
        {
            get { return m_ParentFunctionId; }
            set
            {
                // Null and empty are different values here, so setting empty over null raises both
                // events.
                if (m_ParentFunctionId == value) return;
                String oldValue = m_ParentFunctionId;
                OnPropertyValueChanging(this, SAFunction_ParentFunctionId, oldValue, value);
                m_ParentFunctionId = value;
                OnPropertyValueChanged(this, SAFunction_ParentFunctionId, oldValue, value);
            }
        }
        
        [Column(3, "", "FunctionName", "FunctionName", "功能描述", "NVarChar", 100, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String FunctionName
        {
            get { return m_FunctionName; }
            set
            {
                if (m_FunctionName == value) return;
                String oldValue = m_FunctionName;
                OnPropertyValueChanging(this, SAFunction_FunctionName, oldValue, value);
                m_FunctionName = value;
                OnPropertyValueChanged(this, SAFunction_FunctionName, oldValue, value);
            }
        }
        
        /// <summary>
        /// Same guarded setter as the others; the setter puts no check on the value beyond
        /// equality.
        /// </summary>
        [Column(4, "", "FunctionType", "FunctionType", "功能类型", "NVarChar", 255, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String FunctionType
        {
            get { return m_FunctionType; }
            set
            {
                if (m_FunctionType == value) return;
                String oldValue = m_FunctionType;
                OnPropertyValueChanging(this, SAFunction_FunctionType, oldValue, value);
                m_FunctionType = value;
                OnPropertyValueChanged(this, SAFunction_FunctionType, oldValue, value);
            }
        }
        
        #endregion
    }
}
