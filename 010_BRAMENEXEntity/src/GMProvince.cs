/*
 * Maps one row of a province table to an object with ten string columns and two decimal columns.
 * Each column sits behind a setter that returns early on an equal value and otherwise raises a
 * change notification before and after writing the field. AgentsRef is the referenced OGCompany:
 * setting it copies the company's CompanyCode into Agents, and GetAgentsRef asks the base class to
 * load it while it is null. AreaList is declared against GMArea's Province column, and it is
 * created on first read with this province as its Parent. The company reference stays out of XML,
 * while the area list is written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ALLATRO.Persistence;
namespace BRAMENEX.Entity
{
   /// <summary>
   /// 省
   /// </summary>
   [Serializable,Table("TORLALIO",
   "GMProvince", "GMProvince", "MsSqlServer", "省", false)]
   public class GMProvince:PersistenceEntity
   {
      public GMProvince()
      {
      }

       /// <summary>
       /// Each constant is the exact property name its setter hands to the notifications, so
       /// renaming a property without its constant leaves its notifications reporting the old name.
       /// </summary>
       public const string OBJECT_NAME = "GMProvince";
      public const string GMProvince_Province = "Province";
      public const string GMProvince_ProvinceCode = "ProvinceCode";
      public const string GMProvince_AdministrativeLevel = "AdministrativeLevel";
      public const string GMProvince_Region = "Region";
      public const string GMProvince_Agents = "Agents";
      public const string GMProvince_ShortName = "ShortName";
      public const string GMProvince_Name_EN = "Name_EN";
      public const string GMProvince_ShortName_EN = "ShortName_EN";
      public const string GMProvince_ProvinceArea = "ProvinceArea";
      public const string GMProvince_Population = "Population";
      public const string GMProvince_Overview = "Overview";
      public const string GMProvince_MapReference = "MapReference";

      string m_Province;
      string m_ProvinceCode;
      string m_AdministrativeLevel;
      string m_Region;
      string m_Agents;
      string m_ShortName;
      string m_Name_EN;
      string m_ShortName_EN;
      /// <summary>
      /// The two decimal fields start at 0 rather than null, so a new province reports area and
      /// population 0 until they are set.
      /// </summary>
      decimal m_ProvinceArea;
      decimal m_Population;
      string m_Overview;
      string m_MapReference;
      private OGCompany m_AgentsRef;
      private PersistenceCollection<GMArea> m_AreaList;

      /// <summary>
      /// 省市
      /// </summary>
      [Column(1, "Description", "Province", "Province",  "省市", "NVarChar", 255, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string Province
      {
         get{return m_Province;}
         set
         {
            // GMArea's ProvinceRef setter copies this value into the area's own Province column,
            // and AreaList is paired on the same name, so this string is what links areas to a
            // province.
            if (m_Province == value) { return; }
            string vOldValue = m_Province;
            OnPropertyValueChanging(this, GMProvince_Province, vOldValue, value);
            m_Province = value;
            OnPropertyValueChanged(this, GMProvince_Province, vOldValue, value);
         }
      }
      /// <summary>
      /// 行政代码
      /// </summary>
      [Column(2, "Code", "ProvinceCode", "ProvinceCode",  "行政代码", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string ProvinceCode
      {
         get{return m_ProvinceCode;}
         set
         {
            if (m_ProvinceCode == value) { return; }
            string vOldValue = m_ProvinceCode;
            OnPropertyValueChanging(this, GMProvince_ProvinceCode, vOldValue, value);
            m_ProvinceCode = value;
            OnPropertyValueChanged(this, GMProvince_ProvinceCode, vOldValue, value);
         }
      }
      /// <summary>
      /// 行政级别
      /// </summary>
      [Column(3, "Code", "AdministrativeLevel", "AdministrativeLevel",  "行政级别", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.NotUse)]
      public string AdministrativeLevel
      {
         get{return m_AdministrativeLevel;}
         set
         {
            if (m_AdministrativeLevel == value) { return; }
            string vOldValue = m_AdministrativeLevel;
            OnPropertyValueChanging(this, GMProvince_AdministrativeLevel, vOldValue, value);
            m_AdministrativeLevel = value;
            OnPropertyValueChanged(this, GMProvince_AdministrativeLevel, vOldValue, value);
         }
      }
      /// <summary>
      /// 行政区,直辖市、省、地级市,县、镇
      /// </summary>
      [Column(4, "Code", "Region", "Region",  "行政区", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.NotUse)]
      public string Region
      {
         get{return m_Region;}
         set
         {
            if (m_Region == value) { return; }
            string vOldValue = m_Region;
            OnPropertyValueChanging(this, GMProvince_Region, vOldValue, value);
            m_Region = value;
            OnPropertyValueChanged(this, GMProvince_Region, vOldValue, value);
         }
      }
      /// <summary>
      /// 代理商,外键于OGCompany表
      /// </summary>
      [Column(5, "Code", "Agents", "Agents",  "代理商", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.NotUse)]
      public string Agents
      {
         get{return m_Agents;}
         set
         {
            // Agents holds the code that AgentsRef copies from a company. This setter does not
            // touch m_AgentsRef, so after a direct change the loaded reference can name a
            // different company than this string.
            if (m_Agents == value) { return; }
            string vOldValue = m_Agents;
            OnPropertyValueChanging(this, GMProvince_Agents, vOldValue, value);
            m_Agents = value;
            OnPropertyValueChanged(this, GMProvince_Agents, vOldValue, value);
         }
      }
      /// <summary>
      /// 简称
      /// </summary>
      [Column(6, "", "ShortName", "ShortName",  "简称", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string ShortName
      {
         get{return m_ShortName;}
         set
         {
            if (m_ShortName == value) { return; }
            string vOldValue = m_ShortName;
            OnPropertyValueChanging(this, GMProvince_ShortName, vOldValue, value);
            m_ShortName = value;
            OnPropertyValueChanged(this, GMProvince_ShortName, vOldValue, value);
         }
      }
      /// <summary>
      /// 英文名称
      /// </summary>
      [Column(7, "名称", "Name_EN", "Name_EN",  "英文名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string Name_EN
      {
         get{return m_Name_EN;}
         set
         {
            if (m_Name_EN == value) { return; }
            string vOldValue = m_Name_EN;
            OnPropertyValueChanging(this, GMProvince_Name_EN, vOldValue, value);
            m_Name_EN = value;
            OnPropertyValueChanged(this, GMProvince_Name_EN, vOldValue, value);
         }
      }
      /// <summary>
      /// 英文简称
      /// </summary>
      [Column(8, "名称", "ShortName_EN", "ShortName_EN",  "英文简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string ShortName_EN
      {
         get{return m_ShortName_EN;}
         set
         {
            if (m_ShortName_EN == value) { return; }
            string vOldValue = m_ShortName_EN;
            OnPropertyValueChanging(this, GMProvince_ShortName_EN, vOldValue, value);
            m_ShortName_EN = value;
            OnPropertyValueChanged(this, GMProvince_ShortName_EN, vOldValue, value);
         }
      }
      /// <summary>
      /// 面积
      /// </summary>
      [Column(9, "", "ProvinceArea", "ProvinceArea",  "面积", "Decimal", 12, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public decimal ProvinceArea
      {
         get{return m_ProvinceArea;}
         set
         {
            // Decimal == ignores scale. With 12.5 stored, assigning 12.50 counts as equal and
            // returns without notifications, and the stored value keeps its scale of 12.5. On a
            // new province, assigning 0 raises nothing for the same reason.
            if (m_ProvinceArea == value) { return; }
            decimal vOldValue = m_ProvinceArea;
            OnPropertyValueChanging(this, GMProvince_ProvinceArea, vOldValue, value);
            m_ProvinceArea = value;
            OnPropertyValueChanged(this, GMProvince_ProvinceArea, vOldValue, value);
         }
      }
      /// <summary>
      /// 人口
      /// </summary>
      [Column(10, "", "Population", "Population",  "人口", "Decimal", 13, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public decimal Population
      {
         get{return m_Population;}
         set
         {
            // Population is compared the same way, so assigning 0 to a fresh province, or 100
            // where 100.0 is stored, returns with no notification.
            if (m_Population == value) { return; }
            decimal vOldValue = m_Population;
            OnPropertyValueChanging(this, GMProvince_Population, vOldValue, value);
            m_Population = value;
            OnPropertyValueChanged(this, GMProvince_Population, vOldValue, value);
         }
      }
      /// <summary>
      /// 概述
      /// </summary>
      [Column(11, "Description", "Overview", "Overview",  "概述", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string Overview
      {
         get{return m_Overview;}
         set
         {
            if (m_Overview == value) { return; }
            string vOldValue = m_Overview;
            OnPropertyValueChanging(this, GMProvince_Overview, vOldValue, value);
            m_Overview = value;
            OnPropertyValueChanged(this, GMProvince_Overview, vOldValue, value);
         }
      }
      /// <summary>
      /// 地图索引号,指地理信息索引编号
      /// </summary>
      [Column(12, "地图索引号", "MapReference", "MapReference",  "地图索引号", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string MapReference
      {
         get{return m_MapReference;}
         set
         {
            if (m_MapReference == value) { return; }
            string vOldValue = m_MapReference;
            OnPropertyValueChanging(this, GMProvince_MapReference, vOldValue, value);
            m_MapReference = value;
            OnPropertyValueChanged(this, GMProvince_MapReference, vOldValue, value);
         }
      }
	  
  	  /// <summary>
  	  /// The pair names the company's CompanyCode and this class's Agents, the same two columns the
  	  /// setter below links, and 5 is the Column order given to Agents above. XmlIgnore keeps the
  	  /// company object out of XML, so only the Agents code is written.
  	  /// </summary>
  	  [FKColumnPair(5, "CompanyCode", "Agents")]
      [System.Xml.Serialization.XmlIgnore]
      public OGCompany AgentsRef
      {
         get
         {
            // A present company is stamped with "AgentsRef" only when it has no such name yet, so
            // a name set elsewhere is kept. A null reference is returned as is.
            if( m_AgentsRef != null )
               if( m_AgentsRef.PropertyNameAsChild == null)
                  m_AgentsRef.PropertyNameAsChild = "AgentsRef";
            return m_AgentsRef;
         }
         set
         {
            // A given company's CompanyCode is written through the Agents setter first, raising
            // notifications if it differs, and then the object is stored. For example, a company
            // with code C7 leaves Agents as "C7". Null clears the reference but keeps Agents.
            if (value != null)
            {
               Agents = value.CompanyCode;
            }
            m_AgentsRef = value;
         }
      }
      
      public OGCompany GetAgentsRef()
      {
         // A lookup through GetFKProperty happens only while the field is null. The field is
         // returned afterwards, so null comes back if that call leaves it unset.
         if( m_AgentsRef == null )
            GetFKProperty("AgentsRef");
         return m_AgentsRef;
      }
      
      /// <summary>
      /// Items are written as GMArea elements inside an AreaList element. Because GMArea's
      /// ProvinceRef is ignored by XML, writing a province with its areas does not lead back to the
      /// province. The pair matches this Province against the area's Province, which is Column 2 in
      /// GMArea.
      /// </summary>
      [System.Xml.Serialization.XmlArray("AreaList"),XmlArrayItem("GMArea",typeof(GMArea))]
      [FKColumnPair(2, "Province", "Province")]
      public PersistenceCollection<GMArea> AreaList
      {
         get
         {
            // The list is created lazily, and Parent and PropertyNameAsChild are filled only while
            // null, so values set elsewhere survive. An assigned list is stored as given and gets
            // tied to this province on its next read. Assigning null makes the next read create an
            // empty list.
            if(m_AreaList == null)
               m_AreaList = new PersistenceCollection<GMArea>();
            if(m_AreaList.Parent == null)
               m_AreaList.Parent = this;
            if(m_AreaList.PropertyNameAsChild == null)
               m_AreaList.PropertyNameAsChild = "AreaList";
            return m_AreaList;
         }
         set{m_AreaList = value;}
      }
       /// <summary>The editor of this entity in the explorers (007).</summary>
       public override string EditorTypeName
       {
           // The editor is named as a "type, assembly" string, so moving or renaming that form is
           // not checked when this compiles.
           get { return "SYSATIX.Client.Detail.frmGMProvince, SYSATIX.Client"; }
       }
   }
}
