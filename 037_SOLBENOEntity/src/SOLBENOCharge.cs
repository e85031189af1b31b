/*
 * Maps one charge row onto a persisted entity and adds a payer/payee view on top of it. The RP
 * string column picks the collection side. RPX parses it, and Owner, Partner and their name
 * counterparts read or write Payer or Payee according to that value, so RP should be set before
 * those accessors are used. FieldValidity gathers user-facing error messages for a charge, and
 * ResetRPRelation changes the side. Two related rows, a charge type and an order detail, are held
 * as cached objects whose setters copy their key into ChargeCode or DetailId, while the Get
 * methods load them through the base class.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using SOLBENO.Entity.Interface;
using G2.Session;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Marked serializable for binary formatting; the Table attribute and the Column attributes on
    /// the properties below describe how the entity is stored.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOCharge", "SOLBENOCharge", SqlType.MsSqlServer, "SOLBENOCharge", false)]
    public class SOLBENOCharge : PersistenceEntity, ICharge
    {
		#region Class constructors

		/// <summary>
		/// Leaves every field at its default: strings are null, ChargeDate is DateTime.MinValue and
		/// RP is null, so RPX reads as R until RP is set.
		/// </summary>
		public SOLBENOCharge()
		{
		}

		/// <summary>
		/// Loads an existing charge identified by its key.
		/// </summary>
		public SOLBENOCharge(System.Int32 m_ChargeId)
		{
			// ChargeId is assigned before the inherited Retrieve is called, so the key is already
			// in place when that call runs.
			this.ChargeId = m_ChargeId;
			this.Retrieve();
		}

		#endregion
    
      /// <summary>
      /// Entity name as a string, of the same kind the group class in this document passes to
      /// RetrieveAll, SaveAll and DeleteAll.
      /// </summary>
      public const string OBJECT_NAME = "SOLBENOCharge";

		/// <summary>
		/// Each constant equals the name of its property and is passed to that property's Column
		/// attribute; the group class in this document uses its own constants of this kind as field
		/// names in QLCondition filters.
		/// </summary>
		public const string SOLBENOCharge_ChargeCode = "ChargeCode";
		public const string SOLBENOCharge_Payee = "Payee";
		public const string SOLBENOCharge_Payer = "Payer";
		public const string SOLBENOCharge_ChargeDate = "ChargeDate";
		public const string SOLBENOCharge_LastUpdateUser = "LastUpdateUser";
		public const string SOLBENOCharge_LastUpdateDatetime = "LastUpdateDatetime";
		public const string SOLBENOCharge_CreateUser = "CreateUser";
		public const string SOLBENOCharge_CreateDatetime = "CreateDatetime";
		public const string SOLBENOCharge_Remark = "Remark";
		public const string SOLBENOCharge_BizRemark = "BizRemark";
		public const string SOLBENOCharge_RP = "RP";
		public const string SOLBENOCharge_Unit = "Unit";
		public const string SOLBENOCharge_Qty = "Qty";
		public const string SOLBENOCharge_Rate = "Rate";
		public const string SOLBENOCharge_Amount = "Amount";
		public const string SOLBENOCharge_BizType = "BizType";
		public const string SOLBENOCharge_OrderType = "OrderType";
		public const string SOLBENOCharge_ProductId = "ProductId";
		public const string SOLBENOCharge_ProductModel = "ProductModel";
		public const string SOLBENOCharge_ProductName = "ProductName";
        public const string SOLBENOCharge_PayeeName = "PayeeName";
        public const string SOLBENOCharge_PayerName = "PayerName";
		public const string SOLBENOCharge_ControlCompany = "ControlCompany";
		public const string SOLBENOCharge_OrderNumber = "OrderNumber";
		public const string SOLBENOCharge_DetailId = "DetailId";
		public const string SOLBENOCharge_ChargeId = "ChargeId";


        /// <summary>
        /// Kept only in memory: Reason and TransCode carry no Column attribute, unlike the mapped
        /// properties further down.
        /// </summary>
        private string _Reason;
        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }

        private string _TransCode;
        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }


        /// <summary>
        /// Typed view over the RP string, used by every Owner and Partner accessor.
        /// </summary>
        public RPType RPX
        {
            get 
            {
                // Only an exact, case-sensitive match of RP with the text of RPType.P yields P;
                // null, empty, "R" or any other text falls through to R, so for example a
                // lower-case "p" reads as R.
                if (this.RP == RPType.P.ToString()) return RPType.P;

                return RPType.R;
            }
            set
            {
                // Stores the enum member's name, so assigning RPType.P writes "P" into RP.
                this.RP = value.ToString();
            }
        }

        /// <summary>
        /// 合作伙伴，即不是费用所有方。
        ///     费用归集类型="P"时，合作伙伴对应于收款方；
        ///     费用归集类型="R"时，合作伙伴对应于付款方；
        /// </summary>
        public string Partner
        {
            // RP is read through RPX on every call, so changing RP later makes this same property
            // point at the other field.
            get
            {
                if (RPX == RPType.P) return Payee;
                else return Payer;
            }
            // Writes only the field chosen by the current RP; on a new charge with RP still null
            // this reads as R and the partner lands in Payer.
            set
            {
                if (RPX == RPType.P)
                {
                    Payee = value;
                }
                else Payer = value;
            }
        }

        /// <summary>
        /// 合作伙伴，即不是费用所有方。
        ///     费用归集类型="P"时，合作伙伴对应于收款方；
        ///     费用归集类型="R"时，合作伙伴对应于付款方；
        /// </summary>
        public string PartnerName
        {
            // Uses the same RPX test as Partner, so Partner and PartnerName always refer to the
            // same side.
            get
            {
                if (RPX == RPType.P) return PayeeName;
                else return PayerName;
            }
            // As with Partner's setter, the target field depends on RP at the moment of the call.
            set
            {
                if (RPX == RPType.P)
                {
                    PayeeName = value;
                }
                else PayerName = value;
            }
        }


        /// <summary>
        /// 费用归集方。
        ///     费用归集类型="P"时，费用归集方对应于付款方；
        ///     费用归集类型="R"时，费用归集方对应于收款方；
        /// </summary>
        public string Owner
        {
            // Example: with RP "R", Payer "A" and Payee "B", Owner returns "B" while Partner
            // returns "A".
            get
            {
                if (RPX == RPType.P) return Payer;
                else return Payee;
            }
            // Setting Owner and then Partner under one RP fills both Payer and Payee; changing RP
            // between the two calls would send both values to the same field.
            set
            {
                if (RPX == RPType.P)
                {
                    Payer = value;
                }
                else Payee = value;
            }
        }

        /// <summary>
        /// Name counterpart of Owner: PayerName when RP is "P", otherwise PayeeName, following the
        /// same test as Owner.
        /// </summary>
        public string OwnerName
        {
            get
            {
                if (RPX == RPType.P) return PayerName;
                else return PayeeName;
            }
            set
            {
                if (RPX == RPType.P)
                {
                    PayerName = value;
                }
                else PayeeName = value;
            }
        }

        /// <summary>
        /// Returns one Chinese message per failed check, and an empty list means all four checks
        /// passed; it keeps going after a failure, so a charge with no payee, no payer, no date and
        /// a zero amount yields four messages.
        /// </summary>
        public List<string> FieldValidity()
        {
            List<string> fd = new List<string>();
            // Payee and Payer are tested directly, regardless of RP, so both sides must be filled
            // whatever the collection type is.
            if(string.IsNullOrEmpty(Payee)) fd.Add("收款方代码不能为空 ");
            if(string.IsNullOrEmpty(Payer)) fd.Add("付款方代码不能为空 ");
            // An unset DateTime is DateTime.MinValue with year 1, so a date that was never
            // assigned fails here, as does any date in the year 1900 or earlier.
            if(ChargeDate.Year <= 1900)fd.Add("费用日期不正确");
            // Only exactly zero is rejected; negative amounts pass, and Qty and Rate are not
            // checked at all.
            if(Amount == 0) fd.Add("费用不能为0");

            return fd;
        }

        /// <summary>
        /// Switches the collection side, then reassigns Payer and Payee through Owner and Partner.
        /// </summary>
        public void ResetRPRelation(RPType rp)
        {
            // RPX is assigned first, so the Owner and Partner reads below already use the new
            // mapping.
            RPX = rp;
            if (RPX == RPType.P)
            {
                // Under P, Owner reads Payer and Partner reads Payee, so these lines write each
                // field's current value back into it. For example, Payer "A" and Payee "B" stay
                // "A" and "B" and are now read as Owner "A" and Partner "B".
                Payer = this.Owner;
                Payee = this.Partner;
            }
            else
            {
                // Under R, Partner reads Payer and Owner reads Payee, so again both fields keep
                // their values and only RP differs from its state before the call.
                Payer = this.Partner;
                Payee = this.Owner;
            }
        }


        #region Class Property Declarations

        /// <summary>
        /// Local side of the ChargeType FK pair; the ChargeType setter overwrites it from any
        /// non-null charge type.
        /// </summary>
        private System.String _ChargeCode;                         //ChargeCode

        [Column(7, typeSchemaName.Other, SOLBENOCharge_ChargeCode, SOLBENOCharge_ChargeCode, "ChargeCode",
            DataTypeName.NVarChar, 20, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String ChargeCode
        {
            get { return _ChargeCode; }
            set { _ChargeCode = value; }
        }
		
		
		/// <summary>
		/// Reached through Partner or Owner depending on RP, and FieldValidity requires it to be
		/// non-empty.
		/// </summary>
		private System.String _Payee;                         //Payee

        [Column(3, typeSchemaName.Other, SOLBENOCharge_Payee, SOLBENOCharge_Payee, "Payee",
            DataTypeName.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String Payee
        {
            get { return _Payee; }
            set { _Payee = value; }
        }
		
		
		/// <summary>
		/// Reached through Owner or Partner depending on RP, and FieldValidity requires it to be
		/// non-empty.
		/// </summary>
		private System.String _Payer;                         //Payer

        [Column(5, typeSchemaName.Other, SOLBENOCharge_Payer, SOLBENOCharge_Payer, "Payer",
            DataTypeName.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String Payer
        {
            get { return _Payer; }
            set { _Payer = value; }
        }
		
		
		/// <summary>
		/// Defaults to DateTime.MinValue, which FieldValidity rejects.
		/// </summary>
		private System.DateTime _ChargeDate;                         //ChargeDate

        [Column(9, typeSchemaName.Other, SOLBENOCharge_ChargeDate, SOLBENOCharge_ChargeDate, "ChargeDate",
            DataTypeName.DateTime, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.DateTime ChargeDate
        {
            get { return _ChargeDate; }
            set { _ChargeDate = value; }
        }
		
		
		private System.String _LastUpdateUser;                         //LastUpdateUser

        [Column(26, typeSchemaName.LastUpdateUser, SOLBENOCharge_LastUpdateUser, SOLBENOCharge_LastUpdateUser, "LastUpdateUser",
            DataTypeName.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
        public System.String LastUpdateUser
        {
            get { return _LastUpdateUser; }
            set { _LastUpdateUser = value; }
        }
		
		
		private System.DateTime _LastUpdateDatetime;                         //LastUpdateDatetime

        [Column(25, typeSchemaName.LastUpdateDatetime, SOLBENOCharge_LastUpdateDatetime, SOLBENOCharge_LastUpdateDatetime, "LastUpdateDatetime",
            DataTypeName.DateTime, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDateTime)]
        public System.DateTime LastUpdateDatetime
        {
            get { return _LastUpdateDatetime; }
            set { _LastUpdateDatetime = value; }
        }
		
		
		private System.String _CreateUser;                         //CreateUser

        [Column(23, typeSchemaName.CreateUser, SOLBENOCharge_CreateUser, SOLBENOCharge_CreateUser, "CreateUser",
            DataTypeName.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public System.String CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }
		
		
		private System.DateTime _CreateDatetime;                         //CreateDatetime

        [Column(24, typeSchemaName.CreateDatetime, SOLBENOCharge_CreateDatetime, SOLBENOCharge_CreateDatetime, "CreateDatetime",
            DataTypeName.DateTime, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreateDateTime)]
        public System.DateTime CreateDatetime
        {
            get { return _CreateDatetime; }
            set { _CreateDatetime = value; }
        }
		
		
		private System.String _Remark;                         //Remark

        [Column(21, typeSchemaName.Other, SOLBENOCharge_Remark, SOLBENOCharge_Remark, "Remark",
            DataTypeName.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
		
		
		private System.String _BizRemark;                         //BizRemark

        [Column(22, typeSchemaName.Other, SOLBENOCharge_BizRemark, SOLBENOCharge_BizRemark, "BizRemark",
            DataTypeName.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String BizRemark
        {
            get { return _BizRemark; }
            set { _BizRemark = value; }
        }
		
		
		/// <summary>
		/// Backing text for RPX, which treats only "P" specially and reads every other value as R.
		/// </summary>
		private System.String _RP;                         //RP

        [Column(8, typeSchemaName.Other, SOLBENOCharge_RP, SOLBENOCharge_RP, "RP",
            DataTypeName.NVarChar, 1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String RP
        {
            get { return _RP; }
            set { _RP = value; }
        }
		
		
		private System.String _Unit;                         //Unit

        [Column(17, typeSchemaName.Other, SOLBENOCharge_Unit, SOLBENOCharge_Unit, "Unit",
            DataTypeName.NVarChar, 10, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
		
		
		/// <summary>
		/// Stored independently of Rate and Amount; nothing in this class derives Amount from Qty
		/// and Rate.
		/// </summary>
		private System.Int32 _Qty;                         //Qty

        [Column(18, typeSchemaName.Other, SOLBENOCharge_Qty, SOLBENOCharge_Qty, "Qty",
            DataTypeName.Int, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.Int32 Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }
		
		
		private System.Decimal _Rate;                         //Rate

        [Column(19, typeSchemaName.Other, SOLBENOCharge_Rate, SOLBENOCharge_Rate, "Rate",
            DataTypeName.Decimal, 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.Decimal Rate
        {
            get { return _Rate; }
            set { _Rate = value; }
        }
		
		
		/// <summary>
		/// FieldValidity rejects exactly zero here.
		/// </summary>
		private System.Decimal _Amount;                         //Amount

        [Column(20, typeSchemaName.Other, SOLBENOCharge_Amount, SOLBENOCharge_Amount, "Amount",
            DataTypeName.Decimal, 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.Decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
		
		
		private System.String _BizType;                         //BizType

        [Column(10, typeSchemaName.Other, SOLBENOCharge_BizType, SOLBENOCharge_BizType, "BizType",
            DataTypeName.NVarChar, 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String BizType
        {
            get { return _BizType; }
            set { _BizType = value; }
        }
		
		
		private System.String _OrderType;                         //OrderType

        [Column(11, typeSchemaName.Other, SOLBENOCharge_OrderType, SOLBENOCharge_OrderType, "OrderType",
            DataTypeName.NVarChar, 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }
		
		
		private System.String _ProductId;                         //ProductId

        [Column(14, typeSchemaName.Other, SOLBENOCharge_ProductId, SOLBENOCharge_ProductId, "ProductId",
            DataTypeName.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
		
		
		private System.String _ProductModel;                         //ProductModel

        [Column(15, typeSchemaName.Other, SOLBENOCharge_ProductModel, SOLBENOCharge_ProductModel, "ProductModel",
            DataTypeName.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String ProductModel
        {
            get { return _ProductModel; }
            set { _ProductModel = value; }
        }
		
		
		private System.String _ProductName;                         //ProductName

        [Column(16, typeSchemaName.Other, SOLBENOCharge_ProductName, SOLBENOCharge_ProductName, "ProductName",
            DataTypeName.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Reached through PartnerName or OwnerName depending on RP; FieldValidity does not check
        /// it.
        /// </summary>
        private System.String _PayeeName;                         //PayeeName

        [Column(4, typeSchemaName.Other, SOLBENOCharge_PayeeName, SOLBENOCharge_PayeeName, "PayeeName",
            DataTypeName.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String PayeeName
        {
            get { return _PayeeName; }
            set { _PayeeName = value; }
        }

        /// <summary>
        /// Reached through OwnerName or PartnerName depending on RP; FieldValidity does not check
        /// it.
        /// </summary>
        private System.String _PayerName;                         //PayerName

        [Column(6, typeSchemaName.Other, SOLBENOCharge_PayerName, SOLBENOCharge_PayerName, "PayerName",
            DataTypeName.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String PayerName
        {
            get { return _PayerName; }
            set { _PayerName = value; }
        }
		
		private System.String _ControlCompany;                         //ControlCompany

        [Column(2, typeSchemaName.Other, SOLBENOCharge_ControlCompany, SOLBENOCharge_ControlCompany, "ControlCompany",
            DataTypeName.NVarChar, 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String ControlCompany
        {
            get { return _ControlCompany; }
            set { _ControlCompany = value; }
        }
		
		
		private System.String _OrderNumber;                         //OrderNumber

        [Column(12, typeSchemaName.Other, SOLBENOCharge_OrderNumber, SOLBENOCharge_OrderNumber, "OrderNumber",
            DataTypeName.VarChar, 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public System.String OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }
		
		
		/// <summary>
		/// Local side of the OrderDetail FK pair; the OrderDetail setter overwrites it from any
		/// non-null detail.
		/// </summary>
		private System.Int32 _DetailId;                         //DetailId

        [Column(13, typeSchemaName.RowId, SOLBENOCharge_DetailId, SOLBENOCharge_DetailId, "DetailId",
            DataTypeName.Int, -1, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Identity)]
        public System.Int32 DetailId
        {
            get { return _DetailId; }
            set { _DetailId = value; }
        }
		
		
		/// <summary>
		/// Tagged RowId and Identity in its Column attribute, and used as the key by the id
		/// constructor.
		/// </summary>
		private System.Int32 _ChargeId;                         //ChargeId

        [Column(1, typeSchemaName.RowId, SOLBENOCharge_ChargeId, SOLBENOCharge_ChargeId, "ChargeId",
            DataTypeName.Int, -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.Identity)]
        public System.Int32 ChargeId
        {
            get { return _ChargeId; }
            set { _ChargeId = value; }
        }
		
		

        
		

        #endregion
      #region FK Class Property Declarations

		
		/// <summary>
		/// Excluded from binary serialization, and XmlIgnore keeps the property out of XML
		/// serialization, so after deserializing a charge this cache is null until it is set again
		/// or reloaded.
		/// </summary>
		[NonSerialized]
        private SOLBENOChargeType _ChargeType;
		
		/// <summary>
		/// Pairs ChargeCode here with ChargeCode on the charge type; the 7 matches the Column
		/// ordinal of ChargeCode above.
		/// </summary>
		[FKColumnPair(7,"ChargeCode", "ChargeCode")]
		[XmlIgnore]
		public SOLBENOChargeType ChargeType
		{
			// Returns only the cached object and does no loading, so on a new or deserialized
			// charge it stays null until GetChargeType or the setter fills it.
			get {return _ChargeType;}
			// A non-null value first copies its ChargeCode into this charge; assigning null clears
			// only the cache and leaves ChargeCode as it was.
			set { if (value != null)
			{
			this.ChargeCode = value.ChargeCode;
			
			}_ChargeType=value; 
						}
		}
		
		/// <summary>
		/// Fetches the related charge type through the base class's GetFKProperty, keyed by the
		/// string "ChargeType" that matches the property name, and caches it in the field the
		/// ChargeType getter returns.
		/// </summary>
		public SOLBENOChargeType GetChargeType()
        {
            // The explicit cast throws InvalidCastException if the returned object is of another
            // type; a null result is cached as null.
            _ChargeType=(SOLBENOChargeType)base.GetFKProperty("ChargeType");
            return _ChargeType;
        }

		
		/// <summary>
		/// Like the charge-type cache, this field is skipped by binary serialization and stays null
		/// until it is set or loaded.
		/// </summary>
		[NonSerialized]
        private SOLBENOOrderDetail _OrderDetail;
		
		/// <summary>
		/// Pairs DetailId here with DetailId on the order detail; the 13 matches the Column ordinal
		/// of DetailId above.
		/// </summary>
		[FKColumnPair(13,"DetailId", "DetailId")]
		[XmlIgnore]
		public SOLBENOOrderDetail OrderDetail
		{
			get {return _OrderDetail;}
			// A non-null detail overwrites DetailId; null clears only the cache.
			set { if (value != null)
			{
			this.DetailId = value.DetailId;
			
			}_OrderDetail=value; 
						}
		}
		
		/// <summary>
		/// Loads the detail through GetFKProperty under the property name "OrderDetail" and caches
		/// it for the OrderDetail getter.
		/// </summary>
		public SOLBENOOrderDetail GetOrderDetail()
        {
            _OrderDetail=(SOLBENOOrderDetail)base.GetFKProperty("OrderDetail");
            return _OrderDetail;
        }

		#endregion
    }
}
