/*
 * Holds one sales-company record as a persistence entity: string fields with notifying setters,
 * cached links to a parent company and a default warehouse, and lazily created collections of
 * sub-companies and warehouses. Each scalar setter ignores an equal value and otherwise calls
 * OnPropertyValueChanging, stores the value, then calls OnPropertyValueChanged. Assigning a
 * non-null reference copies that object's key into the matching code property, so the code change
 * goes through the same notifying path. GetParentRef and GetDefaultWarehouseRef call the base
 * GetFKProperty only while their cached field is null, then return whatever that field holds.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using G2;
using NordeTia.Common;

namespace NordeTia.Entity
{
	/// <summary>
	/// OGSaleCompany
	/// </summary>
	[Serializable][ALLATRO.Persistence.Table("OBMENO", "OGSaleCompany", "OGSaleCompany", "MsSqlServer", "销售网点", false)]
	public partial class OGSaleCompany : PersistenceEntity, ICompany
	{
		/// <summary>
		/// Leaves every field null and does no lookup, for callers that fill the properties
		/// themselves.
		/// </summary>
		public OGSaleCompany()
		{
		}

		public OGSaleCompany(string companyCode)
		{
			// The key is assigned through the property, so the change hooks run, and it must be in
			// place before Retrieve runs on the next line.
			this.CompanyCode = companyCode;
			// Retrieve runs with CompanyCode already set; calling it first would run it with a
			// null key.
			Retrieve(); 
		}

#region Private Variables 
		private string m_CompanyCode;
		private string m_ShortName;
		private string m_CompanyName;
		private string m_ParentCompany;
		private string m_ServiceCompany;
		private string m_SaleCompany;
		private string m_SalesManager;
		private string m_ServiceManager;
		private string m_DefaultWarehouse;
		private string m_Contacter;
		private string m_Telephone;
		/// <summary>
		/// Cached parent object; it stays null until ParentRef is assigned or GetParentRef triggers
		/// a load.
		/// </summary>
		private OGSaleCompany m_ParentRef = null;
		/// <summary>
		/// Cached warehouse object, filled the same way as m_ParentRef but through
		/// DefaultWarehouseRef and GetDefaultWarehouseRef.
		/// </summary>
		private WHWarehouse m_DefaultWarehouseRef = null;
		/// <summary>
		/// Created on the first read of SubCompanyList, so an entity that never reads it keeps this
		/// null.
		/// </summary>
		private PersistenceCollection<OGSaleCompany> m_SubCompanyList = null;
		private PersistenceCollection<WHWarehouse> m_WarehouseList = null;
#endregion 

#region Public Consts 
		public const string OBJECT_NAME = "OGSaleCompany";
		public const string OGSaleCompany_CompanyCode = "CompanyCode";
		public const string OGSaleCompany_ShortName = "ShortName";
		public const string OGSaleCompany_CompanyName = "CompanyName";
		public const string OGSaleCompany_ParentCompany = "ParentCompany";
		public const string OGSaleCompany_ServiceCompany = "ServiceCompany";
		public const string OGSaleCompany_SaleCompany = "SaleCompany";
		public const string OGSaleCompany_SalesManager = "SalesManager";
		public const string OGSaleCompany_ServiceManager = "ServiceManager";
		public const string OGSaleCompany_DefaultWarehouse = "DefaultWarehouse";
		public const string OGSaleCompany_Contacter = "Contacter";
		public const string OGSaleCompany_Telephone = "Telephone";
#endregion 

#region Public Properties 
		/// <summary>
		/// CompanyCode
		/// </summary>
		[Column(1, "Code", "CompanyCode", "CompanyCode", "单位代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyCode
		{
			get { return m_CompanyCode; } 
			set 
			{ 
				// String == compares contents, so assigning the current value (for example "A01"
				// over "A01", or null over null) returns without firing either hook.
				if (m_CompanyCode == value) return; 
				string oldValue = m_CompanyCode;
				// The changing hook sees the old and new values while the field still holds the
				// old one; the changed hook runs only after the field is stored.
				OnPropertyValueChanging(this, OGSaleCompany_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGSaleCompany_CompanyCode, oldValue, value);
			}
		}


		/// <summary>
		/// ShortName
		/// </summary>
		[Column(2, "Description", "ShortName", "ShortName", "简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ShortName
		{
			get { return m_ShortName; } 
			set 
			{ 
				if (m_ShortName == value) return; 
				string oldValue = m_ShortName;
				OnPropertyValueChanging(this, OGSaleCompany_ShortName, oldValue, value);
				m_ShortName = value;
				OnPropertyValueChanged(this, OGSaleCompany_ShortName, oldValue, value);
			}
		}


		/// <summary>
		/// CompanyName
		/// </summary>
		[Column(3, "", "CompanyName", "CompanyName", "公司名称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyName
		{
			get { return m_CompanyName; } 
			set 
			{ 
				if (m_CompanyName == value) return; 
				string oldValue = m_CompanyName;
				OnPropertyValueChanging(this, OGSaleCompany_CompanyName, oldValue, value);
				m_CompanyName = value;
				OnPropertyValueChanged(this, OGSaleCompany_CompanyName, oldValue, value);
			}
		}


		/// <summary>
		/// ParentCompany
		/// </summary>
		[Column(4, "Code", "ParentCompany", "ParentCompany", "上级单位", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public string ParentCompany
		{
			get { return m_ParentCompany; } 
			set 
			{ 
				// Setting the code directly leaves m_ParentRef untouched, so a cached ParentRef
				// can still hold the company that matched the earlier code.
				if (m_ParentCompany == value) return; 
				string oldValue = m_ParentCompany;
				OnPropertyValueChanging(this, OGSaleCompany_ParentCompany, oldValue, value);
				m_ParentCompany = value;
				OnPropertyValueChanged(this, OGSaleCompany_ParentCompany, oldValue, value);
			}
		}


		/// <summary>
		/// ServiceCompany
		/// </summary>
		[Column(5, "", "ServiceCompany", "ServiceCompany", "服务单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ServiceCompany
		{
			get { return m_ServiceCompany; } 
			set 
			{ 
				if (m_ServiceCompany == value) return; 
				string oldValue = m_ServiceCompany;
				OnPropertyValueChanging(this, OGSaleCompany_ServiceCompany, oldValue, value);
				m_ServiceCompany = value;
				OnPropertyValueChanged(this, OGSaleCompany_ServiceCompany, oldValue, value);
			}
		}


		/// <summary>
		/// SaleCompany
		/// </summary>
		[Column(6, "", "SaleCompany", "SaleCompany", "销售单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SaleCompany
		{
			get { return m_SaleCompany; } 
			set 
			{ 
				if (m_SaleCompany == value) return; 
				string oldValue = m_SaleCompany;
				OnPropertyValueChanging(this, OGSaleCompany_SaleCompany, oldValue, value);
				m_SaleCompany = value;
				OnPropertyValueChanged(this, OGSaleCompany_SaleCompany, oldValue, value);
			}
		}


		/// <summary>
		/// SalesManager
		/// </summary>
		[Column(7, "", "SalesManager", "SalesManager", "销售经理", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SalesManager
		{
			get { return m_SalesManager; } 
			set 
			{ 
				if (m_SalesManager == value) return; 
				string oldValue = m_SalesManager;
				OnPropertyValueChanging(this, OGSaleCompany_SalesManager, oldValue, value);
				m_SalesManager = value;
				OnPropertyValueChanged(this, OGSaleCompany_SalesManager, oldValue, value);
			}
		}


		/// <summary>
		/// ServiceManager
		/// </summary>
		[Column(8, "", "ServiceManager", "ServiceManager", "服务经理", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ServiceManager
		{
			get { return m_ServiceManager; } 
			set 
			{ 
				if (m_ServiceManager == value) return; 
				string oldValue = m_ServiceManager;
				OnPropertyValueChanging(this, OGSaleCompany_ServiceManager, oldValue, value);
				m_ServiceManager = value;
				OnPropertyValueChanged(this, OGSaleCompany_ServiceManager, oldValue, value);
			}
		}


		/// <summary>
		/// DefaultWarehouse
		/// </summary>
		[Column(9, "", "DefaultWarehouse", "DefaultWarehouse", "默认仓库", "VarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public string DefaultWarehouse
		{
			get { return m_DefaultWarehouse; } 
			set 
			{ 
				// Like ParentCompany, a direct change here does not update or clear
				// m_DefaultWarehouseRef.
				if (m_DefaultWarehouse == value) return; 
				string oldValue = m_DefaultWarehouse;
				OnPropertyValueChanging(this, OGSaleCompany_DefaultWarehouse, oldValue, value);
				m_DefaultWarehouse = value;
				OnPropertyValueChanged(this, OGSaleCompany_DefaultWarehouse, oldValue, value);
			}
		}


		/// <summary>
		/// Contacter
		/// </summary>
		[Column(10, "", "Contacter", "Contacter", "联系人", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Contacter
		{
			get { return m_Contacter; } 
			set 
			{ 
				if (m_Contacter == value) return; 
				string oldValue = m_Contacter;
				OnPropertyValueChanging(this, OGSaleCompany_Contacter, oldValue, value);
				m_Contacter = value;
				OnPropertyValueChanged(this, OGSaleCompany_Contacter, oldValue, value);
			}
		}


		/// <summary>
		/// Telephone
		/// </summary>
		[Column(11, "", "Telephone", "Telephone", "联系电话", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Telephone
		{
			get { return m_Telephone; } 
			set 
			{ 
				if (m_Telephone == value) return; 
				string oldValue = m_Telephone;
				OnPropertyValueChanging(this, OGSaleCompany_Telephone, oldValue, value);
				m_Telephone = value;
				OnPropertyValueChanged(this, OGSaleCompany_Telephone, oldValue, value);
			}
		}


		/// <summary>
		/// ParentRef
		/// </summary>
		[FKColumnPair(4, "CompanyCode", "ParentCompany")]
		[XmlIgnore]
		public OGSaleCompany ParentRef
		{
			get 
			{ 
				// The parent is tagged with this property name only when it has no name yet, so a
				// name already assigned is kept.
				if (m_ParentRef != null && m_ParentRef.PropertyNameAsChild == null) m_ParentRef.PropertyNameAsChild = "ParentRef";
				return m_ParentRef;
			}
			set 
			{
				// A non-null parent is cached and its CompanyCode is pushed into ParentCompany, so
				// the hooks fire only when the code actually differs.
				if (value != null)
				{
					m_ParentRef = value;
					this.ParentCompany = value.CompanyCode;
				}
				else
				{
					// Clearing the reference drops only the cached object; ParentCompany keeps its
					// previous code.
					m_ParentRef = null;
				}
			}
		}


		public OGSaleCompany GetParentRef()
		{
			// The base lookup runs only when nothing is cached; a cached parent is returned
			// without a new lookup even if ParentCompany has since changed.
			if (m_ParentRef == null) 
			{
				base.GetFKProperty("ParentRef");
			}
			
			// The result is whatever the field holds after the lookup, so it is null when nothing
			// filled m_ParentRef.
			return m_ParentRef;
		}


		/// <summary>
		/// DefaultWarehouseRef
		/// </summary>
		[FKColumnPair(9, "OUID", "DefaultWarehouse")]
		[XmlIgnore]
		public WHWarehouse DefaultWarehouseRef
		{
			get 
			{ 
				// Tags the warehouse with this property name only when it has none, in the same
				// way as ParentRef.
				if (m_DefaultWarehouseRef != null && m_DefaultWarehouseRef.PropertyNameAsChild == null) m_DefaultWarehouseRef.PropertyNameAsChild = "DefaultWarehouseRef";
				return m_DefaultWarehouseRef;
			}
			set 
			{
				// A non-null warehouse is cached and its OUID, not its CompanyCode, becomes
				// DefaultWarehouse, matching the OUID and DefaultWarehouse pair on this property.
				if (value != null)
				{
					m_DefaultWarehouseRef = value;
					this.DefaultWarehouse = value.OUID;
				}
				else
				{
					// Clearing the reference leaves DefaultWarehouse holding its old key.
					m_DefaultWarehouseRef = null;
				}
			}
		}


		public WHWarehouse GetDefaultWarehouseRef()
		{
			// Same cache-first rule as GetParentRef: the lookup by key is skipped whenever a
			// warehouse is already cached.
			if (m_DefaultWarehouseRef == null) 
			{
				base.GetFKProperty("DefaultWarehouseRef");
			}
			
			return m_DefaultWarehouseRef;
		}

		/// <summary>
		/// 子公司
		/// </summary>
		[XmlArray("SubCompanyList")]
		[XmlArrayItem("ChildOGSaleCompany", typeof(OGSaleCompany))]
		[FKColumnPair(4, "CompanyCode", "ParentCompany")]
		public PersistenceCollection<OGSaleCompany> SubCompanyList
		{
			get 
			{ 
				// Created on first read, so callers never see null here, even after null was
				// assigned through the setter.
				if (m_SubCompanyList == null) m_SubCompanyList = new PersistenceCollection<OGSaleCompany>();
				// The parent link is attached only when missing, so a collection that was handed
				// in with another parent keeps that parent.
				if (m_SubCompanyList.Parent == null) m_SubCompanyList.Parent = this;
				// Likewise the child property name is set only when it is still null.
				if (m_SubCompanyList.PropertyNameAsChild == null) m_SubCompanyList.PropertyNameAsChild = "SubCompanyList";
				return m_SubCompanyList; 
			}
			set 
			{ 
				// Stores the collection as given; its parent and property name are filled on the
				// next read. Assigning null makes the next read build a fresh empty collection.
				m_SubCompanyList = value; 
			}
		}


		/// <summary>
		/// 仓库
		/// </summary>
		[XmlArray("WarehouseList")]
		[XmlArrayItem("WHWarehouse", typeof(WHWarehouse))]
		[FKColumnPair(2, "CompanyCode", "CompanyCode")]
		public PersistenceCollection<WHWarehouse> WarehouseList
		{
			get 
			{ 
				// Same lazy pattern as SubCompanyList: created on first read, then given a parent
				// and property name only where unset.
				if (m_WarehouseList == null) m_WarehouseList = new PersistenceCollection<WHWarehouse>();
				if (m_WarehouseList.Parent == null) m_WarehouseList.Parent = this;
				if (m_WarehouseList.PropertyNameAsChild == null) m_WarehouseList.PropertyNameAsChild = "WarehouseList";
				return m_WarehouseList; 
			}
			set 
			{ 
				// Stores the collection unchanged; a null here is replaced by an empty collection
				// on the next read.
				m_WarehouseList = value; 
			}
		}

#endregion 
	}
}
