/*
 * A persistable record for one district row, exposing seventeen column-mapped properties over
 * private backing fields. Every setter does nothing when the new value equals the stored one;
 * otherwise it raises the base class's changing notification, stores the value, then raises the
 * changed notification, passing the property's name constant with the old and new values. CityRef
 * holds a linked GMCity object, and setting it also copies that city's City value into the City
 * property. GetCityRef fills that link on demand through the base class's GetFKProperty the first
 * time the field is found empty.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
namespace MS.Entity {
	/// <summary>
	/// TableAttribute binds the class to its table; the ColumnAttribute on each property binds that
	/// property to a column, so the property set and its attributes must be changed together.
	/// </summary>
	[ALLATRO.Persistence.TableAttribute("MS", "GMDistrict", "GMDistrict", "MsSqlServer", "乡镇街道", false)]
	[Serializable()]
	public class GMDistrict: ALLATRO.Persistence.PersistenceEntity {
		/// <summary>
		/// Each constant below spells its property's name exactly, and the setters pass it as the
		/// property name in their notifications. Renaming a property without updating its constant
		/// would report changes under the old name.
		/// </summary>
		public const string OBJECT_NAME = "GMDistrict";
		public const string GMDistrict_City = "City";
		public const string GMDistrict_District = "District";
		public const string GMDistrict_DistrictCode = "DistrictCode";
		public const string GMDistrict_AdministrativeLevel = "AdministrativeLevel";
		public const string GMDistrict_ShortName = "ShortName";
		public const string GMDistrict_AnotherName = "AnotherName";
		public const string GMDistrict_Name_EN = "Name_EN";
		public const string GMDistrict_ShortName_EN = "ShortName_EN";
		public const string GMDistrict_DistrictArea = "DistrictArea";
		public const string GMDistrict_Population = "Population";
		public const string GMDistrict_Postalcode = "Postalcode";
		public const string GMDistrict_PinYing = "PinYing";
		public const string GMDistrict_GovernmentStation = "GovernmentStation";
		public const string GMDistrict_GovernmentAddress = "GovernmentAddress";
		public const string GMDistrict_VehiclePrefixNumber = "VehiclePrefixNumber";
		public const string GMDistrict_Overview = "Overview";
		public const string GMDistrict_MapReference = "MapReference";
		/// <summary>
		/// The backing fields hold the values the getters return. String fields start as null and
		/// the two decimal fields start as 0, so a new instance reports those values until
		/// something assigns them.
		/// </summary>
		private string m_City;
		private string m_District;
		private string m_DistrictCode;
		private string m_AdministrativeLevel;
		private string m_ShortName;
		private string m_AnotherName;
		private string m_Name_EN;
		private string m_ShortName_EN;
		/// <summary>
		/// Because these start at 0, assigning 0 to a fresh instance hits the equality check in the
		/// setter and raises no notification.
		/// </summary>
		private decimal m_DistrictArea;
		private decimal m_Population;
		private string m_Postalcode;
		private string m_PinYing;
		private string m_GovernmentStation;
		private string m_GovernmentAddress;
		private string m_VehiclePrefixNumber;
		private string m_Overview;
		private string m_MapReference;
		/// <summary>
		/// The constructor only runs the base constructor; every field keeps its default until a
		/// setter or the persistence layer assigns it.
		/// </summary>
		public GMDistrict() : base() {
		}
		[ALLATRO.Persistence.ColumnAttribute(1, "", "City", "City", "市县", "NVarChar", 50, -1, true, true, false, false, 0, 0, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string City {
			get {
				return this.m_City;
			}
			set {
				// String == compares by content, so assigning an equal string held in a different
				// instance returns here with no notifications. Assigning null over null also
				// returns, which keeps an untouched entity free of change events.
				if (this.m_City == value) return;
				string oldValue = this.m_City;
				// The changing notification fires while the field still holds the old value, so a
				// handler sees the entity in its pre-change state. The changed notification after
				// the assignment sees the new one; swapping these calls would give both handlers
				// the same state.
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_City, oldValue, value);
				this.m_City = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_City, oldValue, value);
			}
		}
		/// <summary>
		/// The same compare, notify, assign, notify sequence repeats in every scalar setter below,
		/// differing only in the field, the constant and the value type.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(2, "", "District", "District", "乡镇街道", "NVarChar", 255, -1, true, false, false, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string District {
			get {
				return this.m_District;
			}
			set {
				if (this.m_District == value) return;
				string oldValue = this.m_District;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_District, oldValue, value);
				this.m_District = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_District, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(3, "Code", "DistrictCode", "DistrictCode", "行政代码", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string DistrictCode {
			get {
				return this.m_DistrictCode;
			}
			set {
				if (this.m_DistrictCode == value) return;
				string oldValue = this.m_DistrictCode;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_DistrictCode, oldValue, value);
				this.m_DistrictCode = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_DistrictCode, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(4, "Code", "AdministrativeLevel", "AdministrativeLevel", "行政级别", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string AdministrativeLevel {
			get {
				return this.m_AdministrativeLevel;
			}
			set {
				if (this.m_AdministrativeLevel == value) return;
				string oldValue = this.m_AdministrativeLevel;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_AdministrativeLevel, oldValue, value);
				this.m_AdministrativeLevel = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_AdministrativeLevel, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(5, "名称", "ShortName", "ShortName", "简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string ShortName {
			get {
				return this.m_ShortName;
			}
			set {
				if (this.m_ShortName == value) return;
				string oldValue = this.m_ShortName;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_ShortName, oldValue, value);
				this.m_ShortName = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_ShortName, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(6, "", "AnotherName", "AnotherName", "别称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string AnotherName {
			get {
				return this.m_AnotherName;
			}
			set {
				if (this.m_AnotherName == value) return;
				string oldValue = this.m_AnotherName;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_AnotherName, oldValue, value);
				this.m_AnotherName = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_AnotherName, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(7, "名称", "Name_EN", "Name_EN", "英文名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string Name_EN {
			get {
				return this.m_Name_EN;
			}
			set {
				if (this.m_Name_EN == value) return;
				string oldValue = this.m_Name_EN;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_Name_EN, oldValue, value);
				this.m_Name_EN = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_Name_EN, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(8, "名称", "ShortName_EN", "ShortName_EN", "英文简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string ShortName_EN {
			get {
				return this.m_ShortName_EN;
			}
			set {
				if (this.m_ShortName_EN == value) return;
				string oldValue = this.m_ShortName_EN;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_ShortName_EN, oldValue, value);
				this.m_ShortName_EN = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_ShortName_EN, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(9, "", "DistrictArea", "DistrictArea", "面积", "Decimal", 12, 2, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public decimal DistrictArea {
			get {
				return this.m_DistrictArea;
			}
			set {
				// Decimal equality ignores scale: 12.5m == 12.50m is true, so assigning 12.50m
				// over a stored 12.5m returns here, keeps 12.5m with its original scale and raises
				// nothing.
				if (this.m_DistrictArea == value) return;
				decimal oldValue = this.m_DistrictArea;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_DistrictArea, oldValue, value);
				this.m_DistrictArea = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_DistrictArea, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(10, "", "Population", "Population", "人口", "Decimal", 13, 0, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public decimal Population {
			get {
				return this.m_Population;
			}
			set {
				// Population is also decimal, so the same scale rule applies: 1000m and 1000.0m
				// compare equal and the second assignment changes nothing.
				if (this.m_Population == value) return;
				decimal oldValue = this.m_Population;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_Population, oldValue, value);
				this.m_Population = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_Population, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(11, "邮编", "Postalcode", "Postalcode", "邮编", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string Postalcode {
			get {
				return this.m_Postalcode;
			}
			set {
				if (this.m_Postalcode == value) return;
				string oldValue = this.m_Postalcode;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_Postalcode, oldValue, value);
				this.m_Postalcode = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_Postalcode, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(12, "", "PinYing", "PinYing", "拼音", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string PinYing {
			get {
				return this.m_PinYing;
			}
			set {
				if (this.m_PinYing == value) return;
				string oldValue = this.m_PinYing;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_PinYing, oldValue, value);
				this.m_PinYing = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_PinYing, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(13, "", "GovernmentStation", "GovernmentStation", "政府驻地", "NVarChar", 125, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string GovernmentStation {
			get {
				return this.m_GovernmentStation;
			}
			set {
				if (this.m_GovernmentStation == value) return;
				string oldValue = this.m_GovernmentStation;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_GovernmentStation, oldValue, value);
				this.m_GovernmentStation = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_GovernmentStation, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(14, "", "GovernmentAddress", "GovernmentAddress", "政府地址", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string GovernmentAddress {
			get {
				return this.m_GovernmentAddress;
			}
			set {
				if (this.m_GovernmentAddress == value) return;
				string oldValue = this.m_GovernmentAddress;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_GovernmentAddress, oldValue, value);
				this.m_GovernmentAddress = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_GovernmentAddress, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(15, "", "VehiclePrefixNumber", "VehiclePrefixNumber", "车牌前导", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string VehiclePrefixNumber {
			get {
				return this.m_VehiclePrefixNumber;
			}
			set {
				if (this.m_VehiclePrefixNumber == value) return;
				string oldValue = this.m_VehiclePrefixNumber;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_VehiclePrefixNumber, oldValue, value);
				this.m_VehiclePrefixNumber = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_VehiclePrefixNumber, oldValue, value);
			}
		}
		[ALLATRO.Persistence.ColumnAttribute(16, "Description", "Overview", "Overview", "概述", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string Overview {
			get {
				return this.m_Overview;
			}
			set {
				if (this.m_Overview == value) return;
				string oldValue = this.m_Overview;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_Overview, oldValue, value);
				this.m_Overview = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_Overview, oldValue, value);
			}
		}
		/// <summary>
		/// Unlike every other text property here, this column is declared VarChar rather than
		/// NVarChar.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(17, "地图索引号", "MapReference", "MapReference", "地图索引号", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, 
			ALLATRO.Persistence.FieldDomainType.Unknown)]
		public string MapReference {
			get {
				return this.m_MapReference;
			}
			set {
				if (this.m_MapReference == value) return;
				string oldValue = this.m_MapReference;
				this.OnPropertyValueChanging(this, GMDistrict.GMDistrict_MapReference, oldValue, value);
				this.m_MapReference = value;
				this.OnPropertyValueChanged(this, GMDistrict.GMDistrict_MapReference, oldValue, value);
			}
		}
		/// <summary>
		/// Holds the linked city object, if any; it is separate from the City string, which is the
		/// mapped column value.
		/// </summary>
		private GMCity m_CityRef;
		/// <summary>
		/// FKColumnPairAttribute pairs this entity's City column with the city's City column.
		/// XmlIgnore keeps the linked object out of XML serialization, so XML output carries only
		/// the City string.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPairAttribute(1, "City", "City")]
		[XmlIgnore]
		public GMCity CityRef {
			get {
				// The first read of a non-null link stamps it with the name CityRef; a name the
				// object already has is left alone, and a null link is returned unchanged.
				if (this.m_CityRef != null && this.m_CityRef.PropertyNameAsChild == null ) this.m_CityRef.PropertyNameAsChild = "CityRef" ;
				return this.m_CityRef;
			}
			set {
				// Only a non-null city updates City. Setting CityRef to null clears the link but
				// leaves the City string as it was, so the two can differ afterwards.
				if (value != null) {
					// This goes through the City property setter, so the change notifications fire
					// whenever the city's value differs from the current one, before the link
					// field itself is replaced.
					this.City = value.City;
				}
				this.m_CityRef = value;
			}
		}
		/// <summary>
		/// Loads the linked city on demand. When the field is already set, it is returned directly
		/// with no further call.
		/// </summary>
		public GMCity GetCityRef() {
			// GetFKProperty is called only while the field is empty, and its result is discarded
			// here. The method relies on that call having filled m_CityRef; if it did not, null is
			// returned and the next call tries again.
			if (this.m_CityRef == null)
				this.GetFKProperty("CityRef");
			// This reads the field directly rather than the CityRef getter, so the CityRef name
			// stamp is not applied on this path.
			return m_CityRef;
		}
	}
}
