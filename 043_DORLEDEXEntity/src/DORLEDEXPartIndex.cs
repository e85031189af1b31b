/*
 * Maps one row that ties a part number to a version, keyed by the integer IndexId and carrying
 * IndexNo and SeqNo text. Each column setter skips equal values and otherwise wraps the assignment
 * in OnPropertyValueChanging and OnPropertyValueChanged. A row is loaded either by IndexId or by a
 * version and part number pair. The Version property links the row to a DORLEDEXVersion through
 * VersionId. GetVersion fetches that link, while assigning Version copies its key onto this row.
 */
using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using SYSATIX.Entity;
using G2.Zip;


namespace DORLEDEX.Entity
{
	[Serializable]
	[TableAttribute("DORLEDEX","DORLEDEXPartIndex","DORLEDEXPartIndex","MsSqlServer","DORLEDEXPartIndex",false)]
	public class DORLEDEXPartIndex: PersistenceEntity
	{
		#region ColumnName
        private int _VersionId;
        private int _IndexId;
        private string _PartNo;
        private string _IndexNo; 
        private string _SeqNo;
		#endregion // ColumnName

		#region OBJECT_NAME
		public const string      OBJECT_NAME           = "DORLEDEXPartIndex";
        public const string      DORLEDEXPartIndex_VersionId           = "VersionId";
        public const string      DORLEDEXPartIndex_IndexId           = "IndexId";
        public const string      DORLEDEXPartIndex_PartNo           = "PartNo";
        public const string      DORLEDEXPartIndex_IndexNo           = "IndexNo";
        public const string      DORLEDEXPartIndex_SeqNo           = "SeqNo";
		#endregion // OBJECT_NAME

		#region Constructors
        /// <summary>
        /// When version is above zero, finds a row by VersionId and PartNo and copies the first
        /// match into this object; any further matches are ignored. VersionId and PartNo are then
        /// set from the arguments in every case. Example: version 0 skips the query, and because
        /// VersionId starts at 0 its setter returns early with no event, so only PartNo changes.
        /// </summary>
        public DORLEDEXPartIndex(int version, string partNo)
        {
            if (version > 0)
            {
                PersistenceCollection<DORLEDEXPartIndex> tmp = new PersistenceCollection<DORLEDEXPartIndex>();
                tmp.Retrieve(new QLCondition(SelectionTypes.Equal, DORLEDEXPartIndex_VersionId, version), new QLCondition(SelectionTypes.Equal, DORLEDEXPartIndex_PartNo, partNo));
                if (tmp.Count > 0)
                {
                    SetPropertiesValue(tmp[0]);
                }
            }
            this.VersionId = version;
            this.PartNo = partNo;
        }

        public DORLEDEXPartIndex()
        {
        }

        /// <summary>
        /// Loads the row with this IndexId; the key is set before Retrieve runs.
        /// </summary>
        public DORLEDEXPartIndex(int m_IndexId)
        {
            this.IndexId = m_IndexId ;
            this.Retrieve();
        }

		#endregion // Constructors


		#region  Properties
		/// <summary>
		/// Flagged as a foreign key, and the Version property pairs this column with
		/// DORLEDEXVersion.VersionId.
		/// </summary>
		[Column(Sequence = 2
			, DomainName = "RowId"	
			, AttributeName = "VersionId"	
			, ColumnName="VersionId"	
			, LableName = "VersionId"	
			, Datatype = "Int"
			, Width =-1				
			, Scale = -1				
			, IsPrimaryKey = false			
			, IsForeignKey = true			
			, IsAllowNull = true		
			, IsIndentityColumn = false	
			, Speed = 1				
			, Increment = 1				
			, IsRowGuidColumn = false		
			, IsTimestampColumn=false	
			, IsComputedColumn = false	
			, Computation = null			
            , DomainType = FieldDomainType.Int)]
        public int VersionId
        {
            get {return this._VersionId; }
            set
            {
                // Ints compare by value, so an equal assignment returns before any change event.
                if (this._VersionId == value)
                    return;

                int old = _VersionId;
                OnPropertyValueChanging(this, DORLEDEXPartIndex_VersionId, old, value);
                this._VersionId = value;
                OnPropertyValueChanged(this, DORLEDEXPartIndex_VersionId, old, value);
            }
        }

		/// <summary>
		/// The key is flagged as both identity and computed. Sequence numbers, not declaration
		/// order, rank the columns: IndexId 1, VersionId 2, SeqNo 3, PartNo 4, IndexNo 5.
		/// </summary>
		[Column(Sequence = 1
			, DomainName = "RowId"	
			, AttributeName = "IndexId"	
			, ColumnName="IndexId"	
			, LableName = "IndexId"	
			, Datatype = "Int"
			, Width =-1				
			, Scale = -1				
			, IsPrimaryKey = true			
			, IsForeignKey = false			
			, IsAllowNull = true		
			, IsIndentityColumn = true	
			, Speed = 1				
			, Increment = 1				
			, IsRowGuidColumn = false		
			, IsTimestampColumn=false	
			, IsComputedColumn = true	
			, Computation = null			
            , DomainType = FieldDomainType.Int)]
        public int IndexId
        {
            get {return this._IndexId; }
            set
            {
                if (this._IndexId == value)
                    return;

                int old = _IndexId;
                OnPropertyValueChanging(this, DORLEDEXPartIndex_IndexId, old, value);
                this._IndexId = value;
                OnPropertyValueChanged(this, DORLEDEXPartIndex_IndexId, old, value);
            }
        }

		/// <summary>
		/// Its attribute marks it non-null with width 20. It is one of the two lookup fields used
		/// by the version and part number constructor.
		/// </summary>
		[Column(Sequence = 4
			, DomainName = "Other"	
			, AttributeName = "PartNo"	
			, ColumnName="PartNo"	
			, LableName = "PartNo"	
			, Datatype = "VarChar"
			, Width =20				
			, Scale = -1				
			, IsPrimaryKey = false			
			, IsForeignKey = false			
			, IsAllowNull = false		
			, IsIndentityColumn = false	
			, Speed = 1				
			, Increment = 1				
			, IsRowGuidColumn = false		
			, IsTimestampColumn=false	
			, IsComputedColumn = false	
			, Computation = null			
			, DomainType = FieldDomainType.Other)]
		public string PartNo
		{
			get {return this._PartNo; }
			set {
				if(this._PartNo == value)
					return;
				
				string old= _PartNo;
				OnPropertyValueChanging(this,DORLEDEXPartIndex_PartNo , old, value);
				this._PartNo = value;
				OnPropertyValueChanged(this, DORLEDEXPartIndex_PartNo, old, value);				
			 }  				
		}

		/// <summary>
		/// Neither constructor assigns it directly; it gets a value only from an explicit
		/// assignment or from a loaded row.
		/// </summary>
		[Column(Sequence = 5
			, DomainName = "Other"	
			, AttributeName = "IndexNo"	
			, ColumnName="IndexNo"	
			, LableName = "IndexNo"	
			, Datatype = "VarChar"
			, Width =10				
			, Scale = -1				
			, IsPrimaryKey = false			
			, IsForeignKey = false			
			, IsAllowNull = false		
			, IsIndentityColumn = false	
			, Speed = 1				
			, Increment = 1				
			, IsRowGuidColumn = false		
			, IsTimestampColumn=false	
			, IsComputedColumn = false	
			, Computation = null			
			, DomainType = FieldDomainType.Other)]
		public string IndexNo
		{
			get {return this._IndexNo; }
			set {
				if(this._IndexNo == value)
					return;
				
				string old= _IndexNo;
				OnPropertyValueChanging(this,DORLEDEXPartIndex_IndexNo , old, value);
				this._IndexNo = value;
				OnPropertyValueChanged(this, DORLEDEXPartIndex_IndexNo, old, value);				
			 }  				
		}

        /// <summary>
        /// Declared last among the columns but ranked third by Sequence.
        /// </summary>
        [Column(Sequence = 3
            , DomainName = "Other"
            , AttributeName = "SeqNo"
            , ColumnName = "SeqNo"
            , LableName = "SeqNo"
            , Datatype = "VarChar"
            , Width = 10
            , Scale = -1
            , IsPrimaryKey = false
            , IsForeignKey = false
            , IsAllowNull = false
            , IsIndentityColumn = false
            , Speed = 1
            , Increment = 1
            , IsRowGuidColumn = false
            , IsTimestampColumn = false
            , IsComputedColumn = false
            , Computation = null
            , DomainType = FieldDomainType.Other)]
        public string SeqNo
        {
            get { return this._SeqNo; }
            set
            {
                if (this._SeqNo == value)
                    return;

                string old = _SeqNo;
                OnPropertyValueChanging(this, DORLEDEXPartIndex_SeqNo, old, value);
                this._SeqNo = value;
                OnPropertyValueChanged(this, DORLEDEXPartIndex_SeqNo, old, value);
            }
        }

        private DORLEDEXVersion _Version;
        [FKColumnPair(2, "VersionId", "VersionId")]
        [XmlIgnore]
        public DORLEDEXVersion Version
        {
            // Each read of a non-null Version marks the cached object with the name of this
            // property before returning it.
            get
            {
                if (_Version != null)
                {
                    _Version.PropertyNameAsChild = "Version";
                }
                return _Version;
            }
            set
            {
                // Setting a Version copies its VersionId onto this row; assigning null clears only
                // the cached object and keeps VersionId.
                if (value != null)
                {
                    this.VersionId = value.VersionId;
                }
                _Version = value;
            }
        }

        public DORLEDEXVersion GetVersion()
        {
            // Fetches the related version through the FK pair on VersionId and stores it in
            // _Version directly, skipping the setter, so VersionId is not touched.
            _Version = (DORLEDEXVersion)this.GetFKProperty("Version");
            return _Version;
        }
		#endregion // Properties
	}
}
