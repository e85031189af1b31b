/*
 * Maps one category row, keyed by CategoryCode, to a PersistenceEntity with a name, a brand code
 * and a class code. FKColumnPair attributes link it to a Models child collection and to Brand and
 * Class parent objects. Each parent setter copies the parent's code into the matching column, and
 * GetBrand and GetClass refresh the cached parent through the base class. XLCodeField and
 * XLNameField report which constants name the code and name properties.
 */
using System;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	/// <summary>
	/// 类别
	/// </summary>
	[Serializable]
	[Table("TORLALIO","SOLBENOCategory", "SOLBENOCategory", "MsSqlServer",@"SOLBENOCategory", false)]
	public class SOLBENOCategory : PersistenceEntity
	{
		public SOLBENOCategory():base()
		{
		}
		/// <summary>
		/// Assigns the key first so that Retrieve runs with CategoryCode already set.
		/// </summary>
		public SOLBENOCategory(string m_CategoryCode)
		{
			CategoryCode = m_CategoryCode;
			Retrieve();
		}

		public  const string OBJECT_NAME = "SOLBENOCategory";

		public const string SOLBENOCategory_CategoryName = "CategoryName";
		public const string SOLBENOCategory_CategoryCode = "CategoryCode";
		public const string SOLBENOCategory_BrandCode = "BrandCode";
		public const string SOLBENOCategory_ClassCode = "ClassCode";

		private string _CategoryName;
		[Column(4, "Other", "CategoryName", "CategoryName", "CategoryName", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string CategoryName
		{
			get{return _CategoryName;}
			set{ _CategoryName = value;}
		}

		private string _CategoryCode;
		[Column(1, "Other", "CategoryCode", "CategoryCode", "CategoryCode", "NVarChar", 20, -1, true, false, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string CategoryCode
		{
			get{return _CategoryCode;}
			set{ _CategoryCode = value;}
		}

		private string _BrandCode;
		[Column(3, "Other", "BrandCode", "BrandCode", "BrandCode", "NVarChar", 20, -1, false, true, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string BrandCode
		{
			get{return _BrandCode;}
			set{ _BrandCode = value;}
		}

		private string _ClassCode;
		[Column(2, "Other", "ClassCode", "ClassCode", "ClassCode", "NVarChar", 20, -1, false, true, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string ClassCode
		{
			get{return _ClassCode;}
			set{ _ClassCode = value;}
		}

        /// <summary>
        /// Created with the entity. The getter rebuilds it if null and sets Parent and the child
        /// name "Models" only where they are still missing.
        /// </summary>
        PersistenceCollection<SOLBENOModel> _Models = new PersistenceCollection<SOLBENOModel>();
        [FKColumnPair(3,"CategoryCode", "CategoryCode")]
        public PersistenceCollection<SOLBENOModel> Models
        {
            get
            {
                if (_Models == null) _Models = new PersistenceCollection<SOLBENOModel>();
                if (_Models.Parent == null) _Models.Parent = this;
                if (_Models.PropertyNameAsChild == null) _Models.PropertyNameAsChild = "Models";
                return _Models;
            }
            set { _Models = value; }
        }

        /// <summary>
        /// Unlike _Class, this field has no NonSerialized mark, so binary serialization of a
        /// category includes it. XmlIgnore keeps both parent references out of XML.
        /// </summary>
        private SOLBENOBrand _Brand;
        [FKColumnPair(3,"BrandCode", "BrandCode")]
        [System.Xml.Serialization.XmlIgnore]
        public SOLBENOBrand Brand
        {
            get 
            {
                if (_Brand != null)
                {
                    _Brand.PropertyNameAsChild = "Brand";
                }
                return _Brand; 
            }
            set 
            {
                // A non-null brand rewrites BrandCode, while null drops the reference and leaves
                // BrandCode as it was.
                if (value != null)
                {
                    BrandCode = value.BrandCode;
                }
                _Brand = value; 
            }
        }

        public SOLBENOBrand GetBrand()
        {
            _Brand = (SOLBENOBrand)GetFKProperty("Brand");
            return _Brand;
        }

        /// <summary>
        /// NonSerialized means _Class comes back null after binary deserialization, even though
        /// ClassCode survives, so GetClass has to be called to restore it.
        /// </summary>
        [NonSerialized]
        private SOLBENOClass _Class;
        [System.Xml.Serialization.XmlIgnore]
        [FKColumnPair(2,"ClassCode", "ClassCode")]
        public SOLBENOClass Class
        {
            // Unlike Brand, this getter does not stamp a child property name on the object it
            // returns.
            get { return _Class; }
            set
            {
                if (value != null)
                {
                    ClassCode = value.ClassCode;
                }
                _Class = value; 
            }
        }

        public SOLBENOClass GetClass()
        {
            // Replaces the cached class with the one GetFKProperty resolves for "Class", so it
            // also repairs the field after deserialization.
            _Class = (SOLBENOClass)GetFKProperty("Class");
            return _Class;
        }

        public override  string XLNameField
        {
            get { return SOLBENOCategory_CategoryName; }
        }

        public override string XLCodeField
        {
            get { return SOLBENOCategory_CategoryCode; }
        }
	}
}
