/*
 * Defines one row of a user-to-function view as a persistence entity with five string properties,
 * each backed by a private field. Each property setter skips values equal to the current one.
 * Otherwise it raises OnPropertyValueChanging while the field still holds the old value, stores
 * the new value, and then raises OnPropertyValueChanged with both values. The string constants
 * supply the property names passed to those notifications.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SA.Entity
{
    /// <summary>
    /// Marks the class as serializable. The Table attribute's second and third arguments repeat the
    /// class name, which also equals OBJECT_NAME.
    /// </summary>
    [Serializable()]
    [Table("TORLALIO","SAUserFunctionView","SAUserFunctionView","MsSqlServer", "用户功能", false)]
    public class SAUserFunctionView : PersistenceEntity
    {
        #region Class Members
        public const String OBJECT_NAME = "SAUserFunctionView";
        /// <summary>
        /// Each constant holds its property's exact name and is the key passed to both change
        /// notifications, so a renamed property needs its constant renamed too.
        /// </summary>
        public const String SAUserFunctionView_UserCode = "UserCode";
        public const String SAUserFunctionView_FunctionId = "FunctionId";
        public const String SAUserFunctionView_ParentFunctionId = "ParentFunctionId";
        public const String SAUserFunctionView_FunctionName = "FunctionName";
        public const String SAUserFunctionView_FunctionType = "FunctionType";
        #endregion

        #region Private Members

        /// <summary>
        /// These fields are null until a setter runs, because the constructor assigns nothing.
        /// </summary>
        private String m_UserCode;
        private String m_FunctionId;
        private String m_ParentFunctionId;
        private String m_FunctionName;
        private String m_FunctionType;

        #endregion

        #region Constructors

        public SAUserFunctionView()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// UserCode and FunctionId are the only columns here with "Code" as the second argument,
        /// and they share a flag pattern that differs from the other three columns.
        /// </summary>
        [Column(1, "Code", "UserCode", "UserCode", "用户代码", "NVarChar", 30, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String UserCode
        {
            get { return m_UserCode; }
            set
            {
                // The string == operator compares content, so assigning equal text from another
                // instance, or null over null, returns here and raises no notification.
                if (m_UserCode == value) return;
                String oldValue = m_UserCode;
                // The old value is captured first so that both notifications report it. The
                // Changing call sees the field before the write, and the Changed call sees it
                // after.
                OnPropertyValueChanging(this, SAUserFunctionView_UserCode, oldValue, value);
                m_UserCode = value;
                OnPropertyValueChanged(this, SAUserFunctionView_UserCode, oldValue, value);
            }
        }
        
        [Column(2, "Code", "FunctionId", "FunctionId", "功能编码", "NVarChar", 50, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String FunctionId
        {
            get { return m_FunctionId; }
            set
            {
                if (m_FunctionId == value) return;
                String oldValue = m_FunctionId;
                OnPropertyValueChanging(this, SAUserFunctionView_FunctionId, oldValue, value);
                m_FunctionId = value;
                OnPropertyValueChanged(this, SAUserFunctionView_FunctionId, oldValue, value);
            }
        }
        
        /// <summary>
        /// ParentFunctionId, FunctionName and FunctionType share one flag pattern and differ only
        /// in ordinal, label and the length-like number.
        /// </summary>
        [Column(3, "", "ParentFunctionId", "ParentFunctionId", "上级功能", "NVarChar", 50, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String ParentFunctionId
        {
            get { return m_ParentFunctionId; }
            set
            {
                if (m_ParentFunctionId == value) return;
                String oldValue = m_ParentFunctionId;
                OnPropertyValueChanging(this, SAUserFunctionView_ParentFunctionId, oldValue, value);
                m_ParentFunctionId = value;
                OnPropertyValueChanged(this, SAUserFunctionView_ParentFunctionId, oldValue, value);
            }
        }
        
        [Column(4, "", "FunctionName", "FunctionName", "功能描述", "NVarChar", 100, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String FunctionName
        {
            get { return m_FunctionName; }
            set
            {
                if (m_FunctionName == value) return;
                String oldValue = m_FunctionName;
                OnPropertyValueChanging(this, SAUserFunctionView_FunctionName, oldValue, value);
                m_FunctionName = value;
                OnPropertyValueChanged(this, SAUserFunctionView_FunctionName, oldValue, value);
            }
        }
        
        [Column(5, "", "FunctionType", "FunctionType", "功能类型", "NVarChar", 255, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String FunctionType
        {
            get { return m_FunctionType; }
            set
            {
                // This is the same guard as the other setters: an unchanged FunctionType leaves
                // the field alone and skips both notifications.
                if (m_FunctionType == value) return;
                String oldValue = m_FunctionType;
                OnPropertyValueChanging(this, SAUserFunctionView_FunctionType, oldValue, value);
                m_FunctionType = value;
                OnPropertyValueChanged(this, SAUserFunctionView_FunctionType, oldValue, value);
            }
        }
        
        #endregion
    }
}
