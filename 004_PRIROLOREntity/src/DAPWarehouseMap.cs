/*
 * Maps one DAP warehouse entry, by DAP code and name, to an Excel code, region, company and
 * warehouse code, plus an OUID, as a persistence entity over the DAPWarehouseMap table. Each
 * property setter reports changes through the base class's changing and changed callbacks. The
 * constructor that takes a warehouse name assigns DAPName first and then calls the base Retrieve.
 */
using System;
using ALLATRO.Persistence;

namespace PRIROLOR.Entity
{
	[Serializable]
	[Table("TORLALIO", "DAPWarehouseMap", "DAPWarehouseMap", "MsSqlServer", "DAP仓库映射表", false)]
	public class DAPWarehouseMap : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME and the column-name constants below are the strings each setter passes as
		/// the property name to its change callbacks.
		/// </summary>
		public const string OBJECT_NAME = "DAPWarehouseMap" ; 
		public const string DAPWarehouseMap_DAPCode = "DAPCode";
		public const string DAPWarehouseMap_DAPName = "DAPName";
		public const string DAPWarehouseMap_ExcelCode = "ExcelCode";
		public const string DAPWarehouseMap_RegionCode = "RegionCode";
		public const string DAPWarehouseMap_CompanyCode = "CompanyCode";
		public const string DAPWarehouseMap_CompanyName = "CompanyName";
		public const string DAPWarehouseMap_WarehouseCode = "WarehouseCode";
        /// <summary>
        /// Unlike the other column-name constants this one is private, so code outside the class
        /// cannot use it to name the OUID column.
        /// </summary>
        private const string DAPWarehouseMap_OUID = "OUID";
        

		private string m_DAPCode;
		private string m_DAPName;
		private string m_ExcelCode;
		private string m_RegionCode;
		private string m_CompanyCode;
		private string m_CompanyName;
		private string m_WarehouseCode;
        /// <summary>
        /// Every backing field starts as null until it is assigned or loaded.
        /// </summary>
        private string m_OUID;




		#region Construction

		public DAPWarehouseMap()
		{
			 
		}
		
		/// <summary>
		/// DAPName is assigned before base.Retrieve() runs, so Retrieve works on an instance that
		/// already holds the name; swapping the two lines would call it while DAPName is still
		/// null.
		/// </summary>
		public DAPWarehouseMap(string warehouse)
        {
            DAPName = warehouse;
            base.Retrieve();
        }

		#endregion
		
		#region Columns Definition
		[Column(1, "", "DAPCode", "DAPCode", "DAPCode", "NVarChar", 30,-1,false,false,false,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string DAPCode
		{ 
			get 
			{	
				return m_DAPCode; 
			}
			set 
			{ 
				// The comparison uses string equality, so an equal string or a second null returns
				// early and no change callbacks fire; only a real change raises both.
				if ( m_DAPCode != value )
				{
					string oldValue = m_DAPCode;
					// Changing is raised while the field still holds the old value and Changed
					// after it holds the new one; every setter in this class follows that order,
					// passing old and new values to both.
					OnPropertyValueChanging(this, DAPWarehouseMap_DAPCode, oldValue, value);
					m_DAPCode = value;
					OnPropertyValueChanged(this, DAPWarehouseMap_DAPCode, oldValue, value);
				} 
			}
		}

		/// <summary>
		/// DAPName is the only column here whose first flag after the size pair is true, and it is
		/// also the value the name-taking constructor sets before Retrieve.
		/// </summary>
		[Column(2, "", "DAPName", "DAPName", "DAPName", "NVarChar", 255,-1,true,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string DAPName
		{ 
			get 
			{	
				return m_DAPName; 
			}
			set 
			{ 
				if ( m_DAPName != value )
				{
					string oldValue = m_DAPName;
					OnPropertyValueChanging(this, DAPWarehouseMap_DAPName, oldValue, value);
					m_DAPName = value;
					OnPropertyValueChanged(this, DAPWarehouseMap_DAPName, oldValue, value);
				} 
			}
		}

		[Column(3, "", "ExcelCode", "ExcelCode", "ExcelCode", "NVarChar", 30,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string ExcelCode
		{ 
			get 
			{	
				return m_ExcelCode; 
			}
			set 
			{ 
				if ( m_ExcelCode != value )
				{
					string oldValue = m_ExcelCode;
					OnPropertyValueChanging(this, DAPWarehouseMap_ExcelCode, oldValue, value);
					m_ExcelCode = value;
					OnPropertyValueChanged(this, DAPWarehouseMap_ExcelCode, oldValue, value);
				} 
			}
		}

		[Column(4, "", "RegionCode", "RegionCode", "RegionCode", "NVarChar", 30,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string RegionCode
		{ 
			get 
			{	
				return m_RegionCode; 
			}
			set 
			{ 
				if ( m_RegionCode != value )
				{
					string oldValue = m_RegionCode;
					OnPropertyValueChanging(this, DAPWarehouseMap_RegionCode, oldValue, value);
					m_RegionCode = value;
					OnPropertyValueChanged(this, DAPWarehouseMap_RegionCode, oldValue, value);
				} 
			}
		}

		[Column(5, "", "CompanyCode", "CompanyCode", "CompanyCode", "VarChar", 30,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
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
					OnPropertyValueChanging(this, DAPWarehouseMap_CompanyCode, oldValue, value);
					m_CompanyCode = value;
					OnPropertyValueChanged(this, DAPWarehouseMap_CompanyCode, oldValue, value);
				} 
			}
		}

		[Column(6, "", "CompanyName", "CompanyName", "CompanyName", "NVarChar", 255,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string CompanyName
		{ 
			get 
			{	
				return m_CompanyName; 
			}
			set 
			{ 
				if ( m_CompanyName != value )
				{
					string oldValue = m_CompanyName;
					OnPropertyValueChanging(this, DAPWarehouseMap_CompanyName, oldValue, value);
					m_CompanyName = value;
					OnPropertyValueChanged(this, DAPWarehouseMap_CompanyName, oldValue, value);
				} 
			}
		}

		[Column(7, "", "WarehouseCode", "WarehouseCode", "WarehouseCode", "NVarChar", 100,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string WarehouseCode
		{ 
			get 
			{	
				return m_WarehouseCode; 
			}
			set 
			{ 
				if ( m_WarehouseCode != value )
				{
					string oldValue = m_WarehouseCode;
					OnPropertyValueChanging(this, DAPWarehouseMap_WarehouseCode, oldValue, value);
					m_WarehouseCode = value;
					OnPropertyValueChanged(this, DAPWarehouseMap_WarehouseCode, oldValue, value);
				} 
			}
		}

        /// <summary>
        /// OUID keeps the same compare, Changing, write, Changed order as the public columns; its
        /// callbacks receive the name through the private DAPWarehouseMap_OUID constant.
        /// </summary>
        [Column(7, "", "OUID", "OUID", "OUID", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PartnerKey)]
        public string OUID
        {
            get
            {
                return m_OUID;
            }
            set
            {
                if (m_OUID != value)
                {
                    string oldValue = m_OUID;
                    OnPropertyValueChanging(this, DAPWarehouseMap_OUID, oldValue, value);
                    m_OUID = value;
                    OnPropertyValueChanged(this, DAPWarehouseMap_OUID, oldValue, value);
                }
            }
        }
		#endregion
	}
}
