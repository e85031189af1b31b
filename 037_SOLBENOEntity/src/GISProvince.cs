/*
 * Maps one row of the GISProvince table onto a PersistenceEntity holding a province code, a
 * country code, a name and a translated description. A caller either builds an empty instance and
 * fills it, or passes a province code to the second constructor, which loads the rest through
 * base.Retrieve(). Country links upward through CountryCode, and Cities holds the GISCity children
 * matched on ProvinceCode. Both relation properties set PropertyNameAsChild on the linked objects
 * when they are read.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
	// GISProvince
	[Serializable]
	[Table("TORLALIO", "GISProvince", "GISProvince", "MsSqlServer", "GISProvince",false)]
	public class GISProvince:PersistenceEntity
	{

		#region Constants
		/// <summary>
		/// Each constant's value equals the name of the property it stands for, e.g.
		/// GISProvince_ProvinceCode is "ProvinceCode", so callers can name fields without repeating
		/// string literals.
		/// </summary>
		public const string OBJECT_NAME			= "GISProvince";
		public const string GISProvince_CountryCode	= "CountryCode";
		public const string GISProvince_ProvinceCode	= "ProvinceCode";
		public const string GISProvince_ProvinceName	= "ProvinceName";
		#endregion
		
		#region Fields

		string _CountryCode;
		string _ProvinceCode;
		string _ProvinceName;
		GISCountry _Country;
		/// <summary>
		/// Created eagerly, but the setter can still store null here, and the Cities getter repairs
		/// that.
		/// </summary>
		private PersistenceCollection<GISCity> _Cities = new PersistenceCollection<GISCity>();
		#endregion
		
        #region Constructors
		public GISProvince ()
        	{
        	}
        	
        	public GISProvince (string m_ProvinceCode)
		{
		    // The code is assigned before base.Retrieve() runs, so it is already in place for the
		    // load.
		    ProvinceCode = m_ProvinceCode;
		    base.Retrieve();
		}
		#endregion
		
		#region properties
		
        //CountryCode
        [Column(2, "Other", "CountryCode", "CountryCode", "CountryCode", "VarChar", 10, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CountryCode
		{
			get { return _CountryCode; }
			set { _CountryCode = value; }
		}
		
		
        //ProvinceCode
        [Column(1, "Other", "ProvinceCode", "ProvinceCode", "ProvinceCode", "VarChar", 50, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ProvinceCode
		{
			get { return _ProvinceCode; }
			set { _ProvinceCode = value; }
		}
		
		
        //ProvinceName
        [Column(3, "Other", "ProvinceName", "ProvinceName", "ProvinceName", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ProvinceName
		{
			get { return _ProvinceName; }
			set { _ProvinceName = value; }
		}
		
		#endregion
		
		#region FK Properties
		
		/// <summary>
		/// Cities
		/// </summary>
		[FKColumnPair(2, "ProvinceCode", "ProvinceCode")]
		public PersistenceCollection<GISCity> Cities
		{
			get
			{
				// Reading Cities never returns null. A null collection is replaced with an empty
				// one. The parent link and child name are filled in only when they are unset, so a
				// collection passed to the setter gets them on its first read.
				if(_Cities == null) _Cities = new PersistenceCollection<GISCity>();
				if(_Cities.Parent == null) _Cities.Parent = this;
				if(_Cities.PropertyNameAsChild == null) _Cities.PropertyNameAsChild = "Cities";
				return _Cities;
			}
			set
			{ 
				_Cities = value; 
			}
		}
		
		/// <summary>
		/// Country
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(2, "CountryCode", "CountryCode")]
		public GISCountry Country
		{
			get
			{
				if(_Country != null)
				{
					_Country.PropertyNameAsChild = "Country";
				}
				return _Country;
			}
			set
			{
				if(value != null)
				{
				// Only a non-null country copies its code. Assigning null clears _Country but
				// leaves CountryCode as it was.
				CountryCode = value.CountryCode; 
				}
				_Country = value; 
			}
		}
		public GISCountry GetCountry()
		{
			// Replaces the cached country with whatever GetFKProperty returns, so a null result
			// clears it.
			_Country = (GISCountry)GetFKProperty("Country");
			return _Country;
		}
		#endregion
		
		#region XL Keywords
		
		/// <summary>
		/// XL Code Field
		/// </summary>
		override public string XLCodeField
	        {
		    	     // Returns the column name "ProvinceCode", not this province's own code value.
		    	     get { return GISProvince_ProvinceCode ; }
		    }
	        /// <summary>
		/// XL Name Field
		/// </summary>
		override public string XLNameField
        {
    	     get { return GISProvince_ProvinceName ; }
    }
    #endregion

		private string _ForeignDescription;
		// the name in another language (MultiLanguage.AddMultiLanguageSupport)
		[Column(4, "Other", "ForeignDescription", "ForeignDescription", "ForeignDescription", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string ForeignDescription
		{
			get { return _ForeignDescription; }
			set { _ForeignDescription = value; }
		}
}}
