/*
 * Maps rows of the BrokerVisitLog table to an entity. There is one string, count or time field per
 * column, and each property setter reports its change to PersistenceEntity. Every setter skips
 * equal values; otherwise it calls OnPropertyValueChanging while the field still holds the old
 * value, writes the field, and then calls OnPropertyValueChanged with both values. AccessKey is
 * the only column whose ninth Column argument is true, and it is the column LoadFirstByKey sets
 * before calling Retrieve.
 */
using System;

namespace ALLATRO.Persistence
{
    /// <summary>One row per visited broker key, kept by BrokerVisitLogManager.</summary>
    [Serializable]
    [Table("TORLALIO", "BrokerVisitLog", "BrokerVisitLog", "MsSqlServer", "访问记录", false)]
    public class BrokerVisitLog : PersistenceEntity
    {
        /// <summary>
        /// Only the property setters write these private fields, so every change goes through the
        /// notification pair.
        /// </summary>
        private string m_AccessKey;
        private string m_AccessFullName;
        private string m_AccessUrl;
        private int m_AccessCount;
        private DateTime m_AccessTime;
        private DateTime m_ModifyTime;

        [Column(1, "Code", "AccessKey", "AccessKey", "访问键", "NVarChar", 255, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string AccessKey
        {
            get { return m_AccessKey; }
            set
            {
                // For strings this is value equality, so assigning an equal string raises no
                // notifications; null equals null.
                if (m_AccessKey == value) return;
                string oldValue = m_AccessKey;
                // Handlers called here still see the old value in m_AccessKey.
                // OnPropertyValueChanged, after the write, sees the new one.
                OnPropertyValueChanging(this, "AccessKey", oldValue, value);
                m_AccessKey = value;
                OnPropertyValueChanged(this, "AccessKey", oldValue, value);
            }
        }

        [Column(2, "Name", "AccessFullName", "AccessFullName", "访问名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name)]
        public string AccessFullName
        {
            get { return m_AccessFullName; }
            set
            {
                if (m_AccessFullName == value) return;
                string oldValue = m_AccessFullName;
                OnPropertyValueChanging(this, "AccessFullName", oldValue, value);
                m_AccessFullName = value;
                OnPropertyValueChanged(this, "AccessFullName", oldValue, value);
            }
        }

        [Column(3, "Text", "AccessUrl", "AccessUrl", "访问地址", "NVarChar", 500, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
        public string AccessUrl
        {
            get { return m_AccessUrl; }
            set
            {
                if (m_AccessUrl == value) return;
                string oldValue = m_AccessUrl;
                OnPropertyValueChanging(this, "AccessUrl", oldValue, value);
                m_AccessUrl = value;
                OnPropertyValueChanged(this, "AccessUrl", oldValue, value);
            }
        }

        [Column(4, "Integer", "AccessCount", "AccessCount", "访问次数", "Int", 4, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
        public int AccessCount
        {
            get { return m_AccessCount; }
            set
            {
                // Equal counts return early; assigning 0 to a fresh entity, whose field already
                // holds 0, raises nothing.
                if (m_AccessCount == value) return;
                int oldValue = m_AccessCount;
                OnPropertyValueChanging(this, "AccessCount", oldValue, value);
                m_AccessCount = value;
                OnPropertyValueChanged(this, "AccessCount", oldValue, value);
            }
        }

        [Column(5, "DateTime", "AccessTime", "AccessTime", "访问时间", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DateTime)]
        public DateTime AccessTime
        {
            get { return m_AccessTime; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a Utc and a Local
                // value with the same ticks count as unchanged.
                if (m_AccessTime == value) return;
                DateTime oldValue = m_AccessTime;
                OnPropertyValueChanging(this, "AccessTime", oldValue, value);
                m_AccessTime = value;
                OnPropertyValueChanged(this, "AccessTime", oldValue, value);
            }
        }

        [Column(6, "DateTime", "ModifyTime", "ModifyTime", "修改时间", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DateTime)]
        public DateTime ModifyTime
        {
            get { return m_ModifyTime; }
            set
            {
                // A fresh entity holds DateTime.MinValue here, so assigning MinValue raises no
                // notification.
                if (m_ModifyTime == value) return;
                DateTime oldValue = m_ModifyTime;
                OnPropertyValueChanging(this, "ModifyTime", oldValue, value);
                m_ModifyTime = value;
                OnPropertyValueChanged(this, "ModifyTime", oldValue, value);
            }
        }

        /// <summary>Loads the log of a key; false when the key has none yet.</summary>
        public bool LoadFirstByKey(string key)
        {
            // The key must be in place before Retrieve runs, and Retrieve's result is returned
            // unchanged. On false the entity still holds the key just assigned, along with any
            // other values it already had.
            AccessKey = key;
            return Retrieve();
        }
    }
}
