/*
 * Models a per-company pricing group that owns special-price rows and special-customer rows, and
 * provides static helpers that build or query such groups for the company in the current
 * G2UserSession. GroupType separates "Biz" groups from "List" groups. GetBizSpecialGroup takes the
 * first Biz group it finds or builds a default one, while AddListSpecialGroup creates List groups
 * and GetOwnerSpecials lists them. New groups and rows are built in memory only; SaveMax and
 * DeleteMax pass the same three entity names that the queries use. The child collections link
 * themselves to the group lazily inside their getters.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using G2.Session;

namespace SOLBENO.Entity
{
    [Serializable]
    [Table("TORLALIO", "SOLBENOSpecialGroup", "SOLBENOSpecialGroup", SqlType.MsSqlServer, "SOLBENOSpecialGroup", false)]
    public class SOLBENOSpecialGroup : PersistenceEntity
    {
		#region Class constructors

		public SOLBENOSpecialGroup()
		{
		}

		/// <summary>
		/// Sets the key before calling the inherited Retrieve, so the load runs with this
		/// SpecialGroupID in place.
		/// </summary>
		public SOLBENOSpecialGroup(System.Int32 m_SpecialGroupID)
		{
			this.SpecialGroupID = m_SpecialGroupID;
			this.Retrieve();
		}

		#endregion
    
      public const string OBJECT_NAME = "SOLBENOSpecialGroup";

		/// <summary>
		/// ControlCompany and GroupType are used as QLCondition field names in the queries below,
		/// so these strings must stay equal to the property names.
		/// </summary>
		public const string SOLBENOSpecialGroup_SpecialGroupID = "SpecialGroupID";
		public const string SOLBENOSpecialGroup_SpecialDesc = "SpecialDesc";
		public const string SOLBENOSpecialGroup_ControlCompany = "ControlCompany";
		public const string SOLBENOSpecialGroup_CompanyName = "CompanyName";
		public const string SOLBENOSpecialGroup_GroupType = "GroupType";


        /// <summary>
        /// Formats the company as "[code]/name" and substitutes "NULL VALUE" for a null or empty
        /// part; for example, code "C01" with no name gives "[C01]/NULL VALUE".
        /// </summary>
        public string FullCompanyName
        {
            get
            {
                return string.Format("[{0}]/{1}", 
                    string.IsNullOrEmpty(ControlCompany) ? "NULL VALUE" : ControlCompany,
                    string.IsNullOrEmpty(CompanyName)? "NULL VALUE" : CompanyName );
            }
        }
        #region functions
        /// <summary>
        /// Builds a "List" group for the session company with one special-price row in which only
        /// list pricing is filled; SpecialDesc stays null and nothing is saved here, so the caller
        /// has to save it, for example with SaveMax.
        /// </summary>
        public static SOLBENOSpecialGroup AddListSpecialGroup()
        {
            SOLBENOSpecialGroup spg = new SOLBENOSpecialGroup();
            // G2UserSession.Current is read at call time, so the group belongs to whichever
            // company is current when the method runs.
            spg.ControlCompany = G2UserSession.Current.CompanyCode;
            spg.CompanyName = G2UserSession.Current.CompanyName;
            spg.GroupType = "List";

            spg.AddSpecial(SOLBENO.Entity.Enum.PriceTypes.List);

            return spg;

        }

        /// <summary>
        /// Get the biz price rule of the current company, or create a default one
        /// </summary>
        /// <returns></returns>
        public static SOLBENOSpecialGroup GetBizSpecialGroup()
        {
            // At most one Biz group is used: if the query returns several, only the one at index 0
            // is taken, in whatever order RetrieveAll returns them.
            SOLBENOSpecialGroup spg = null;
            PersistenceCollection<SOLBENOSpecialGroup> spgCol = new PersistenceCollection<SOLBENOSpecialGroup>(); ;

            QLCondition com = new QLCondition(SelectionTypes.Equal, SOLBENOSpecialGroup_ControlCompany, G2UserSession.Current.CompanyCode);
            QLCondition typ = new QLCondition(SelectionTypes.Equal, SOLBENOSpecialGroup_GroupType, "Biz");


            // Lists the group's entity name and both child entity names; SaveMax and DeleteMax
            // pass the same three names.
            string[] objs = { OBJECT_NAME, "SOLBENOSpecialCustomer", "SOLBENOSpecialPrice" };
            spgCol.RetrieveAll(new QLCondition[]{com, typ}, objs);
            // An empty result leaves spg null and leads into the default branch below.
            if (spgCol.Count > 0) spg = spgCol[0];
            

            // The default group is built and returned without saving, so every call keeps
            // producing a fresh default until a Biz group for the company has been saved.
            if (spg == null)
            {
                spg = new SOLBENOSpecialGroup();
                spg.SpecialDesc = "本单位商务价格策略";
                spg.ControlCompany = G2UserSession.Current.CompanyCode;
                spg.CompanyName = G2UserSession.Current.CompanyName;
                spg.GroupType = "Biz";
                
                
                // PriceTypes.All fills the biz, list and retail pricing blocks on the single
                // special row.
                spg.AddSpecial(SOLBENO.Entity.Enum.PriceTypes.All);
            }
           
            return spg;
        }

        /// <summary>
        /// Hands the group and both child entity names to the inherited DeleteAll and returns its
        /// result.
        /// </summary>
        public bool DeleteMax()
        {
            return this.DeleteAll(new List<string>(new string[] { OBJECT_NAME, "SOLBENOSpecialCustomer", "SOLBENOSpecialPrice" }));
        }

        /// <summary>
        /// Hands the group and both child entity names to the inherited SaveAll and returns its
        /// result.
        /// </summary>
        public bool SaveMax()
        {
            return this.SaveAll(new List<string>(new string[] { OBJECT_NAME, "SOLBENOSpecialCustomer", "SOLBENOSpecialPrice" }));
        }
        /// <summary>
        /// Adds a special-customer row copied from cs and returns true only when a row was added. A
        /// null customer, one that is not persistent, or one whose CustomerCode is already in
        /// Customers returns false and changes nothing. The new row is not saved here.
        /// </summary>
        public bool AddCustomerSpecial(SOLBENOCustomer cs)
        {
            bool isNew = false;
            if (cs != null && cs.IsPersistent)
            {
                // Duplicates are judged by CustomerCode alone, so two customer objects with the
                // same code count as one.
                if (Customers.Find(t => t.CustomerCode == cs.CustomerCode) == null)
                {
                    SOLBENOSpecialCustomer spc = new SOLBENOSpecialCustomer();
                    spc.CustomerCode = cs.CustomerCode;
                    spc.CustomerName = cs.CustomerName;
                    Customers.Add(spc);

                    isNew = true;
                }
            }

            return isNew;
        }

        /// <summary>
        /// Queries the List groups of the session company and returns the collection; when there
        /// are none, an empty collection comes back rather than null.
        /// </summary>
        public static PersistenceCollection<SOLBENOSpecialGroup> GetOwnerSpecials()
        {
            PersistenceCollection<SOLBENOSpecialGroup> spgc = new PersistenceCollection<SOLBENOSpecialGroup>();
            QLCondition com = new QLCondition(SelectionTypes.Equal, SOLBENOSpecialGroup_ControlCompany, G2UserSession.Current.CompanyCode);
            QLCondition typ = new QLCondition(SelectionTypes.Equal, SOLBENOSpecialGroup_GroupType, "List");

            string[] objs = { OBJECT_NAME, "SOLBENOSpecialCustomer", "SOLBENOSpecialPrice" };
            spgc.RetrieveAll(new QLCondition[] { com, typ }, objs);

            return spgc;
        }

        /// <summary>
        /// Adds one row through Specials.AddNew, fills the pricing blocks chosen by pt, and returns
        /// the unsaved row for further edits.
        /// </summary>
        public SOLBENOSpecialPrice AddSpecial(SOLBENO.Entity.Enum.PriceTypes pt)
        {
            SOLBENOSpecialPrice sp = Specials.AddNew();
            // Every new row starts switched on with ProductPrefix "*" whatever pt is; a pt other
            // than All, Biz, List or Retail gets only these two settings.
            sp.SwitchOn = true;
            sp.ProductPrefix = "*";

            // All matches every block, so PriceTypes.All sets BizIncrease 100, ListIncrease 110
            // and ReailIncrease 115, with precisions 2, 2 and 0.
            if (pt == SOLBENO.Entity.Enum.PriceTypes.All || pt == SOLBENO.Entity.Enum.PriceTypes.Biz)
            {
                sp.BizModel = "%";
                sp.BizIncrease = 100;
                sp.BizPrecision = 2;
            }

            if (pt == SOLBENO.Entity.Enum.PriceTypes.All || pt == SOLBENO.Entity.Enum.PriceTypes.List)
            {
                sp.ListModel = "%";
                sp.ListIncrease = 110;
                sp.ListPrecision = 2;
            }

            if (pt == SOLBENO.Entity.Enum.PriceTypes.All || pt == SOLBENO.Entity.Enum.PriceTypes.Retail)
            {
                sp.RetailModel = "%";
                sp.ReailIncrease = 115;
                sp.RetailPrecision = 0;
            }

            return sp;
        }

        #endregion functions

        #region Class Property Declarations
        
        private System.Int32 _SpecialGroupID;                         //SpecialGroupID

        [Column(1, typeSchemaName.RowId, SOLBENOSpecialGroup_SpecialGroupID, SOLBENOSpecialGroup_SpecialGroupID, "SpecialGroupID",
            DataTypeName.Int, -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.Identity)]
        public System.Int32 SpecialGroupID
        {
            get { return _SpecialGroupID; }
            set { _SpecialGroupID = value; }
        }
		
		
		private System.String _SpecialDesc;                         //SpecialDesc

        [Column(5, typeSchemaName.Other, SOLBENOSpecialGroup_SpecialDesc, SOLBENOSpecialGroup_SpecialDesc, "SpecialDesc",
            DataTypeName.NVarChar, 100, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String SpecialDesc
        {
            get { return _SpecialDesc; }
            set { _SpecialDesc = value; }
        }
		
		
		private System.String _ControlCompany;                         //ControlCompany

        [Column(2, typeSchemaName.Other, SOLBENOSpecialGroup_ControlCompany, SOLBENOSpecialGroup_ControlCompany, "CompanyCode",
            DataTypeName.NVarChar, 30, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String ControlCompany
        {
            get { return _ControlCompany; }
            set { _ControlCompany = value; }
        }
		
		
		private System.String _CompanyName;                         //CompanyName

        [Column(4, typeSchemaName.Other, SOLBENOSpecialGroup_CompanyName, SOLBENOSpecialGroup_CompanyName, "CompanyName",
            DataTypeName.NVarChar, 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
		
		
		private System.String _GroupType;                         //GroupType

        /// <summary>
        /// The methods above set only "Biz" or "List" here, and the queries match those exact
        /// strings.
        /// </summary>
        [Column(3, typeSchemaName.Other, SOLBENOSpecialGroup_GroupType, SOLBENOSpecialGroup_GroupType, "GroupType",
            DataTypeName.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String GroupType
        {
            get { return _GroupType; }
            set { _GroupType = value; }
        }
		
		

        
		

        #endregion
      #region FK Class Property Declarations

		
		/// <summary>
		/// Initialized when the object is created, but the getter recreates it if null was assigned
		/// through the setter.
		/// </summary>
		private PersistenceCollection<SOLBENOSpecialPrice> _Specials=new PersistenceCollection<SOLBENOSpecialPrice>();
		
		[FKColumnPair(2,"SpecialGroupID", "SpecialGroupID")]
		public PersistenceCollection<SOLBENOSpecialPrice> Specials
		{
			// Each read repairs the link to this group: a missing collection is recreated, and a
			// missing Parent or PropertyNameAsChild is filled in. A collection assigned through
			// the setter is therefore linked on its first read rather than at assignment. The
			// "Specials" string matches this property's name.
			get 
            {
                if (_Specials == null) _Specials = new PersistenceCollection<SOLBENOSpecialPrice>();
                if (_Specials.Parent == null) _Specials.Parent = this;
                if (_Specials.PropertyNameAsChild == null) _Specials.PropertyNameAsChild = "Specials";
                    
                return _Specials;
             }
			set {_Specials = value; }
		}

		
		private PersistenceCollection<SOLBENOSpecialCustomer> _Customers=new PersistenceCollection<SOLBENOSpecialCustomer>();
		
		[FKColumnPair(1,"SpecialGroupID", "SpecialGroupID")]
		public PersistenceCollection<SOLBENOSpecialCustomer> Customers
		{
			// Same lazy linking as Specials with "Customers" as the child name; AddCustomerSpecial
			// goes through this getter, so its rows go into a collection already linked to this
			// group.
			get 
            {
                if (_Customers == null) _Customers = new PersistenceCollection<SOLBENOSpecialCustomer>();
                if (_Customers.Parent == null) _Customers.Parent = this;
                if (_Customers.PropertyNameAsChild == null) _Customers.PropertyNameAsChild = "Customers";
                
                return _Customers;
            }
			set {_Customers = value; }
		}

		
		/// <summary>
		/// Skipped by binary serialization, unlike the two child collections, so after
		/// deserialization this stays null until it is set or reloaded.
		/// </summary>
		[NonSerialized]
        private SOLBENOCompany _Vender;
		
		/// <summary>
		/// Pairs the company's CompanyCode with this group's ControlCompany.
		/// </summary>
		[FKColumnPair(2,"CompanyCode", "ControlCompany")]
		[XmlIgnore]
		public SOLBENOCompany Vender
		{
			get {return _Vender;}
			// A non-null company overwrites ControlCompany with its CompanyCode; assigning null
			// clears only the cache.
			set { if (value != null)
			{
			this.ControlCompany = value.CompanyCode;
			
			}_Vender=value; 
						}
		}
		
		/// <summary>
		/// Loads the company through GetFKProperty under the property name "Vender" and caches it
		/// for the Vender getter.
		/// </summary>
		public SOLBENOCompany GetVender()
        {
            _Vender=(SOLBENOCompany)base.GetFKProperty("Vender");
            return _Vender;
        }

		#endregion
    }
}
