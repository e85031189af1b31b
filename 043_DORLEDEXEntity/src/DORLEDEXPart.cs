#region Using Directives
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
#endregion

namespace DORLEDEX.Entity
{

    #region Definition of DORLEDEXPart business entity class

    /// <summary>
    /// Maps to the DORLEDEXPart table through the Table attribute. Only properties carrying a Column
    /// attribute are mapped; QTY, Rate, Amount, the four prices and ColorCode are kept in plain
    /// fields with no column and raise no change notifications.
    /// </summary>
    [Serializable,
    Table("DORLEDEX", "DORLEDEXPart", "DORLEDEXPart", "MsSqlServer", "DORLEDEXPart", false)]
    public class DORLEDEXPart : PersistenceEntity, SYSATIX.Entity.IProduct
    {
        #region Fields

        //  Field _QTY for property QTY.
        private int _QTY = 1;

        //  Field _Price for property Rate.
        private decimal _Price = decimal.Zero;

        //  Field _Amount for property Amount.
        private decimal _Amount = decimal.Zero;
        private decimal _CostPrice = decimal.Zero;
        private decimal _BizPrice = decimal.Zero;
        private decimal _ListPrice = decimal.Zero;
        private decimal _RetailPrice = decimal.Zero;
        private string _ColorCode;
        private string _PartNo;
        private string _PartName;
        private int _PartId = 0;
        private int _GroupId = 0;
        private string _FigSeq;
        /// <summary>
        /// Backs the mapped Qty column. It is separate from _QTY, which defaults to 1 and is the
        /// only quantity AmountX uses.
        /// </summary>
        private int _Qty;
        private string _Remark;
        private string _TorlalioCategory;
        private string _TorlalioModel;
        private string _GroupSeq;
        private string _GroupCode;
        private string _GroupName;
        private string _Yearly;
        private string _VersionNumber;

        //  Temporary storage for the foreign key property 'Group' of type 'DORLEDEX.Entity.DORLEDEXPartGroup'.
        private DORLEDEXPartGroup _Group;

        #endregion //Fields


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the DORLEDEXPart class.
        /// </summary>
        public DORLEDEXPart()
        {
        }

        /// <summary>
        /// Initializes a new instance of the DORLEDEXPart class.
        /// </summary>
        public DORLEDEXPart( int groupId, string partNo )
        {
            // A groupId of zero or less skips the lookup, leaving an object that holds only
            // GroupId and PartNo.
            if( groupId > 0 )
            {
                PersistenceCollection<DORLEDEXPart> col = new PersistenceCollection<DORLEDEXPart>();
                col.Retrieve(new QLCondition(SelectionTypes.Equal, DORLEDEXPart_GroupId, groupId),
                    new QLCondition(SelectionTypes.Equal, DORLEDEXPart_PartNo, partNo));
                if( col.Count > 0 )
                {
                    // When several rows share the same GroupId and PartNo, only the first one
                    // returned is copied in.
                    base.SetPropertiesValue( col[0] );
                }
            }
            // These run after the copy, so the arguments are kept even when no row was found.
            this.GroupId = groupId;
            this.PartNo = partNo;
        }

        /// <summary>
        /// Initializes a new instance of the DORLEDEXPart class.
        /// </summary>
        /// <param name="m_PartId">A primary key. The field is of type <see cref="System.Int32"/>.</param>
        public DORLEDEXPart(System.Int32 m_PartId)
        {
            // The key is assigned before Retrieve is called; swapping the two lines would call
            // Retrieve with PartId still 0.
            this.PartId = m_PartId;
            base.Retrieve();
        }

        #endregion //Constructors


        #region Public Properties

        /// <summary>
        /// This unmapped quantity is distinct from Qty, and its setter raises no events.
        /// </summary>
        public int QTY
        {
            get{ return _QTY; }
            set{ _QTY = value; }
        }

        public decimal Rate
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public decimal Amount
        {
            // Stored as set and never recalculated, so it can differ from AmountX.
            get { return _Amount; }
            set { _Amount = value; }
        }

        public decimal AmountX
        {
            // Computed from QTY and Rate on every read, not from the mapped Qty and not from
            // Amount. For example, QTY 3 and Rate 12.50 give 37.50. The int converts to decimal
            // exactly; a product beyond the decimal range throws OverflowException.
            get { return ((decimal)_QTY * _Price); }
        }
        #endregion //Public Properties

        public const string OBJECT_NAME = "DORLEDEXPart";

        #region Database Mapping Info Field
        #region PartNo Mapping Info
        /// <summary>
        /// The column-name constants are also used as field names in query conditions, as in the
        /// lookup by GroupId and PartNo.
        /// </summary>
        public const string DORLEDEXPart_PartNo = "PartNo";

        /// <summary>
		/// The property of 配件编号 that maps to the database column DORLEDEX.PartNo.
		/// </summary>
        [
        Column(ColumnName="PartNo", IsAllowNull=true, Sequence=11, Datatype="VarChar", DomainName="Other", AttributeName="PartNo", LableName="PartNo", Width=20, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public string PartNo
		{
			get { return _PartNo; }
			// Assigning an equal value returns early and raises no events. Otherwise Changing
			// fires before the field is written and Changed fires after, both carrying the old and
			// new values. The other mapped setters follow the same pattern.
			set { if (_PartNo == value) return;
				string oldValue = _PartNo;
				OnPropertyValueChanging(this, "PartNo", oldValue, value); _PartNo = value;
				OnPropertyValueChanged(this, "PartNo", oldValue, value); }
		}
		#endregion
		
        #region PartName Mapping Info
        public const string DORLEDEXPart_PartName = "PartName";

        /// <summary>
		/// The property of 配件名称 that maps to the database column DORLEDEX.PartName.
		/// </summary>
        [
        Column(ColumnName="PartName", IsAllowNull=false, Sequence=12, Datatype="NVarChar", DomainName="Other", AttributeName="PartName", LableName="PartName", Width=50, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public string PartName
		{
			get { return _PartName; }
			set { if (_PartName == value) return;
				string oldValue = _PartName;
				OnPropertyValueChanging(this, "PartName", oldValue, value); _PartName = value;
				OnPropertyValueChanged(this, "PartName", oldValue, value); }
		}
		#endregion
		#endregion //Database Mapping Info Field

		#region PartId Mapping Info
        /// <summary>
        /// Identity and primary key, so its value comes from the database rather than from inserts.
        /// </summary>
        public const string DORLEDEXPart_PartId = "PartId";

		/// <summary>
		/// The property of 编号 that maps to the database column DORLEDEX.PartId.
		/// </summary>
        [
        Column(ColumnName="PartId", IsIndentityColumn=true, IsPrimaryKey=true, IsComputedColumn=true, IsAllowNull=true, Sequence=1, Datatype="Int", DomainName="RowId", AttributeName="PartId", LableName="PartId", Width=-1, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.RowIdKey)
        ]
		public System.Int32 PartId
		{
			get { return _PartId; }
			set { if (_PartId == value) return;
				System.Int32 oldValue = _PartId;
				OnPropertyValueChanging(this, "PartId", oldValue, value); _PartId = value;
				OnPropertyValueChanged(this, "PartId", oldValue, value); }
		}
		#endregion
		#region GroupId Mapping Info
        public const string DORLEDEXPart_GroupId = "GroupId";

		/// <summary>
		/// The property of GroupId that maps to the database column DORLEDEX.GroupId.
		/// </summary>
        [
        Column(ColumnName="GroupId", IsForeignKey=true, IsAllowNull=true, Sequence=2, Datatype="Int", DomainName="RowId", AttributeName="GroupId", LableName="GroupId", Width=-1, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.RowIdKey)
        ]
		public System.Int32 GroupId
		{
			get { return _GroupId; }
			set { if (_GroupId == value) return;
				System.Int32 oldValue = _GroupId;
				OnPropertyValueChanging(this, "GroupId", oldValue, value); _GroupId = value;
				OnPropertyValueChanged(this, "GroupId", oldValue, value); }
		}
		#endregion
		
        #region FigSeq Mapping Info
        public const string DORLEDEXPart_FigSeq = "FigSeq";

        /// <summary>
		/// The property of 图位置 that maps to the database column DORLEDEX.FigSeq.
		/// </summary>
        [
        Column(ColumnName="FigSeq", IsAllowNull=false, Sequence=10, Datatype="VarChar", DomainName="Other", AttributeName="FigSeq", LableName="FigSeq", Width=10, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public string FigSeq
		{
			get { return _FigSeq; }
			set { if (_FigSeq == value) return;
				string oldValue = _FigSeq;
				OnPropertyValueChanging(this, "FigSeq", oldValue, value); _FigSeq = value;
				OnPropertyValueChanged(this, "FigSeq", oldValue, value); }
		}
		#endregion
		
        #region Qty Mapping Info
        public const string DORLEDEXPart_Qty = "Qty";

        /// <summary>
		/// The property of 数量 that maps to the database column DORLEDEX.Qty.
		/// </summary>
        [
        Column(ColumnName="Qty", IsAllowNull=false, Sequence=13, Datatype="Int", DomainName="Other", AttributeName="Qty", LableName="Qty", Width=-1, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.Int32 Qty
		{
			get { return _Qty; }
			set { if (_Qty == value) return;
				System.Int32 oldValue = _Qty;
				OnPropertyValueChanging(this, "Qty", oldValue, value); _Qty = value;
				OnPropertyValueChanged(this, "Qty", oldValue, value); }
		}
		#endregion
		
        #region Remark Mapping Info
        public const string DORLEDEXPart_Remark = "Remark";

        /// <summary>
		/// The property of 备注 that maps to the database column DORLEDEX.Remark.
		/// </summary>
        [
        Column(ColumnName="Remark", IsAllowNull=false, Sequence=14, Datatype="NVarChar", DomainName="Other", AttributeName="Remark", LableName="Remark", Width=255, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.String Remark
		{
			get { return _Remark; }
			set { if (_Remark == value) return;
				System.String oldValue = _Remark;
				OnPropertyValueChanging(this, "Remark", oldValue, value); _Remark = value;
				OnPropertyValueChanged(this, "Remark", oldValue, value); }
		}
		#endregion
		
        #region TorlalioCategory Mapping Info
        public const string DORLEDEXPart_TorlalioCategory = "TorlalioCategory";

        /// <summary>
		/// The property of 车种 that maps to the database column DORLEDEX.TorlalioCategory.
		/// </summary>
        [
        Column(ColumnName="TorlalioCategory", IsAllowNull=false, Sequence=3, Datatype="VarChar", DomainName="Other", AttributeName="TorlalioCategory", LableName="TorlalioCategory", Width=20, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.String TorlalioCategory
		{
			get { return _TorlalioCategory; }
			set { if (_TorlalioCategory == value) return;
				System.String oldValue = _TorlalioCategory;
				OnPropertyValueChanging(this, "TorlalioCategory", oldValue, value); _TorlalioCategory = value;
				OnPropertyValueChanged(this, "TorlalioCategory", oldValue, value); }
		}
		#endregion
		
        #region TorlalioModel Mapping Info
        public const string DORLEDEXPart_TorlalioModel = "TorlalioModel";

        /// <summary>
		/// The property of 车型 that maps to the database column DORLEDEX.TorlalioModel.
		/// </summary>
        [
        Column(ColumnName="TorlalioModel", IsAllowNull=false, Sequence=4, Datatype="VarChar", DomainName="Other", AttributeName="TorlalioModel", LableName="TorlalioModel", Width=30, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.String TorlalioModel
		{
			get { return _TorlalioModel; }
			set { if (_TorlalioModel == value) return;
				System.String oldValue = _TorlalioModel;
				OnPropertyValueChanging(this, "TorlalioModel", oldValue, value); _TorlalioModel = value;
				OnPropertyValueChanged(this, "TorlalioModel", oldValue, value); }
		}
		#endregion
		
        #region GroupSeq Mapping Info
        public const string DORLEDEXPart_GroupSeq = "GroupSeq";

        /// <summary>
		/// The property of 组号 that maps to the database column DORLEDEX.GroupSeq.
		/// </summary>
        [
        Column(ColumnName="GroupSeq", IsAllowNull=false, Sequence=7, Datatype="VarChar", DomainName="Other", AttributeName="GroupSeq", LableName="GroupSeq", Width=10, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.String GroupSeq
		{
			get { return _GroupSeq; }
			set { if (_GroupSeq == value) return;
				System.String oldValue = _GroupSeq;
				OnPropertyValueChanging(this, "GroupSeq", oldValue, value); _GroupSeq = value;
				OnPropertyValueChanged(this, "GroupSeq", oldValue, value); }
		}
		#endregion
		
        #region GroupCode Mapping Info
        public const string DORLEDEXPart_GroupCode = "GroupCode";

        /// <summary>
		/// The property of GroupCode that maps to the database column DORLEDEX.GroupCode.
		/// </summary>
        [
        Column(ColumnName="GroupCode", IsAllowNull=false, Sequence=8, Datatype="VarChar", DomainName="Other", AttributeName="GroupCode", LableName="GroupCode", Width=20, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.String GroupCode
		{
			get { return _GroupCode; }
			set { if (_GroupCode == value) return;
				System.String oldValue = _GroupCode;
				OnPropertyValueChanging(this, "GroupCode", oldValue, value); _GroupCode = value;
				OnPropertyValueChanged(this, "GroupCode", oldValue, value); }
		}
		#endregion
		
        #region GroupName Mapping Info
        public const string DORLEDEXPart_GroupName = "GroupName";

        /// <summary>
		/// The property of GroupName that maps to the database column DORLEDEX.GroupName.
		/// </summary>
        [
        Column(ColumnName="GroupName", IsAllowNull=false, Sequence=9, Datatype="NVarChar", DomainName="Other", AttributeName="GroupName", LableName="GroupName", Width=50, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.String GroupName
		{
			get { return _GroupName; }
			set { if (_GroupName == value) return;
				System.String oldValue = _GroupName;
				OnPropertyValueChanging(this, "GroupName", oldValue, value); _GroupName = value;
				OnPropertyValueChanged(this, "GroupName", oldValue, value); }
		}
		#endregion
		
        #region Yearly Mapping Info
        public const string DORLEDEXPart_Yearly = "Yearly";

        /// <summary>
		/// The property of 年代 that maps to the database column DORLEDEX.Yearly.
		/// </summary>
        [
        Column(ColumnName="Yearly", IsAllowNull=true, Sequence=5, Datatype="VarChar", DomainName="Other", AttributeName="Yearly", LableName="Yearly", Width=10, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.String Yearly
		{
			get { return _Yearly; }
			set { if (_Yearly == value) return;
				System.String oldValue = _Yearly;
				OnPropertyValueChanging(this, "Yearly", oldValue, value); _Yearly = value;
				OnPropertyValueChanged(this, "Yearly", oldValue, value); }
		}
		#endregion
		
        #region VersionNumber Mapping Info
        public const string DORLEDEXPart_VersionNumber = "VersionNumber";

        /// <summary>
		/// The property of 编辑版本 that maps to the database column DORLEDEX.VersionNumber.
		/// </summary>
        [
        Column(ColumnName="VersionNumber", IsAllowNull=true, Sequence=6, Datatype="VarChar", DomainName="Other", AttributeName="VersionNumber", LableName="VersionNumber", Width=18, Scale=-1, Speed=1, Increment=1, DomainType=FieldDomainType.ExtClass)
        ]
		public System.String VersionNumber
		{
			get { return _VersionNumber; }
			set { if (_VersionNumber == value) return;
				System.String oldValue = _VersionNumber;
				OnPropertyValueChanging(this, "VersionNumber", oldValue, value); _VersionNumber = value;
				OnPropertyValueChanged(this, "VersionNumber", oldValue, value); }
		}
		#endregion
		
		
		#region Foreign Key Property Group

		/// <summary>
		/// Gets or sets the value of the property Group, 
		///  which references the associated object.
		///  The foreign key columns that store the reference is [DORLEDEX].[DORLEDEXPart].[GroupId].
		/// </summary>
		[FKColumnPair(2, "GroupId", "GroupId")]
		[XmlIgnore()]
		public DORLEDEXPartGroup Group
		{
			get
			{
				// The child name is set again on every read, and only when a group is held.
				if(_Group != null)
				{
					_Group.PropertyNameAsChild = "Group";
				}
				
				return _Group;
			}
			set
			{
				// A non-null group pushes its GroupId into this part first, raising the GroupId
				// events. Assigning null clears the held group but leaves GroupId unchanged.
				if(value != null)
				{
					this.GroupId = value.GroupId;
					
				}
                _Group = value;
			}
		}


		/// <summary>
		/// Gets the object of the property
		/// DORLEDEXPart.GetGroup()
		/// </summary>
		/// <remarks> 
		/// Unlike the property Group which is a direct database mapping, 
		/// GetGroup() actively retrieves the value from the database for Group
		/// property each time the method GetGroup is called.
		/// </remarks>
		public DORLEDEXPartGroup GetGroup()
		{
			// Each call fetches the group again and replaces whatever Group held before.
			_Group = (DORLEDEXPartGroup) base.GetFKProperty("Group");
			return _Group;
		}
		#endregion //Foreign Key Property

		#region Property

		/// <summary>
		/// Gets the name of the code field in the persistent entity. 
		/// </summary>
		public override string XLCodeField
		{
			get
			{
                // Points at PartNo through its constant, so renaming the constant's value would
                // change the code field too.
                return DORLEDEXPart_PartNo;
			}
		}


		/// <summary>
		/// Gets the name of the Name field in the persistent entity. 
		/// </summary>
		public override string XLNameField
		{
			get
			{
                // Points at PartName through its constant in the same way.
                return DORLEDEXPart_PartName;
			}
		} 
        #endregion //Property


        #region IProduct Members

        public SYSATIX.Entity.ProdClass ProductClass
        {
            // Every part reports the Common class.
            get { return SYSATIX.Entity.ProdClass.Common; }
        }

        /// <summary>
        /// Reads and writes go through PartNo, so setting ProductId raises the PartNo change
        /// events.
        /// </summary>
        public string ProductId
        {
            get { return this.PartNo; }
            set { this.PartNo = value; }
        }

        /// <summary>
        /// Reads and writes go through PartName, with the same events.
        /// </summary>
        public string ProductName
        {
            get { return this.PartName; }
            set { this.PartName = value; }
        }

        /// <summary>
        /// The four prices are held only in memory and start at zero.
        /// </summary>
        public decimal CostPrice
        {
            get { return this._CostPrice; }
            set { this._CostPrice = value; }
        }

        public decimal BizPrice
        {
            get { return this._BizPrice; }
            set { this._BizPrice = value; }
        }

        public decimal ListPrice
        {
            get { return this._ListPrice; }
            set { this._ListPrice = value; }
        }
        public decimal RetailPrice
        {
            get { return this._RetailPrice; }
            set { this._RetailPrice = value; }
        }

        /// <summary>
        /// Any price type other than the four listed yields zero rather than an error.
        /// </summary>
        public decimal GetPrice(SYSATIX.Entity.PriceTypes priceType)
        {
            if (priceType == SYSATIX.Entity.PriceTypes.CostPrice) return this.CostPrice;
            if (priceType == SYSATIX.Entity.PriceTypes.BizPrice) return this.BizPrice;
            if (priceType == SYSATIX.Entity.PriceTypes.ListPrice) return this.ListPrice;
            if (priceType == SYSATIX.Entity.PriceTypes.RetailPrice) return this.RetailPrice;

            return decimal.Zero;
        }

        /// <summary>
        /// Always empty.
        /// </summary>
        public string Grades
        {
            get { return ""; }
        }

        public string Brand
        {
            // The same fixed string for every part.
            get { return "ZalvaVo"; }
        }

        /// <summary>
        /// Category and Models both return GroupCode, so they are always equal.
        /// </summary>
        public string Category
        {
            get { return this.GroupCode; }
        }

        public string Models
        {
            get { return this.GroupCode; }
        }

        /// <summary>
        /// Taken from the figure position.
        /// </summary>
        public string SeqNo
        {
            get { return this.FigSeq; }
        }

        /// <summary>
        /// Always empty.
        /// </summary>
        public string Series
        {
            get { return ""; }
        }

        /// <summary>
        /// Held only in memory and null until set.
        /// </summary>
        public string ColorCode
        {
            get { return _ColorCode; }
            set { _ColorCode = value; }
        }
        #endregion
    }
    #endregion //DORLEDEXPart
}
