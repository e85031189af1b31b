/*
 * Holds one price row for a product in one currency: four decimal prices, effective, modified and
 * expired dates, remarks and four audit columns, each mapped to the SOLBENORate table by a Column
 * attribute. Unlike the other entities here, its key is an int, RateId, which the keyed
 * constructor sets before calling the inherited Retrieve(). It has no XLCodeField or XLNameField
 * overrides and no links to other entities, and the constants give the property names as strings.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
	[Serializable()]
	[Table ("TORLALIO", "SOLBENORate", "SOLBENORate", "MsSqlServer", "SOLBENORate", false)]
	public class SOLBENORate : PersistenceEntity
	{
		#region Class members
/// <summary>
/// Each constant's value is exactly the property name it follows, so a renamed property needs its
/// constant changed with it.
/// </summary>
public const string OBJECT_NAME = "SOLBENORate";
public const string SOLBENORate_ProductId = "ProductId";
public const string SOLBENORate_ControlCompany = "ControlCompany";
public const string SOLBENORate_LastUpdateUser = "LastUpdateUser";
public const string SOLBENORate_LastUpdateDatetime = "LastUpdateDatetime";
public const string SOLBENORate_CreateUser = "CreateUser";
public const string SOLBENORate_CreateDatetime = "CreateDatetime";
public const string SOLBENORate_Remarks = "Remarks";
public const string SOLBENORate_RateId = "RateId";
public const string SOLBENORate_Currency = "Currency";
public const string SOLBENORate_EffectiveDate = "EffectiveDate";
public const string SOLBENORate_ModifiedDate = "ModifiedDate";
public const string SOLBENORate_ExpiredDate = "ExpiredDate";
public const string SOLBENORate_CostPrice = "CostPrice";
public const string SOLBENORate_ListPrice = "ListPrice";
public const string SOLBENORate_RetailPrice = "RetailPrice";
public const string SOLBENORate_BizPrice = "BizPrice";

		#endregion

		#region Construction and Finalization
	    public SOLBENORate()
		{
		}
		
		public SOLBENORate(int m_RateId)
		{
		RateId = m_RateId;
		    // The id is assigned first so Retrieve() runs with it set. A rate from the
		    // parameterless constructor keeps RateId 0, prices 0m and all dates at
		    // DateTime.MinValue until they are assigned.
		    Retrieve();
		}
		#endregion

		#region Properties
        private string _ProductId;
        /// <summary>
        /// ProductId shares the third Column flag, set true, with RateId, Currency, ModifiedDate
        /// and ExpiredDate, while the prices, EffectiveDate, remarks and audit columns leave it
        /// false. The first Column argument numbers the 16 columns once each in an order unlike
        /// declaration: ProductId is 2, while the audit columns take 13 to 16.
        /// </summary>
        [Column (2, "Other", "ProductId", "ProductId", "ProductId", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ProductId
        {
			get
			{
				return this._ProductId;
			}
			set
			{
				this._ProductId = value;
			}
        }
        private string _ControlCompany;
        [Column (3, "Other", "ControlCompany", "ControlCompany", "ControlCompany", "VarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ControlCompany
        {
			get
			{
				return this._ControlCompany;
			}
			set
			{
				this._ControlCompany = value;
			}
        }
        /// <summary>
        /// The four audit columns are the only ones whose kind string and FieldDomainType are named
        /// after the column, rather than "Other" with (FieldDomainType)10. No code in this class
        /// assigns them, so their values come from whoever sets them outside it.
        /// </summary>
        private string _LastUpdateUser;
        [Column (16, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
        public string LastUpdateUser
        {
			get
			{
				return this._LastUpdateUser;
			}
			set
			{
				this._LastUpdateUser = value;
			}
        }
        private System.DateTime _LastUpdateDatetime;
        [Column (15, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
        public System.DateTime LastUpdateDatetime
        {
			get
			{
				return this._LastUpdateDatetime;
			}
			set
			{
				this._LastUpdateDatetime = value;
			}
        }
        private string _CreateUser;
        [Column (13, "CreateUser", "CreateUser", "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public string CreateUser
        {
			get
			{
				return this._CreateUser;
			}
			set
			{
				this._CreateUser = value;
			}
        }
        private System.DateTime _CreateDatetime;
        [Column (14, "CreateDatetime", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
        public System.DateTime CreateDatetime
        {
			get
			{
				return this._CreateDatetime;
			}
			set
			{
				this._CreateDatetime = value;
			}
        }
        private string _Remarks;
        [Column (12, "Other", "Remarks", "Remarks", "Remarks", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string Remarks
        {
			get
			{
				return this._Remarks;
			}
			set
			{
				this._Remarks = value;
			}
        }
        private int _RateId;
        /// <summary>
        /// RateId's Column attribute stands apart from every other column among these entities:
        /// kind "RowId", the fourth flag and a later flag set true, and (FieldDomainType)6 in place
        /// of 10. It is an int, so an unassigned id is 0, not null.
        /// </summary>
        [Column (1, "RowId", "RateId", "RateId", "RateId", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, (FieldDomainType)6)]
        public int RateId
        {
			get
			{
				return this._RateId;
			}
			set
			{
				this._RateId = value;
			}
        }
        private string _Currency;
        /// <summary>
        /// Declared VarChar of length 3, so only codes of up to three characters fit the declared
        /// width.
        /// </summary>
        [Column (4, "Other", "Currency", "Currency", "Currency", "VarChar", 3, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string Currency
        {
			get
			{
				return this._Currency;
			}
			set
			{
				this._Currency = value;
			}
        }
        /// <summary>
        /// An unset DateTime stays DateTime.MinValue, below the SQL Server datetime range that
        /// starts in 1753, and is saved as NULL. Set EffectiveDate before saving.
        /// </summary>
        private System.DateTime _EffectiveDate;
        [Column (9, "Other", "EffectiveDate", "EffectiveDate", "EffectiveDate", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public System.DateTime EffectiveDate
        {
			get
			{
				return this._EffectiveDate;
			}
			set
			{
				this._EffectiveDate = value;
			}
        }
        private System.DateTime _ModifiedDate;
        /// <summary>
        /// ModifiedDate and ExpiredDate, unlike EffectiveDate, have the third flag set. As plain
        /// DateTime values they default to DateTime.MinValue, so a test such as DateTime.Today
        /// &lt;= ExpiredDate is false for a rate whose expiry was never set.
        /// </summary>
        [Column (10, "Other", "ModifiedDate", "ModifiedDate", "ModifiedDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public System.DateTime ModifiedDate
        {
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				this._ModifiedDate = value;
			}
        }
        private System.DateTime _ExpiredDate;
        [Column (11, "Other", "ExpiredDate", "ExpiredDate", "ExpiredDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public System.DateTime ExpiredDate
        {
			get
			{
				return this._ExpiredDate;
			}
			set
			{
				this._ExpiredDate = value;
			}
        }
        private decimal _CostPrice;
        /// <summary>
        /// The four prices are declared "Decimal" with 10 and 2, where string columns give a length
        /// and -1. They are numbered 5 to 8 in the order cost, biz, list, retail rather than as
        /// declared.
        /// </summary>
        [Column (5, "Other", "CostPrice", "CostPrice", "CostPrice", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public decimal CostPrice
        {
			get
			{
				return this._CostPrice;
			}
			set
			{
				this._CostPrice = value;
			}
        }
        private decimal _ListPrice;
        [Column (7, "Other", "ListPrice", "ListPrice", "ListPrice", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public decimal ListPrice
        {
			get
			{
				return this._ListPrice;
			}
			set
			{
				this._ListPrice = value;
			}
        }
        private decimal _RetailPrice;
        [Column (8, "Other", "RetailPrice", "RetailPrice", "RetailPrice", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public decimal RetailPrice
        {
			get
			{
				return this._RetailPrice;
			}
			set
			{
				this._RetailPrice = value;
			}
        }
        private decimal _BizPrice;
        [Column (6, "Other", "BizPrice", "BizPrice", "BizPrice", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public decimal BizPrice
        {
			get
			{
				return this._BizPrice;
			}
			set
			{
				this._BizPrice = value;
			}
        }
		#endregion
	}
}
