/*
 * Maps one row of a two-column table that pairs a part number with a model value, and both columns
 * use FieldDomainType.Code. Each setter returns early when the value is unchanged. Otherwise it
 * gives the old and new value to the base class before and after storing the new one.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件通用车型: a model the part fits
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTGeneralTorlalioModels", "PTGeneralTorlalioModels", "MsSqlServer", "配件通用车型", false)]
    public class PTGeneralTorlalioModels : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME matches the table name in the Table attribute, and the two field-name
        /// constants are the names sent with each property's change notifications.
        /// </summary>
        public const string OBJECT_NAME = "PTGeneralTorlalioModels";
        public const string PTGeneralTorlalioModels_PartNo = "PartNo";
        public const string PTGeneralTorlalioModels_TorlalioModels = "TorlalioModels";

        private string m_PartNo;
        private string m_TorlalioModels;

        public PTGeneralTorlalioModels()
        {
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(1, "Code", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                // String == compares contents, so assigning an equal string, or null over null,
                // returns here without any notification.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTGeneralTorlalioModels_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTGeneralTorlalioModels_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 车型
        /// </summary>
        [Column(2, "Code", "TorlalioModels", "TorlalioModels", "车型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            set
            {
                if (m_TorlalioModels == value) return;
                string oldValue = m_TorlalioModels;
                OnPropertyValueChanging(this, PTGeneralTorlalioModels_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTGeneralTorlalioModels_TorlalioModels, oldValue, value);
            }
        }
    }
}
