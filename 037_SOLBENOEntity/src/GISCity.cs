using System;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	[Serializable]
	[Table("TORLALIO","GISCity", "GISCity", "MsSqlServer",@"GISCity", false)]
	public class GISCity : PersistenceEntity
	{
		public GISCity():base()
		{
		}
		/// <summary>
		/// CityCode is set before Retrieve is called, so Retrieve already has the key when it runs.
		/// </summary>
		public GISCity(string m_CityCode)
		{
			CityCode = m_CityCode;
			Retrieve();
		}

		public  const string OBJECT_NAME = "GISCity";

		/// <summary>
		/// These constants hold property names as strings; XLCodeField and XLNameField return two
		/// of them.
		/// </summary>
		public const string GISCity_CityCode = "CityCode";
		public const string GISCity_CityName = "CityName";
		public const string GISCity_ZipCode = "ZipCode";
		public const string GISCity_ProvinceCode = "ProvinceCode";

		private string _CityCode;
		[Column(1, "Other", "CityCode", "CityCode", "CityCode", "NVarChar", 100, -1, true, false, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string CityCode
		{
			get{return _CityCode;}
			set{ _CityCode = value;}
		}

		private string _CityName;
		[Column(4, "Other", "CityName", "CityName", "CityName", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string CityName
		{
			get{return _CityName;}
			set{ _CityName = value;}
		}

		private string _ZipCode;
		[Column(3, "Other", "ZipCode", "ZipCode", "ZipCode", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string ZipCode
		{
			get{return _ZipCode;}
			set{ _ZipCode = value;}
		}

		private string _ProvinceCode;
		[Column(2, "Other", "ProvinceCode", "ProvinceCode", "ProvinceCode", "VarChar", 50, -1, false, true, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string ProvinceCode
		{
			get{return _ProvinceCode;}
			set{ _ProvinceCode = value;}
		}

        /// <summary>
        /// The getter rebuilds the collection if it is null and attaches the city as Parent with
        /// the child name "Towns". A collection assigned through the setter is only linked on its
        /// next read, and only if its Parent is still null.
        /// </summary>
        PersistenceCollection<GISTowns> _Towns = new PersistenceCollection<GISTowns>();
        [FKColumnPair(2,"CityCode", "CityCode")]
        public PersistenceCollection<GISTowns> Towns
        {
            get
            {
                if (_Towns == null) _Towns = new PersistenceCollection<GISTowns>();
                if (_Towns.Parent == null) _Towns.Parent = this;
                if (_Towns.PropertyNameAsChild == null) _Towns.PropertyNameAsChild = "Towns";
                return _Towns;
            }
            set { _Towns = value; }
        }

        private GISProvince _Province;
        [FKColumnPair(2,"ProvinceCode", "ProvinceCode")]
        [System.Xml.Serialization.XmlIgnore]
        public GISProvince Province
        {
            get 
            {
                // The child name "Province" is written back to the province on every read, not
                // just when it is assigned.
                if (_Province != null)
                {
                    _Province.PropertyNameAsChild = "Province";
                }
                return _Province; 
            }
            set 
            {
                // Assigning a province copies its ProvinceCode, so the foreign-key column matches
                // the object. Assigning null clears the reference but keeps the old ProvinceCode.
                if (value != null)
                {
                    ProvinceCode = value.ProvinceCode;
                }
                _Province = value; 
            }
        }

        public GISProvince GetProvince()
        {
            // The base GetFKProperty is asked for the "Province" property and its result
            // overwrites the cached field. The Province getter, by contrast, only returns whatever
            // is already cached.
            _Province = (GISProvince)GetFKProperty("Province");
            return _Province;
        }

        public override  string XLCodeField
        {
            get { return GISCity_CityCode; }
        }

        public override  string XLNameField
        {
            get { return GISCity_CityName; }
        }

		private string _ForeignDescription;
		// the name in another language (MultiLanguage.AddMultiLanguageSupport)
		[Column(5, "Other", "ForeignDescription", "ForeignDescription", "ForeignDescription", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string ForeignDescription
		{
			get { return _ForeignDescription; }
			set { _ForeignDescription = value; }
		}
	}
}
