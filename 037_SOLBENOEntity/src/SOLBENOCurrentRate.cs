/*
 * Maps one row of the SOLBENOCurrentRate table through ALLATRO.Persistence attributes, keeping
 * four decimal price columns, a currency code, effective, modified and expired dates, and audit
 * fields for a ProductId and ControlCompany pair. Every column property is a plain get/set over a
 * private field, and persistence comes from PersistenceEntity, reached here only through Retrieve
 * and GetFKProperty. Two parent links, Product and Rate, each pair a cached object with a key
 * column. Assigning the object copies its key into this row, while GetProduct and GetRate refill
 * the cache from GetFKProperty. The string constants name each column property for code that
 * refers to columns by name.
 */
#region Directives

using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
#endregion

namespace SOLBENO.Entity
{
	/// <summary>
	/// SOLBENOCurrentRate business entity for table name SOLBENOCurrentRate
	/// </summary>
	///
	/// <Table name="SOLBENOCurrentRate" Domain="TORLALIO">
	/// <TableName>SOLBENOCurrentRate</TableName>
	/// <TableCaption>SOLBENOCurrentRate</TableCaption>
	/// <TableAlias>SOLBENOCurrentRate</TableAlias>
	/// <DBProviderName>MsSqlServer</DBProviderName>
	/// <OldName></OldName>
	/// <IsWorkflow>False</IsWorkflow>
	/// </Table>

	[Serializable]
	[TableAttribute("TORLALIO", "SOLBENOCurrentRate", "SOLBENOCurrentRate", "MsSqlServer", "SOLBENOCurrentRate", false)]
	public class SOLBENOCurrentRate : PersistenceEntity
	{
		/// <summary>
		/// Same text as the class name and as the table name passed to TableAttribute.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOCurrentRate";


		/// <summary>
		/// Each constant's value is exactly the name of a property below, so renaming a property
		/// without updating its constant breaks any lookup that passes the constant as a column
		/// name.
		/// </summary>
		public const string SOLBENOCurrentRate_ProductId = "ProductId";
		public const string SOLBENOCurrentRate_ControlCompany = "ControlCompany";
		public const string SOLBENOCurrentRate_LastUpdateUser = "LastUpdateUser";
		public const string SOLBENOCurrentRate_LastUpdateDatetime = "LastUpdateDatetime";
		public const string SOLBENOCurrentRate_CreateUser = "CreateUser";
		public const string SOLBENOCurrentRate_CreateDatetime = "CreateDatetime";
		public const string SOLBENOCurrentRate_Remarks = "Remarks";
		public const string SOLBENOCurrentRate_Currency = "Currency";
		public const string SOLBENOCurrentRate_EffectiveDate = "EffectiveDate";
		public const string SOLBENOCurrentRate_ModifiedDate = "ModifiedDate";
		public const string SOLBENOCurrentRate_ExpiredDate = "ExpiredDate";
		public const string SOLBENOCurrentRate_RateId = "RateId";
		public const string SOLBENOCurrentRate_ListPrice = "ListPrice";
		public const string SOLBENOCurrentRate_RetailPrice = "RetailPrice";
		public const string SOLBENOCurrentRate_CostPrice = "CostPrice";
		public const string SOLBENOCurrentRate_BizPrice = "BizPrice";


		#region Private Members

		private string _ProductId;
		private string _ControlCompany;
		private string _LastUpdateUser;
		/// <summary>
		/// DateTime is a value type, so a date that was never set or loaded reads as
		/// DateTime.MinValue rather than null; the same holds for the other date fields.
		/// </summary>
		private DateTime  _LastUpdateDatetime;
		private string _CreateUser;
		private DateTime  _CreateDatetime;
		private string _Remarks;
		private string _Currency;
		private DateTime  _EffectiveDate;
		private DateTime  _ModifiedDate;
		private DateTime  _ExpiredDate;
		/// <summary>
		/// Defaults to 0 until set directly, loaded, or copied in by the Rate setter.
		/// </summary>
		private int _RateId;
		/// <summary>
		/// Decimal fields default to 0m, so an unloaded price is indistinguishable from a real zero
		/// price.
		/// </summary>
		private decimal _ListPrice;
		private decimal _RetailPrice;
		private decimal _CostPrice;
		private decimal _BizPrice;
		/// <summary>
		/// _Product has no NonSerialized mark and travels with the entity when it is
		/// binary-serialised. _Rate below is excluded, so a deserialised copy has Rate null until
		/// the setter or GetRate fills it again.
		/// </summary>
		private SOLBENOProduct _Product;
		[NonSerialized]
		private SOLBENORate _Rate;

		#endregion

		#region Constructors
		///
		/// <summary>
		/// Default Constructor
		/// </summary>
		///
		public SOLBENOCurrentRate() { }

		/// <summary>
		/// Lookup constructor: assigns the two values the caller identifies the row by, then calls
		/// the inherited Retrieve on this same instance. Nothing here checks whether a row matched,
		/// so the caller has to inspect the result through the base class.
		/// </summary>
		public SOLBENOCurrentRate(string m_ProductId, string m_ControlCompany )
		{
			this.ProductId = m_ProductId;
			this.ControlCompany = m_ControlCompany;
			this.Retrieve();
		}
		#endregion

		#region Public Properties

		///<summary>
		/// ProductId
		///</summary>
		///
		[ColumnAttribute(2, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, true, true, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ProductId
		{
			// Written both directly and by the Product setter, which overwrites this value with
			// the assigned product's ProductId.
			get { return _ProductId; }
			set
			{ _ProductId = value; }
		}


		///<summary>
		/// ControlCompany
		///</summary>
		///
		[ColumnAttribute(1, "Other", "ControlCompany", "ControlCompany", "ControlCompany", "VarChar", 30, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ControlCompany
		{
			get { return _ControlCompany; }
			set
			{ _ControlCompany = value; }
		}


		///<summary>
		/// LastUpdateUser
		///</summary>
		///
		[ColumnAttribute(16, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.UserName)]
		public string LastUpdateUser
		{
			get { return _LastUpdateUser; }
			set
			{ _LastUpdateUser = value; }
		}


		///<summary>
		/// LastUpdateDatetime
		///</summary>
		///
		[ColumnAttribute(15, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.DateTime)]
		public DateTime  LastUpdateDatetime
		{
			get { return _LastUpdateDatetime; }
			set
			{ _LastUpdateDatetime = value; }
		}


		///<summary>
		/// CreateUser
		///</summary>
		///
		[ColumnAttribute(13, "CreateUser", "CreateUser", "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.TrueOrFalse)]
		public string CreateUser
		{
			get { return _CreateUser; }
			set
			{ _CreateUser = value; }
		}


		///<summary>
		/// CreateDatetime
		///</summary>
		///
		[ColumnAttribute(14, "CreateDatetime", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Date)]
		public DateTime  CreateDatetime
		{
			get { return _CreateDatetime; }
			set
			{ _CreateDatetime = value; }
		}


		///<summary>
		/// Remarks
		///</summary>
		///
		[ColumnAttribute(12, "Other", "Remarks", "Remarks", "Remarks", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string Remarks
		{
			get { return _Remarks; }
			set
			{ _Remarks = value; }
		}


		///<summary>
		/// Currency
		///</summary>
		///
		[ColumnAttribute(4, "Other", "Currency", "Currency", "Currency", "VarChar", 3, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string Currency
		{
			get { return _Currency; }
			set
			{ _Currency = value; }
		}


		///<summary>
		/// EffectiveDate
		///</summary>
		///
		[ColumnAttribute(9, "Other", "EffectiveDate", "EffectiveDate", "EffectiveDate", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public DateTime  EffectiveDate
		{
			get { return _EffectiveDate; }
			set
			{ _EffectiveDate = value; }
		}


		///<summary>
		/// ModifiedDate
		///</summary>
		///
		[ColumnAttribute(10, "Other", "ModifiedDate", "ModifiedDate", "ModifiedDate", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public DateTime  ModifiedDate
		{
			get { return _ModifiedDate; }
			set
			{ _ModifiedDate = value; }
		}


		///<summary>
		/// ExpiredDate
		///</summary>
		///
		[ColumnAttribute(11, "Other", "ExpiredDate", "ExpiredDate", "ExpiredDate", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public DateTime  ExpiredDate
		{
			get { return _ExpiredDate; }
			set
			{ _ExpiredDate = value; }
		}


		///<summary>
		/// RateId
		///</summary>
		///
		[ColumnAttribute(3, "RowId", "RateId", "RateId", "RateId", "Int", -1, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public int RateId
		{
			// Written both directly and by the Rate setter, which overwrites it with the assigned
			// rate's RateId.
			get { return _RateId; }
			set
			{ _RateId = value; }
		}


		///<summary>
		/// ListPrice
		///</summary>
		///
		[ColumnAttribute(7, "Other", "ListPrice", "ListPrice", "ListPrice", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal ListPrice
		{
			get { return _ListPrice; }
			set
			{ _ListPrice = value; }
		}


		///<summary>
		/// RetailPrice
		///</summary>
		///
		[ColumnAttribute(8, "Other", "RetailPrice", "RetailPrice", "RetailPrice", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal RetailPrice
		{
			get { return _RetailPrice; }
			set
			{ _RetailPrice = value; }
		}


		///<summary>
		/// CostPrice
		///</summary>
		///
		[ColumnAttribute(6, "Other", "CostPrice", "CostPrice", "CostPrice", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal CostPrice
		{
			get { return _CostPrice; }
			set
			{ _CostPrice = value; }
		}


		///<summary>
		/// BizPrice
		///</summary>
		///
		[ColumnAttribute(5, "Other", "BizPrice", "BizPrice", "BizPrice", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal BizPrice
		{
			get { return _BizPrice; }
			set
			{ _BizPrice = value; }
		}



		#endregion

		#region Foreign parent
		#region Product

		/// <summary>
		///SOLBENOProduct object for foreign key :
		///	ProductId -> Product.ProductId
		///</summary>
		[XmlIgnore]
		[FKColumnPairAttribute(2, "ProductId", "ProductId")]
		public SOLBENOProduct Product
		{
			get
			{

				// Does not load anything. Each read tags the cached product with
				// PropertyNameAsChild = "Product", while the Rate getter below tags nothing.
				if (_Product != null)
				{
					_Product.PropertyNameAsChild = "Product";
				}
				return _Product;
			}
			set
			{
				// Only a non-null product copies its key. Assigning null drops the cached object
				// but leaves ProductId as it was. For example, after setting a product whose
				// ProductId is "P1" and then setting null, ProductId is still "P1".
				if (value != null)
				{
				this.ProductId = value.ProductId;
				}
				_Product = value;
			}
		}

		/// <summary>
		///Get SOLBENOProduct object for foreign key:
		///	ProductId -> Product.ProductId
		///</summary>
		public SOLBENOProduct GetProduct()
		{
			// The string passed must match the Product property's name, which carries the
			// FKColumnPair attribute. Whatever comes back is cast to SOLBENOProduct and replaces
			// the cached object, and the cast throws InvalidCastException if another type is
			// returned.
			_Product = (SOLBENOProduct)this.GetFKProperty("Product");
			return _Product;
		}

		#endregion

		#region Rate

		/// <summary>
		///SOLBENORate object for foreign key :
		///	RateId -> Rate.RateId
		///</summary>
		[XmlIgnore]
		[FKColumnPairAttribute(3, "RateId", "RateId")]
		public SOLBENORate Rate
		{
			get
			{
				// Returns only what was assigned or fetched by GetRate, so it reads null until one
				// of those runs.
				return _Rate;
			}
			set
			{
				// Same rule as Product: a non-null rate copies its RateId into this row, and null
				// clears the cache but leaves RateId unchanged.
				if (value != null)
				{
				this.RateId = value.RateId;
				}
				_Rate = value;
			}
		}

		/// <summary>
		///Get SOLBENORate object for foreign key:
		///	RateId -> Rate.RateId
		///</summary>
		public SOLBENORate GetRate()
		{
			// Refreshes the cache through GetFKProperty using the Rate property's name, replacing
			// any rate assigned earlier through the setter.
			_Rate = (SOLBENORate)this.GetFKProperty("Rate");
			return _Rate;
		}

		#endregion


		#endregion


	}
}
