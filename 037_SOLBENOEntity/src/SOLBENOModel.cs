/*
 * Holds one product model row with five column-mapped string fields and a Products collection
 * keyed on ModelCode. Its Category and Class references copy the related key into CategoryCode or
 * ClassCode when assigned. They stay null until assigned or reloaded through GetCategory or
 * GetClass, each of which asks the base class through GetFKProperty on every call. The string
 * constructor sets ModelCode and fills the columns through Retrieve.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Entity{
    
    /// <summary>
    /// Product model mapped to SOLBENOModel, with its products linked by ModelCode.
    /// </summary>
    [Serializable]
	[Table("TORLALIO", "SOLBENOModel", "SOLBENOModel", "MsSqlServer", "SOLBENOModel", false)]
    public class SOLBENOModel : PersistenceEntity
    {
		
		/// <summary>
		/// These field-name constants are shared by the Column attributes and the XL field
		/// overrides.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOModel";
		public const string SOLBENOModel_ModelCode = "ModelCode";
		public const string SOLBENOModel_ModelName = "ModelName";
		public const string SOLBENOModel_Remark = "Remark";
		public const string SOLBENOModel_CategoryCode = "CategoryCode";
		public const string SOLBENOModel_ClassCode = "ClassCode";
		#region Attributes
        private string _ModelCode;
        private string _ModelName;
        private string _Remark;
        private string _CategoryCode;
        private string _ClassCode;
		#endregion
		
		#region Variants
		
		/// <summary>
		/// Unlike _Class, this field has no NonSerialized mark. A cached category is therefore
		/// included in binary serialization, and SOLBENOCategory must be serializable.
		/// </summary>
		private SOLBENOCategory _Category;

		[NonSerialized]
		private SOLBENOClass _Class;

        /// <summary>
        /// Starts empty. The getter recreates it if it is set to null, and sets Parent and
        /// PropertyNameAsChild only while they are still null.
        /// </summary>
        private PersistenceCollection<SOLBENOProduct> _Products = new PersistenceCollection<SOLBENOProduct>();
		#endregion
		

		#region Properties
        ///<summary>
        ///ModelCode
        ///</summary>
	    [Column(1, "Other", SOLBENOModel_ModelCode, "ModelCode", "ModelCode", "NVarChar", 50, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ModelCode
        {
            get
            {
                return _ModelCode;
            }
            set
            {
                _ModelCode=value;
            }
        }
        ///<summary>
        ///型号名称
        ///</summary>
	    [Column(4, "Other", SOLBENOModel_ModelName, "ModelName", "ModelName", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                _ModelName =value;
            }
        }
        ///<summary>
        ///备注
        ///</summary>
	    [Column(5, "Other", SOLBENOModel_Remark, "Remark", "Remark", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                _Remark =value;
            }
        }
        ///<summary>
        ///产品类别
        ///</summary>
	    [Column(3, "Other", SOLBENOModel_CategoryCode, "CategoryCode", "CategoryCode", "NVarChar", 20, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CategoryCode
        {
            get
            {
                return _CategoryCode;
            }
            set
            {
                _CategoryCode =value;
            }
        }
        ///<summary>
        ///级别
        ///</summary>
	    [Column(2, "Other", SOLBENOModel_ClassCode, "ClassCode", "ClassCode", "NVarChar", 20, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ClassCode
        {
            get
            {
                return _ClassCode;
            }
            set
            {
                _ClassCode =value;
            }
        }

        [FKColumnPair(8, "ModelCode", "ModelCode")]        
        public PersistenceCollection<SOLBENOProduct> Products
        {
            get
            {
                if(_Products == null) _Products = new PersistenceCollection<SOLBENOProduct>();
                if(_Products.Parent == null )   _Products.Parent = this;
                if(_Products.PropertyNameAsChild ==null ) _Products.PropertyNameAsChild = "Products";
                return  _Products;
            }
            set
            {
                _Products = value;
            }
        }
        [XmlIgnore]
        [FKColumnPair(3,"CategoryCode","CategoryCode")]
		public SOLBENOCategory Category
		{
			get{
				// Writes "Category" into PropertyNameAsChild on every read of a non-null category,
				// overwriting any other value; the collection getters set it only when it is null.
				if (_Category != null)
				{
					_Category.PropertyNameAsChild = "Category";
				}
				return _Category;
			}
			set{
                // Assigning a category copies its CategoryCode. Assigning null clears only the
                // cache and leaves CategoryCode unchanged.
                if (value != null)
                {
                    CategoryCode = value.CategoryCode;
                }
				_Category = value;
			}
		}

		public SOLBENOCategory GetCategory()
		{
			// Queries again on every call and replaces the cached category. The cast throws if the
			// result is not a SOLBENOCategory.
			_Category = (SOLBENOCategory)GetFKProperty("Category");
			return _Category ;
		}
        /// <summary>
        /// The 2 matches the number in ClassCode's Column attribute, just as the 3 on Category
        /// matches CategoryCode's.
        /// </summary>
        [FKColumnPair(2,"ClassCode","ClassCode")]
        [XmlIgnore]
		public SOLBENOClass Class
		{
			get{				
				return _Class;
			}
			set{
                // Follows the same rule as Category: a non-null class sets ClassCode, and null
                // leaves ClassCode unchanged.
                if (value != null)
                {
                    ClassCode = value.ClassCode;
                }
				_Class = value;
			}
		}

		public SOLBENOClass GetClass()
		{
			_Class = (SOLBENOClass)GetFKProperty("Class");
			return _Class ;
		}
        #endregion
        #region 构造函数
        public SOLBENOModel()
        {
        }
        ///<summary>
        ///使用主键初始化
        ///</summary>
        ///<param name="m_ModelCode"></param>
        public SOLBENOModel(string m_ModelCode)
        {
            // Only the column values are loaded. Afterwards Products is still empty, and Category
            // and Class are still null.
            this.ModelCode = m_ModelCode;
            this.Retrieve();
        }
        #endregion

        #region Implement
        /// <summary>
        /// Makes ModelCode the code field and ModelName the name field for the base class.
        /// </summary>
        public override string XLCodeField { get { return SOLBENOModel_ModelCode; } }

        public override string XLNameField { get { return SOLBENOModel_ModelName; } }
        #endregion
    }
}
