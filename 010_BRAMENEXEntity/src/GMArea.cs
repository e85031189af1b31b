/*
 * Maps one row of a region table to an object whose four string properties each raise a change
 * notification before and after the field is written, and raise nothing when the new value equals
 * the old one. ProvinceRef holds the referenced GMProvince. Setting it copies that province's
 * Province key into this area's Province column. GetProvinceRef asks the base class to load the
 * reference by name while it is still null. CityList and CompanyList are created on first read and
 * tied back to this area as their Parent. Both lists are written to XML, while ProvinceRef is not.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ALLATRO.Persistence;
namespace BRAMENEX.Entity
{
   /// <summary>
   /// 地区
   /// </summary>
   [Serializable,Table("TORLALIO",
   "GMArea", "GMArea", "MsSqlServer", "地区", false)]
   public class GMArea:PersistenceEntity
   {
      public GMArea()
      {
      }

       /// <summary>
       /// These strings are the property names the setters pass to the change notifications, so
       /// renaming a property without its constant leaves its notifications reporting the old name.
       /// </summary>
       public const string OBJECT_NAME = "GMArea";
      public const string GMArea_Area = "Area";
      public const string GMArea_Province = "Province";
      public const string GMArea_AreaCode = "AreaCode";
      public const string GMArea_Overview = "Overview";

      string m_Area;
      string m_Province;
      string m_AreaCode;
      string m_Overview;
      private GMProvince m_ProvinceRef;
      private PersistenceCollection<GMCity> m_CityList;
      private PersistenceCollection<OGCompany> m_CompanyList;

      /// <summary>
      /// 地区
      /// </summary>
      [Column(1, "Code", "Area", "Area",  "地区", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string Area
      {
         get{return m_Area;}
         set
         {
            // String == compares by value, so assigning an equal string returns here without
            // either notification. The old value is captured before the write so that both
            // notifications receive it: Changing runs before the field changes and Changed runs
            // after.
            if (m_Area == value) { return; }
            string vOldValue = m_Area;
            OnPropertyValueChanging(this, GMArea_Area, vOldValue, value);
            m_Area = value;
            OnPropertyValueChanged(this, GMArea_Area, vOldValue, value);
         }
      }
      /// <summary>
      /// 省市,外键于GMProvince表
      /// </summary>
      [Column(2, "Description", "Province", "Province",  "省市", "NVarChar", 255, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.NotUse)]
      public string Province
      {
         get{return m_Province;}
         set
         {
            if (m_Province == value) { return; }
            string vOldValue = m_Province;
            OnPropertyValueChanging(this, GMArea_Province, vOldValue, value);
            m_Province = value;
            OnPropertyValueChanged(this, GMArea_Province, vOldValue, value);
         }
      }
      /// <summary>
      /// 行政编码
      /// </summary>
      [Column(3, "", "AreaCode", "AreaCode",  "行政编码", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string AreaCode
      {
         get{return m_AreaCode;}
         set
         {
            if (m_AreaCode == value) { return; }
            string vOldValue = m_AreaCode;
            OnPropertyValueChanging(this, GMArea_AreaCode, vOldValue, value);
            m_AreaCode = value;
            OnPropertyValueChanged(this, GMArea_AreaCode, vOldValue, value);
         }
      }
      /// <summary>
      /// 概述
      /// </summary>
      [Column(4, "Description", "Overview", "Overview",  "概述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string Overview
      {
         get{return m_Overview;}
         set
         {
            if (m_Overview == value) { return; }
            string vOldValue = m_Overview;
            OnPropertyValueChanging(this, GMArea_Overview, vOldValue, value);
            m_Overview = value;
            OnPropertyValueChanged(this, GMArea_Overview, vOldValue, value);
         }
      }
	  
  	  [FKColumnPair(2, "Province", "Province")]
      [System.Xml.Serialization.XmlIgnore]
      public GMProvince ProvinceRef
      {
         get
         {
            // The referenced province is stamped with the name "ProvinceRef" only when it has none
            // yet, so a name set elsewhere is kept. A null reference is returned untouched.
            if( m_ProvinceRef != null )
               if( m_ProvinceRef.PropertyNameAsChild == null)
                  m_ProvinceRef.PropertyNameAsChild = "ProvinceRef";
            return m_ProvinceRef;
         }
         set
         {
            // A given province's Province key goes through the Province setter first, raising its
            // notifications if the key differs, and only then is the object stored. Assigning null
            // clears the reference but leaves the Province string as it was.
            if (value != null)
            {
               Province = value.Province;
            }
            m_ProvinceRef = value;
         }
      }
      
      public GMProvince GetProvinceRef()
      {
         // Only a null field triggers GetFKProperty with the property name. The field is read
         // again after that call, so if it is still unset the result is null, and a reference
         // already present is returned with no lookup.
         if( m_ProvinceRef == null )
            GetFKProperty("ProvinceRef");
         return m_ProvinceRef;
      }
      
      [System.Xml.Serialization.XmlArray("CityList"),XmlArrayItem("GMCity",typeof(GMCity))]
      [FKColumnPair(5, "Area", "Area")]
      public PersistenceCollection<GMCity> CityList
      {
         get
         {
            // The list is created on first read, and Parent and PropertyNameAsChild are set only
            // while they are null. The setter stores whatever it is given, so an assigned list is
            // tied to this area on its next read, and assigning null makes the next read start a
            // fresh empty list.
            if(m_CityList == null)
               m_CityList = new PersistenceCollection<GMCity>();
            if(m_CityList.Parent == null)
               m_CityList.Parent = this;
            if(m_CityList.PropertyNameAsChild == null)
               m_CityList.PropertyNameAsChild = "CityList";
            return m_CityList;
         }
         set{m_CityList = value;}
      }
      [System.Xml.Serialization.XmlArray("CompanyList"),XmlArrayItem("OGCompany",typeof(OGCompany))]
      [FKColumnPair(12, "Area", "Area")]
      public PersistenceCollection<OGCompany> CompanyList
      {
         get
         {
            if(m_CompanyList == null)
               m_CompanyList = new PersistenceCollection<OGCompany>();
            if(m_CompanyList.Parent == null)
               m_CompanyList.Parent = this;
            if(m_CompanyList.PropertyNameAsChild == null)
               m_CompanyList.PropertyNameAsChild = "CompanyList";
            return m_CompanyList;
         }
         set{m_CompanyList = value;}
      }
       /// <summary>The editor of this entity in the explorers (007).</summary>
       public override string EditorTypeName
       {
           // The editor is named as a plain "type, assembly" string, so renaming or moving that
           // class is not caught when this compiles.
           get { return "SYSATIX.Client.UserControl.ctlGMArea, SYSATIX.Client"; }
       }
   }
}
