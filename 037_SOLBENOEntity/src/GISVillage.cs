/*
 * Maps one row of the GISVillage table onto a PersistenceEntity holding a village code, a name and
 * the TownsCode of its parent GISTowns. The second constructor sets VillageCode and then loads the
 * row with base.Retrieve(). The Towns property and GetTowns link the village to its parent through
 * TownsCode.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
	// GISVillage
	[Serializable]
	[Table("TORLALIO", "GISVillage", "GISVillage", "MsSqlServer", "GISVillage",false)]
	public class GISVillage:PersistenceEntity
	{

		#region Constants
		public const string OBJECT_NAME			= "GISVillage";
		public const string GISVillage_TownsCode	= "TownsCode";
		public const string GISVillage_VillageCode	= "VillageCode";
		public const string GISVillage_VillageName	= "VillageName";
		#endregion
		
		#region Fields

		/// <summary>
		/// Declared as NVarChar of length 100, while VillageCode is a VarChar of length 10.
		/// </summary>
		string _TownsCode;
		string _VillageCode;
		string _VillageName;
		GISTowns _Towns;
		#endregion
		
        #region Constructors
		public GISVillage ()
        	{
        	}
        	
        	public GISVillage (string m_VillageCode)
		{
		    VillageCode = m_VillageCode;
		    base.Retrieve();
		}
		#endregion
		
		#region properties
		
        //TownsCode
        [Column(2, "Other", "TownsCode", "TownsCode", "TownsCode", "NVarChar", 100, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string TownsCode
		{
			get { return _TownsCode; }
			set { _TownsCode = value; }
		}
		
		
        //VillageCode
        [Column(1, "Other", "VillageCode", "VillageCode", "VillageCode", "VarChar", 10, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string VillageCode
		{
			get { return _VillageCode; }
			set { _VillageCode = value; }
		}
		
		
        //VillageName
        [Column(3, "Other", "VillageName", "VillageName", "VillageName", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string VillageName
		{
			get { return _VillageName; }
			set { _VillageName = value; }
		}
		
		#endregion
		
		#region FK Properties
		
		/// <summary>
		/// Towns
		/// </summary>
		[FKColumnPair(2, "TownsCode", "TownsCode")]
		[XmlIgnore]
		public GISTowns Towns
		{
			get
			{
				if(_Towns != null)
				{
					// The child name is written on every read of a non-null parent, not just once.
					_Towns.PropertyNameAsChild = "Towns";
				}
				return _Towns;
			}
			set
			{
				if(value != null)
				{
				// A non-null parent copies its TownsCode here. Null leaves TownsCode unchanged, so
				// the stored link outlives the cleared reference.
				TownsCode = value.TownsCode; 
				}
				_Towns = value; 
			}
		}
		public GISTowns GetTowns()
		{
			// Fetches through GetFKProperty and overwrites the cached parent, even with null.
			_Towns = (GISTowns)GetFKProperty("Towns");
			return _Towns;
		}
		#endregion
		
		#region XL Keywords
		
		/// <summary>
		/// XL Code Field
		/// </summary>
		override public string XLCodeField
	        {
		    	     get { return GISVillage_VillageCode ; }
		    }
	        /// <summary>
		/// XL Name Field
		/// </summary>
		override public string XLNameField
        {
    	     // Returns the column name "VillageName", not the village's name itself.
    	     get { return GISVillage_VillageName ; }
    }
    #endregion
}}
