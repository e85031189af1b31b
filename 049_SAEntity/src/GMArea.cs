using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SA.Entity
{
    [Serializable()]
    [Table("TORLALIO","GMArea","GMArea","MsSqlServer", "地区", false)]
    /// <summary>
    /// The area of OGCompany.AreaRef (the same table as BRAMENEX.Entity.GMArea in 010, with the columns SA uses).
    /// </summary>
    public class GMArea : PersistenceEntity
    {
        #region Class Members
        public const String OBJECT_NAME = "GMArea";
        public const String GMArea_Area = "Area";
        public const String GMArea_Province = "Province";
        #endregion

        #region Private Members

        private String m_Area;
        private String m_Province;

        #endregion

        #region Constructors

        public GMArea()
        {
        }

        #endregion

        #region Public Properties

        [Column(1, "Code", "Area", "Area", "地区", "NVarChar", 30, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String Area
        {
            get { return m_Area; }
            set
            {
                if (m_Area == value) return;
                String oldValue = m_Area;
                OnPropertyValueChanging(this, GMArea_Area, oldValue, value);
                m_Area = value;
                OnPropertyValueChanged(this, GMArea_Area, oldValue, value);
            }
        }
        
        [Column(2, "", "Province", "Province", "省市", "NVarChar", 255, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String Province
        {
            get { return m_Province; }
            set
            {
                if (m_Province == value) return;
                String oldValue = m_Province;
                OnPropertyValueChanging(this, GMArea_Province, oldValue, value);
                m_Province = value;
                OnPropertyValueChanged(this, GMArea_Province, oldValue, value);
            }
        }
        
        #endregion
    }
}
