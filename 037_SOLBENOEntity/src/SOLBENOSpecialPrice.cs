/*
 * Maps one row of the SOLBENOSpecialPrice table onto a PersistenceEntity that belongs to a
 * SOLBENOSpecialGroup. Each row carries a product prefix, an on/off flag and three parallel
 * settings groups, Biz, List and Retail, each made of a model string, an integer increase and an
 * integer precision. The integer SpecialID, tagged as a RowId column, identifies the row: the
 * second constructor sets it and then calls base.Retrieve(). The SpecialGroup property and
 * GetSpecialGroup join the row to its group through SpecialGroupID. No pricing is computed here;
 * the values are only stored and mapped.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
	// SOLBENOSpecialPrice
	[Serializable]
	[Table("TORLALIO", "SOLBENOSpecialPrice", "SOLBENOSpecialPrice", "MsSqlServer", "SOLBENOSpecialPrice",false)]
	public class SOLBENOSpecialPrice:PersistenceEntity
	{

		#region Constants
		/// <summary>
		/// Constant values copy the property names exactly, including the "ReailIncrease" spelling
		/// used for the retail increase.
		/// </summary>
		public const string OBJECT_NAME			= "SOLBENOSpecialPrice";
		public const string SOLBENOSpecialPrice_SpecialID	= "SpecialID";
		public const string SOLBENOSpecialPrice_ProductPrefix	= "ProductPrefix";
		public const string SOLBENOSpecialPrice_BizPrecision	= "BizPrecision";
		public const string SOLBENOSpecialPrice_BizModel	= "BizModel";
		public const string SOLBENOSpecialPrice_BizIncrease	= "BizIncrease";
		public const string SOLBENOSpecialPrice_SpecialGroupID	= "SpecialGroupID";
		public const string SOLBENOSpecialPrice_SwitchOn	= "SwitchOn";
		public const string SOLBENOSpecialPrice_ListModel	= "ListModel";
		public const string SOLBENOSpecialPrice_ListIncrease	= "ListIncrease";
		public const string SOLBENOSpecialPrice_RetailModel	= "RetailModel";
		public const string SOLBENOSpecialPrice_ReailIncrease	= "ReailIncrease";
		public const string SOLBENOSpecialPrice_ListPrecision	= "ListPrecision";
		public const string SOLBENOSpecialPrice_RetailPrecision	= "RetailPrecision";
		#endregion
		
		#region Fields

		/// <summary>
		/// Plain int, so a new instance has SpecialID 0 until it is set or loaded.
		/// </summary>
		int _SpecialID;
		string _ProductPrefix;
		/// <summary>
		/// Precision and increase fields are plain ints, so an unset value reads 0. For example,
		/// new SOLBENOSpecialPrice() has BizPrecision 0, ListIncrease 0, SwitchOn false and all three
		/// model strings null.
		/// </summary>
		int _BizPrecision;
		/// <summary>
		/// The three model strings map to NVarChar 20 columns, while the increases and precisions
		/// map to Int columns.
		/// </summary>
		string _BizModel;
		int _BizIncrease;
		/// <summary>
		/// Also tagged RowId, but this holds the id of the linked SpecialGroup rather than this
		/// row's own id.
		/// </summary>
		int _SpecialGroupID;
		/// <summary>
		/// Mapped to a Bit column. It reads false both when it is stored as off and when it was
		/// never set.
		/// </summary>
		bool _SwitchOn;
		string _ListModel;
		int _ListIncrease;
		string _RetailModel;
		/// <summary>
		/// Retail counterpart of BizIncrease and ListIncrease, mapped to a column spelled
		/// ReailIncrease.
		/// </summary>
		int _ReailIncrease;
		int _ListPrecision;
		int _RetailPrecision;
		SOLBENOSpecialGroup _SpecialGroup;
		#endregion
		
        #region Constructors
		public SOLBENOSpecialPrice ()
        	{
        	}
        	
        	public SOLBENOSpecialPrice (int m_SpecialID)
		{
		    // The id is set before base.Retrieve() so it is in place for the load. Passing 0 gives
		    // the same id that an empty instance already has.
		    SpecialID = m_SpecialID;
		    base.Retrieve();
		}
		#endregion
		
		#region properties
		
        //SpecialID
        [Column(1, "RowId", "SpecialID", "SpecialID", "SpecialID", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.RowId)]
        public int SpecialID
		{
			get { return _SpecialID; }
			set { _SpecialID = value; }
		}
		
		
        //ProductPrefix
        [Column(4, "Other", "ProductPrefix", "ProductPrefix", "ProductPrefix", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ProductPrefix
		{
			get { return _ProductPrefix; }
			set { _ProductPrefix = value; }
		}
		
		
        //BizPrecision
        [Column(7, "Other", "BizPrecision", "BizPrecision", "BizPrecision", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int BizPrecision
		{
			get { return _BizPrecision; }
			set { _BizPrecision = value; }
		}
		
		
        //BizModel
        [Column(5, "Other", "BizModel", "BizModel", "BizModel", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string BizModel
		{
			get { return _BizModel; }
			set { _BizModel = value; }
		}
		
		
        //BizIncrease
        [Column(6, "Other", "BizIncrease", "BizIncrease", "BizIncrease", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int BizIncrease
		{
			get { return _BizIncrease; }
			set { _BizIncrease = value; }
		}
		
		
        //SpecialGroupID
        [Column(2, "RowId", "SpecialGroupID", "SpecialGroupID", "SpecialGroupID", "Int", -1, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.RowId)]
        public int SpecialGroupID
		{
			get { return _SpecialGroupID; }
			set { _SpecialGroupID = value; }
		}
		
		
        //SwitchOn
        [Column(3, "Other", "SwitchOn", "SwitchOn", "SwitchOn", "Bit", 1, 0, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public bool SwitchOn
		{
			get { return _SwitchOn; }
			set { _SwitchOn = value; }
		}
		
		
        //ListModel
        [Column(8, "Other", "ListModel", "ListModel", "ListModel", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ListModel
		{
			get { return _ListModel; }
			set { _ListModel = value; }
		}
		
		
        //ListIncrease
        [Column(9, "Other", "ListIncrease", "ListIncrease", "ListIncrease", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int ListIncrease
		{
			get { return _ListIncrease; }
			set { _ListIncrease = value; }
		}
		
		
        //RetailModel
        [Column(11, "Other", "RetailModel", "RetailModel", "RetailModel", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string RetailModel
		{
			get { return _RetailModel; }
			set { _RetailModel = value; }
		}
		
		
        //ReailIncrease
        [Column(12, "Other", "ReailIncrease", "ReailIncrease", "ReailIncrease", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int ReailIncrease
		{
			get { return _ReailIncrease; }
			set { _ReailIncrease = value; }
		}
		
		
        //ListPrecision
        [Column(10, "Other", "ListPrecision", "ListPrecision", "ListPrecision", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int ListPrecision
		{
			get { return _ListPrecision; }
			set { _ListPrecision = value; }
		}
		
		
        //RetailPrecision
        [Column(13, "Other", "RetailPrecision", "RetailPrecision", "RetailPrecision", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int RetailPrecision
		{
			get { return _RetailPrecision; }
			set { _RetailPrecision = value; }
		}
		
		#endregion
		
		#region FK Properties
		
		/// <summary>
		/// SpecialGroup
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(2, "SpecialGroupID", "SpecialGroupID")]
		public SOLBENOSpecialGroup SpecialGroup
		{
			get
			{
				if(_SpecialGroup != null)
				{
					// Writes the child name on every read of a non-null group.
					_SpecialGroup.PropertyNameAsChild = "SpecialGroup";
				}
				return _SpecialGroup;
			}
			set
			{
				if(value != null)
				{
				// Assigning a group copies its SpecialGroupID, e.g. a group with id 12 sets
				// SpecialGroupID to 12. Null leaves the previous id in place, so the row stays
				// linked by id even though the reference is cleared.
				SpecialGroupID = value.SpecialGroupID; 
				}
				_SpecialGroup = value; 
			}
		}
		public SOLBENOSpecialGroup GetSpecialGroup()
		{
			// Replaces the cached group with GetFKProperty's result, even when it is null, so the
			// next read of SpecialGroup returns what was fetched.
			_SpecialGroup = (SOLBENOSpecialGroup)GetFKProperty("SpecialGroup");
			return _SpecialGroup;
		}
		#endregion
		
		#region Collections
		#endregion
		
		#region XL Keywords
		#endregion
}}
