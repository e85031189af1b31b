/*
 * Maps a city or county record to a persisted entity. Each column is a private field behind a
 * property whose setter skips unchanged values and otherwise raises the inherited changing and
 * changed notifications around the assignment, passing the property name from the matching
 * constant. A province reference is kept alongside the Province code string, and assigning that
 * reference copies its code across. A child collection of districts is created lazily and attached
 * to this entity when it is read. A small validation interface sits after the class in the same
 * namespace.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
namespace MS.Entity {
/// <summary>
/// 市县
/// </summary>
[Serializable]
[Table("MS", "GMCity", "GMCity", "MsSqlServer", "市县", false)]
public class GMCity : PersistenceEntity {
    /// <summary>
    /// OBJECT_NAME equals the table name given in the Table attribute. The other constants repeat
    /// the property names exactly, and the setters hand them to the change notifications, so
    /// renaming a property without also renaming its constant leaves listeners seeing the old name.
    /// </summary>
    public const string OBJECT_NAME = "GMCity";
    public const string GMCity_City = "City";
    public const string GMCity_CityCode = "CityCode";
    public const string GMCity_AdministrativeLevel = "AdministrativeLevel";
    public const string GMCity_Province = "Province";
    public const string GMCity_Area = "Area";
    public const string GMCity_ShortName = "ShortName";
    public const string GMCity_AnotherName = "AnotherName";
    public const string GMCity_Name_EN = "Name_EN";
    public const string GMCity_ShortName_EN = "ShortName_EN";
    public const string GMCity_Postalcode = "Postalcode";
    public const string GMCity_GovernmentStation = "GovernmentStation";
    public const string GMCity_GovernmentAddress = "GovernmentAddress";
    public const string GMCity_PinYing = "PinYing";
    public const string GMCity_VehiclePrefixNumber = "VehiclePrefixNumber";
    public const string GMCity_CityArea = "CityArea";
    public const string GMCity_Population = "Population";
    public const string GMCity_Overview = "Overview";
    public const string GMCity_MapReference = "MapReference";

    /// <summary>
    /// Leaves every string field null and both decimal fields at 0. A first assignment of 0 to
    /// CityArea or Population therefore counts as no change and raises no notification.
    /// </summary>
    public GMCity() {
    }

    private string m_City;
    /// <summary>
    /// 市县
    /// </summary>
    [Column(1,"", "City", "City", "市县", "NVarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string City {
        get { return m_City;}
        set {
            // Returning early on equal values means assigning the same text, or null to a field
            // that is already null, raises neither notification; string == compares contents, not
            // references, so an equal copy of the string is skipped too.
            if (m_City == value) return;
            string oldValue = m_City;
            // Changing is raised before the field moves, so handlers still read the old value
            // through the property; Changed follows with both values once the field holds the new
            // one. If the changing call throws, the assignment never happens and the field keeps
            // its old value.
            OnPropertyValueChanging(this, GMCity_City, oldValue, value);
            m_City = value;
            OnPropertyValueChanged(this, GMCity_City, oldValue, value);
        }
    }

    private string m_CityCode;
    /// <summary>
    /// 行政代码
    /// </summary>
    [Column(2,"Code", "CityCode", "CityCode", "行政代码", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string CityCode {
        get { return m_CityCode;}
        set {
            if (m_CityCode == value) return;
            string oldValue = m_CityCode;
            OnPropertyValueChanging(this, GMCity_CityCode, oldValue, value);
            m_CityCode = value;
            OnPropertyValueChanged(this, GMCity_CityCode, oldValue, value);
        }
    }

    private string m_AdministrativeLevel;
    /// <summary>
    /// 行政级别
    /// </summary>
    [Column(3,"Code", "AdministrativeLevel", "AdministrativeLevel", "行政级别", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
    public string AdministrativeLevel {
        get { return m_AdministrativeLevel;}
        set {
            if (m_AdministrativeLevel == value) return;
            string oldValue = m_AdministrativeLevel;
            OnPropertyValueChanging(this, GMCity_AdministrativeLevel, oldValue, value);
            m_AdministrativeLevel = value;
            OnPropertyValueChanged(this, GMCity_AdministrativeLevel, oldValue, value);
        }
    }

    private string m_Province;
    /// <summary>
    /// 省市
    /// </summary>
    [Column(4,"Description", "Province", "Province", "省市", "NVarChar", 255, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
    public string Province {
        get { return m_Province;}
        set {
            if (m_Province == value) return;
            string oldValue = m_Province;
            OnPropertyValueChanging(this, GMCity_Province, oldValue, value);
            m_Province = value;
            OnPropertyValueChanged(this, GMCity_Province, oldValue, value);
        }
    }

    private string m_Area;
    /// <summary>
    /// 地区
    /// </summary>
    [Column(5,"Code", "Area", "Area", "地区", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
    public string Area {
        get { return m_Area;}
        set {
            if (m_Area == value) return;
            string oldValue = m_Area;
            OnPropertyValueChanging(this, GMCity_Area, oldValue, value);
            m_Area = value;
            OnPropertyValueChanged(this, GMCity_Area, oldValue, value);
        }
    }

    private string m_ShortName;
    /// <summary>
    /// 简称
    /// </summary>
    [Column(6,"", "ShortName", "ShortName", "简称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string ShortName {
        get { return m_ShortName;}
        set {
            if (m_ShortName == value) return;
            string oldValue = m_ShortName;
            OnPropertyValueChanging(this, GMCity_ShortName, oldValue, value);
            m_ShortName = value;
            OnPropertyValueChanged(this, GMCity_ShortName, oldValue, value);
        }
    }

    private string m_AnotherName;
    /// <summary>
    /// 别称
    /// </summary>
    [Column(7,"", "AnotherName", "AnotherName", "别称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string AnotherName {
        get { return m_AnotherName;}
        set {
            if (m_AnotherName == value) return;
            string oldValue = m_AnotherName;
            OnPropertyValueChanging(this, GMCity_AnotherName, oldValue, value);
            m_AnotherName = value;
            OnPropertyValueChanged(this, GMCity_AnotherName, oldValue, value);
        }
    }

    private string m_Name_EN;
    /// <summary>
    /// 英文名称
    /// </summary>
    [Column(8,"名称", "Name_EN", "Name_EN", "英文名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string Name_EN {
        get { return m_Name_EN;}
        set {
            if (m_Name_EN == value) return;
            string oldValue = m_Name_EN;
            OnPropertyValueChanging(this, GMCity_Name_EN, oldValue, value);
            m_Name_EN = value;
            OnPropertyValueChanged(this, GMCity_Name_EN, oldValue, value);
        }
    }

    private string m_ShortName_EN;
    /// <summary>
    /// 英文简称
    /// </summary>
    [Column(9,"", "ShortName_EN", "ShortName_EN", "英文简称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string ShortName_EN {
        get { return m_ShortName_EN;}
        set {
            if (m_ShortName_EN == value) return;
            string oldValue = m_ShortName_EN;
            OnPropertyValueChanging(this, GMCity_ShortName_EN, oldValue, value);
            m_ShortName_EN = value;
            OnPropertyValueChanged(this, GMCity_ShortName_EN, oldValue, value);
        }
    }

    private string m_Postalcode;
    /// <summary>
    /// 邮编
    /// </summary>
    [Column(10,"邮编", "Postalcode", "Postalcode", "邮编", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string Postalcode {
        get { return m_Postalcode;}
        set {
            if (m_Postalcode == value) return;
            string oldValue = m_Postalcode;
            OnPropertyValueChanging(this, GMCity_Postalcode, oldValue, value);
            m_Postalcode = value;
            OnPropertyValueChanged(this, GMCity_Postalcode, oldValue, value);
        }
    }

    private string m_GovernmentStation;
    /// <summary>
    /// 政府驻地
    /// </summary>
    [Column(11,"", "GovernmentStation", "GovernmentStation", "政府驻地", "NVarChar", 125, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string GovernmentStation {
        get { return m_GovernmentStation;}
        set {
            if (m_GovernmentStation == value) return;
            string oldValue = m_GovernmentStation;
            OnPropertyValueChanging(this, GMCity_GovernmentStation, oldValue, value);
            m_GovernmentStation = value;
            OnPropertyValueChanged(this, GMCity_GovernmentStation, oldValue, value);
        }
    }

    private string m_GovernmentAddress;
    /// <summary>
    /// 政府地址
    /// </summary>
    [Column(12,"", "GovernmentAddress", "GovernmentAddress", "政府地址", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string GovernmentAddress {
        get { return m_GovernmentAddress;}
        set {
            if (m_GovernmentAddress == value) return;
            string oldValue = m_GovernmentAddress;
            OnPropertyValueChanging(this, GMCity_GovernmentAddress, oldValue, value);
            m_GovernmentAddress = value;
            OnPropertyValueChanged(this, GMCity_GovernmentAddress, oldValue, value);
        }
    }

    private string m_PinYing;
    /// <summary>
    /// 拼音
    /// </summary>
    [Column(13,"", "PinYing", "PinYing", "拼音", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string PinYing {
        get { return m_PinYing;}
        set {
            if (m_PinYing == value) return;
            string oldValue = m_PinYing;
            OnPropertyValueChanging(this, GMCity_PinYing, oldValue, value);
            m_PinYing = value;
            OnPropertyValueChanged(this, GMCity_PinYing, oldValue, value);
        }
    }

    private string m_VehiclePrefixNumber;
    /// <summary>
    /// 车牌前导
    /// </summary>
    [Column(14,"", "VehiclePrefixNumber", "VehiclePrefixNumber", "车牌前导", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string VehiclePrefixNumber {
        get { return m_VehiclePrefixNumber;}
        set {
            if (m_VehiclePrefixNumber == value) return;
            string oldValue = m_VehiclePrefixNumber;
            OnPropertyValueChanging(this, GMCity_VehiclePrefixNumber, oldValue, value);
            m_VehiclePrefixNumber = value;
            OnPropertyValueChanged(this, GMCity_VehiclePrefixNumber, oldValue, value);
        }
    }

    private decimal m_CityArea;
    /// <summary>
    /// 面积
    /// </summary>
    [Column(15,"", "CityArea", "CityArea", "面积", "Decimal", 12, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public decimal CityArea {
        get { return m_CityArea;}
        set {
            // Decimal equality ignores scale, so setting 12.50m when 12.5m is stored counts as
            // equal: the field keeps 12.5m and no notification fires, even though the two values
            // would print differently.
            if (m_CityArea == value) return;
            decimal oldValue = m_CityArea;
            OnPropertyValueChanging(this, GMCity_CityArea, oldValue, value);
            m_CityArea = value;
            OnPropertyValueChanged(this, GMCity_CityArea, oldValue, value);
        }
    }

    private decimal m_Population;
    /// <summary>
    /// 人口
    /// </summary>
    [Column(16,"", "Population", "Population", "人口", "Decimal", 13, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public decimal Population {
        get { return m_Population;}
        set {
            // Same early return as CityArea, so a fresh entity given a Population of 0 stays
            // silent, while any other first value such as 1000m raises both notifications with 0
            // as the old value.
            if (m_Population == value) return;
            decimal oldValue = m_Population;
            OnPropertyValueChanging(this, GMCity_Population, oldValue, value);
            m_Population = value;
            OnPropertyValueChanged(this, GMCity_Population, oldValue, value);
        }
    }

    private string m_Overview;
    /// <summary>
    /// 概述
    /// </summary>
    [Column(17,"Description", "Overview", "Overview", "概述", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string Overview {
        get { return m_Overview;}
        set {
            if (m_Overview == value) return;
            string oldValue = m_Overview;
            OnPropertyValueChanging(this, GMCity_Overview, oldValue, value);
            m_Overview = value;
            OnPropertyValueChanged(this, GMCity_Overview, oldValue, value);
        }
    }

    private string m_MapReference;
    /// <summary>
    /// 地图索引号
    /// </summary>
    [Column(18,"地图索引号", "MapReference", "MapReference", "地图索引号", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
    public string MapReference {
        get { return m_MapReference;}
        set {
            if (m_MapReference == value) return;
            string oldValue = m_MapReference;
            OnPropertyValueChanging(this, GMCity_MapReference, oldValue, value);
            m_MapReference = value;
            OnPropertyValueChanged(this, GMCity_MapReference, oldValue, value);
        }
    }

    /// <summary>
    /// Holds the province object separately from the Province code string, and the two are synced
    /// only when a non-null reference is assigned; changing Province directly leaves this reference
    /// untouched. XmlIgnore on the property keeps it out of XML output.
    /// </summary>
    private GMProvince m_ProvinceRef;
 	/// <summary>
    /// 省市
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [FKColumnPair(4, "Province", "Province")]
    public GMProvince ProvinceRef { 
        get {
            // Stamps the held province with the name it is kept under here, but only when it has
            // no name yet, so an object already labeled under another name keeps that label.
            if (m_ProvinceRef != null && m_ProvinceRef.PropertyNameAsChild == null) m_ProvinceRef.PropertyNameAsChild = "ProvinceRef";
            return m_ProvinceRef;
        }
        set {
            if (value != null) {
                // Copying the code goes through the Province setter, so a reference whose code
                // differs raises Province's changing and changed notifications before the
                // reference itself is stored.
                this.Province = value.Province;
            }
            // The reference is stored even when its code already matched, since only the Province
            // setter checks for equality; assigning null clears the reference and leaves Province
            // as it was.
            m_ProvinceRef = value; 
        }
    }
    
    /// <summary>
    /// Loads on demand: when no reference is held, it calls the inherited GetFKProperty with the
    /// property name, then reads the field again, so the result is whatever that call left there
    /// and may still be null. Unlike the getter, it does not stamp PropertyNameAsChild.
    /// </summary>
    public GMProvince GetProvinceRef() {
        if (m_ProvinceRef == null) GetFKProperty("ProvinceRef");
        return m_ProvinceRef;
    }
    /// <summary>
    /// Backing store for the child districts; it stays null until the getter or setter fills it. In
    /// XML the property is written as a DistrictList element holding GMDistrict items.
    /// </summary>
    private PersistenceCollection<GMDistrict> m_DistrictList;
    /// <summary>
    /// 市县
    /// </summary>
    [System.Xml.Serialization.XmlArrayItem("GMDistrict", typeof(GMDistrict))]
    [System.Xml.Serialization.XmlArray("DistrictList")]
    [FKColumnPair(1, "City", "City")]
    public PersistenceCollection<GMDistrict> DistrictList { 
        get {
            // Each read repairs the collection: an empty one is created if none is held, and
            // Parent and PropertyNameAsChild are filled only where they are unset. A collection
            // assigned through the setter is thus attached on its next read, while one already
            // parented elsewhere keeps that parent.
            if (m_DistrictList == null) m_DistrictList = new PersistenceCollection<GMDistrict>();
            if (m_DistrictList.Parent == null) m_DistrictList.Parent = this;
            if (m_DistrictList.PropertyNameAsChild == null) m_DistrictList.PropertyNameAsChild = "DistrictList";
            return m_DistrictList; 
        }
        // Stores the collection as given without attaching it; assigning null makes the next read
        // start a new empty collection, dropping any districts held before.
        set { m_DistrictList = value; }
    }
}
#region Interface
/// <summary>
/// Pairs a boolean Validate check with an ErrorMessage property that callers can read once Validate
/// has run.
/// </summary>
public interface IValidator {
    bool Validate();

    string ErrorMessage { get; }
}
#endregion
} // Namespace Close
