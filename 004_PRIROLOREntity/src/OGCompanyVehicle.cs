/*
 * Stores one dealer-to-vehicle-model row with a model name and rated stock, and exposes the
 * related OGCompany and MTTorlalioModels objects through reference properties. Assigning a
 * reference copies its key through the matching code column's setter, so the usual change
 * callbacks fire. The Get...Ref methods return the cached reference, first calling
 * base.GetFKProperty when nothing is cached.
 */
using System;
using ALLATRO.Persistence;
using BRAMENEX.Entity;

namespace PRIROLOR.Entity
{
	/// <summary>
	/// A dealer's main vehicle model entry. CompanyCode and TorlalioModels are kept in step with
	/// CompanyRef and TorlalioModelsRef whenever those references are assigned.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGCompanyVehicle", "OGCompanyVehicle", "MsSqlServer", "经销商主营车型", false)]
	public class OGCompanyVehicle : PersistenceEntity
	{
		public const string OBJECT_NAME = "OGCompanyVehicle" ; 
		public const string OGCompanyVehicle_CompanyCode = "CompanyCode";
		public const string OGCompanyVehicle_TorlalioModels = "TorlalioModels";
		public const string OGCompanyVehicle_ModelsName = "ModelsName";
		public const string OGCompanyVehicle_RatedStock = "RatedStock";
		

		private string m_CompanyCode;
		private string m_TorlalioModels;
		private string m_ModelsName;
		/// <summary>
		/// RatedStock starts at 0; its setter accepts any int, including negative values.
		/// </summary>
		private int m_RatedStock;
		private OGCompany m_CompanyRef;
		private MTTorlalioModels m_TorlalioModelsRef;




		#region Construction

		public OGCompanyVehicle()
		{
			 
		}

		#endregion
		
		#region Columns Definition
		/// <summary>
		/// CompanyCode and TorlalioModels are the two columns whose first flag is true, and they
		/// are the columns named by the FKColumnPair attributes below.
		/// </summary>
		[Column(1, "Code", "CompanyCode", "CompanyCode", "客户代码", "NVarChar", 30,-1,true,true,false,false,0,0,false,false,false,null, FieldDomainType.PartnerKey)]
		public string CompanyCode
		{ 
			get 
			{	
				return m_CompanyCode; 
			}
			set 
			{ 
				if ( m_CompanyCode != value )
				{
					string oldValue = m_CompanyCode;
					OnPropertyValueChanging(this, OGCompanyVehicle_CompanyCode, oldValue, value);
					m_CompanyCode = value;
					OnPropertyValueChanged(this, OGCompanyVehicle_CompanyCode, oldValue, value);
				} 
			}
		}

		[Column(2, "", "TorlalioModels", "TorlalioModels", "车型代码", "VarChar", 50,-1,true,true,false,false,0,0,false,false,false,null, FieldDomainType.PartnerKey)]
		public string TorlalioModels
		{ 
			get 
			{	
				return m_TorlalioModels; 
			}
			set 
			{ 
				if ( m_TorlalioModels != value )
				{
					string oldValue = m_TorlalioModels;
					OnPropertyValueChanging(this, OGCompanyVehicle_TorlalioModels, oldValue, value);
					m_TorlalioModels = value;
					OnPropertyValueChanged(this, OGCompanyVehicle_TorlalioModels, oldValue, value);
				} 
			}
		}

		[Column(3, "", "ModelsName", "ModelsName", "车型名称", "NVarChar", 30,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string ModelsName
		{ 
			get 
			{	
				return m_ModelsName; 
			}
			set 
			{ 
				if ( m_ModelsName != value )
				{
					string oldValue = m_ModelsName;
					OnPropertyValueChanging(this, OGCompanyVehicle_ModelsName, oldValue, value);
					m_ModelsName = value;
					OnPropertyValueChanged(this, OGCompanyVehicle_ModelsName, oldValue, value);
				} 
			}
		}

		[Column(4, "", "RatedStock", "RatedStock", "额定库存", "Int", -1,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public int RatedStock
		{ 
			get 
			{	
				return m_RatedStock; 
			}
			set 
			{ 
				if ( m_RatedStock != value )
				{
					int oldValue = m_RatedStock;
					OnPropertyValueChanging(this, OGCompanyVehicle_RatedStock, oldValue, value);
					m_RatedStock = value;
					OnPropertyValueChanged(this, OGCompanyVehicle_RatedStock, oldValue, value);
				} 
			}
		}
		#endregion
		#region Foreign Key Properties

		[System.Xml.Serialization.XmlIgnore]
		[FKColumnPair(1, "CompanyCode", "CompanyCode")]
		public OGCompany CompanyRef
		{
			get
			{
				// The child name is stamped on read only when it is unset, so an existing
				// PropertyNameAsChild is never overwritten here.
				if (m_CompanyRef!=null && m_CompanyRef.PropertyNameAsChild==null) m_CompanyRef.PropertyNameAsChild = "CompanyRef";
				return m_CompanyRef;
			}

			set 
			{ 
				// Assigning null is ignored: the cached reference and CompanyCode keep their
				// previous values, so this setter cannot clear the reference.
				if ( value != null)
				{
				  // The code goes through the CompanyCode setter before the reference is cached,
				  // so its change callbacks run while CompanyRef still returns the previous
				  // object.
				  this.CompanyCode = value.CompanyCode; 
				  this.m_CompanyRef = value;
				} 
			}
		}

		public OGCompany GetCompanyRef()
		{
			// GetFKProperty is called only when nothing is cached. The method then returns the
			// field, not that call's result, so it returns null if the call leaves the field
			// unset.
			if (m_CompanyRef == null) base.GetFKProperty("CompanyRef");
			return m_CompanyRef;
		}

		[System.Xml.Serialization.XmlIgnore]
		[FKColumnPair(2, "TorlalioModels", "TorlalioModels")]
		public MTTorlalioModels TorlalioModelsRef
		{
			get
			{
				if (m_TorlalioModelsRef!=null && m_TorlalioModelsRef.PropertyNameAsChild==null) m_TorlalioModelsRef.PropertyNameAsChild = "TorlalioModelsRef";
				return m_TorlalioModelsRef;
			}

			set 
			{ 
				if ( value != null)
				{
				  // As with CompanyRef, the TorlalioModels setter fires its callbacks before the
				  // new reference is cached, and a null assignment changes nothing.
				  this.TorlalioModels = value.TorlalioModels; 
				  this.m_TorlalioModelsRef = value;
				} 
			}
		}

		public MTTorlalioModels GetTorlalioModelsRef()
		{
			if (m_TorlalioModelsRef == null) base.GetFKProperty("TorlalioModelsRef");
			return m_TorlalioModelsRef;
		}


		#endregion
	}
}
