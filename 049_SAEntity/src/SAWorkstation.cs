/*
 * Defines one workstation record as a persistence entity with identity, network and host strings,
 * two Boolean flags and the last acting user and time. Every setter follows the same sequence: it
 * returns early on an equal value, raises OnPropertyValueChanging with the old and new values,
 * writes the field, and then raises OnPropertyValueChanged. The string constants are the property
 * names passed to those calls, so each must match its property exactly, spelling included.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SA.Entity
{
    /// <summary>
    /// The Table attribute names the class for both its second and third arguments, matching
    /// OBJECT_NAME.
    /// </summary>
    [Serializable()]
    [Table("TORLALIO","SAWorkstation","SAWorkstation","MsSqlServer", "工作站", false)]
    public class SAWorkstation : PersistenceEntity
    {
        #region Class Members
        public const String OBJECT_NAME = "SAWorkstation";
        public const String SAWorkstation_CpuId = "CpuId";
        /// <summary>
        /// The keys use the property names as spelled, "MACAdress", "IPAdress" and, further on,
        /// "Activie". Any code that compares against these keys has to use the same spelling.
        /// </summary>
        public const String SAWorkstation_MACAdress = "MACAdress";
        public const String SAWorkstation_OSVersion = "OSVersion";
        public const String SAWorkstation_IPAdress = "IPAdress";
        public const String SAWorkstation_HostName = "HostName";
        public const String SAWorkstation_Activie = "Activie";
        public const String SAWorkstation_IsDisabled = "IsDisabled";
        public const String SAWorkstation_LastActionUser = "LastActionUser";
        public const String SAWorkstation_LastActionTime = "LastActionTime";
        #endregion

        #region Private Members

        /// <summary>
        /// The string fields start null and the Boolean fields start false until a setter runs.
        /// </summary>
        private String m_CpuId;
        private String m_MACAdress;
        private String m_OSVersion;
        private String m_IPAdress;
        private String m_HostName;
        private Boolean m_Activie;
        private Boolean m_IsDisabled;
        private String m_LastActionUser;
        /// <summary>
        /// Until LastActionTime is set, this field holds DateTime.MinValue.
        /// </summary>
        private DateTime m_LastActionTime;

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor leaves every field at its default, so a new instance has no identity
        /// values and both flags are false.
        /// </summary>
        public SAWorkstation()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// CpuId is the only column here with the "Code" marker and the flag pattern that UserCode
        /// and FunctionId use in the user-function view.
        /// </summary>
        [Column(1, "Code", "CpuId", "CpuId", "CPU编号", "NVarChar", 50, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String CpuId
        {
            get { return m_CpuId; }
            set
            {
                // Because string == compares content, reassigning the same CpuId text, or null
                // over null, raises nothing.
                if (m_CpuId == value) return;
                String oldValue = m_CpuId;
                // The Changing call runs before the write, so the field still holds oldValue at
                // that point. The Changed call follows the write.
                OnPropertyValueChanging(this, SAWorkstation_CpuId, oldValue, value);
                m_CpuId = value;
                OnPropertyValueChanged(this, SAWorkstation_CpuId, oldValue, value);
            }
        }
        
        [Column(2, "", "MACAdress", "MACAdress", "MAC地址", "NVarChar", 50, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String MACAdress
        {
            get { return m_MACAdress; }
            set
            {
                if (m_MACAdress == value) return;
                String oldValue = m_MACAdress;
                OnPropertyValueChanging(this, SAWorkstation_MACAdress, oldValue, value);
                m_MACAdress = value;
                OnPropertyValueChanged(this, SAWorkstation_MACAdress, oldValue, value);
            }
        }
        
        [Column(3, "", "OSVersion", "OSVersion", "操作系统", "NVarChar", 100, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String OSVersion
        {
            get { return m_OSVersion; }
            set
            {
                if (m_OSVersion == value) return;
                String oldValue = m_OSVersion;
                OnPropertyValueChanging(this, SAWorkstation_OSVersion, oldValue, value);
                m_OSVersion = value;
                OnPropertyValueChanged(this, SAWorkstation_OSVersion, oldValue, value);
            }
        }
        
        [Column(4, "", "IPAdress", "IPAdress", "IP地址", "NVarChar", 50, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String IPAdress
        {
            get { return m_IPAdress; }
            set
            {
                if (m_IPAdress == value) return;
                String oldValue = m_IPAdress;
                OnPropertyValueChanging(this, SAWorkstation_IPAdress, oldValue, value);
                m_IPAdress = value;
                OnPropertyValueChanged(this, SAWorkstation_IPAdress, oldValue, value);
            }
        }
        
        [Column(5, "", "HostName", "HostName", "主机名", "NVarChar", 100, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String HostName
        {
            get { return m_HostName; }
            set
            {
                if (m_HostName == value) return;
                String oldValue = m_HostName;
                OnPropertyValueChanging(this, SAWorkstation_HostName, oldValue, value);
                m_HostName = value;
                OnPropertyValueChanged(this, SAWorkstation_HostName, oldValue, value);
            }
        }
        
        /// <summary>
        /// Activie and IsDisabled are separate Bit columns, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        [Column(6, "", "Activie", "Activie", "是否激活", "Bit", 1, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public Boolean Activie
        {
            get { return m_Activie; }
            set
            {
                // On a new instance, setting Activie to false equals the default, so this returns
                // without any notification.
                if (m_Activie == value) return;
                Boolean oldValue = m_Activie;
                OnPropertyValueChanging(this, SAWorkstation_Activie, oldValue, value);
                m_Activie = value;
                OnPropertyValueChanged(this, SAWorkstation_Activie, oldValue, value);
            }
        }
        
        [Column(7, "", "IsDisabled", "IsDisabled", "是否禁用", "Bit", 1, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public Boolean IsDisabled
        {
            get { return m_IsDisabled; }
            set
            {
                // The same rule holds here: assigning false to a fresh instance's IsDisabled is
                // silent, and only the change to true raises both notifications.
                if (m_IsDisabled == value) return;
                Boolean oldValue = m_IsDisabled;
                OnPropertyValueChanging(this, SAWorkstation_IsDisabled, oldValue, value);
                m_IsDisabled = value;
                OnPropertyValueChanged(this, SAWorkstation_IsDisabled, oldValue, value);
            }
        }
        
        [Column(8, "", "LastActionUser", "LastActionUser", "最后操作用户", "NVarChar", 30, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String LastActionUser
        {
            get { return m_LastActionUser; }
            set
            {
                // A LastActionUser equal to the current one is skipped like every other string
                // property.
                if (m_LastActionUser == value) return;
                String oldValue = m_LastActionUser;
                OnPropertyValueChanging(this, SAWorkstation_LastActionUser, oldValue, value);
                m_LastActionUser = value;
                OnPropertyValueChanged(this, SAWorkstation_LastActionUser, oldValue, value);
            }
        }
        
        [Column(9, "", "LastActionTime", "LastActionTime", "最后操作时间", "DateTime", 8, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public DateTime LastActionTime
        {
            get { return m_LastActionTime; }
            set
            {
                // DateTime == compares ticks only, so a new value that differs from the stored one
                // only in Kind counts as equal. It returns here, the stored Kind is kept, and no
                // notification fires.
                if (m_LastActionTime == value) return;
                DateTime oldValue = m_LastActionTime;
                // Here oldValue is DateTime.MinValue on the first real assignment, so handlers of
                // the Changing notification see that default as the previous time.
                OnPropertyValueChanging(this, SAWorkstation_LastActionTime, oldValue, value);
                m_LastActionTime = value;
                OnPropertyValueChanged(this, SAWorkstation_LastActionTime, oldValue, value);
            }
        }
        
        #endregion
    }
}
