/*
 * Maps one color-table row to an entity through the persistence framework, with one property per
 * column, and each setter raises change events around its assignment. An instance can be built
 * empty, loaded by its identity key through the base Retrieve, or found by version and part number
 * through a collection query whose first match is copied in. Each color table owns a collection of
 * detail rows linked on ColortTableId. It also refers to one version record linked on VersionId,
 * which can be assigned directly or fetched on demand by GetVersion.
 */
#pragma warning disable 1591

namespace DORLEDEX.Entity {
	using System;
	using System.Xml.Serialization;

	using ALLATRO.Persistence;

	/// <summary>
	/// There are no comments for DORLEDEX.Entity.DORLEDEXColorTable in the schema.
	/// </summary>
	[System.Serializable()]
	[Table("DORLEDEX", "DORLEDEXColorTable", "DORLEDEXColorTable", "MsSqlServer", "DORLEDEXColorTable", false)]
	public class DORLEDEXColorTable : PersistenceEntity {

		#region Private variables declaration

		private int _SeqNo;
		private string _PartNo;
		private string _PartName;
		private int _ColortTableId;
		private int _VersionId;
		private string _Remark;
		private DORLEDEXVersion _Version;
		/// <summary>
		/// The detail collection is created up front, and the Details getter recreates it if it is
		/// later set to null.
		/// </summary>
		private PersistenceCollection<DORLEDEXColorDetail> _Details = new PersistenceCollection<DORLEDEXColorDetail>();

		#endregion

		#region Constants declaration

		/// <summary>
		/// These names are passed to the change events and used as column names in the query
		/// conditions of the version and part constructor.
		/// </summary>
		public const string OBJECT_NAME = "DORLEDEXColorTable";
		public const string DORLEDEXColorTable_SeqNo = "SeqNo";
		public const string DORLEDEXColorTable_PartNo = "PartNo";
		public const string DORLEDEXColorTable_PartName = "PartName";
		public const string DORLEDEXColorTable_ColortTableId = "ColortTableId";
		public const string DORLEDEXColorTable_VersionId = "VersionId";
		public const string DORLEDEXColorTable_Remark = "Remark";

		#endregion
		#region 构造方法

		/// <summary>
		/// Constructor for class DORLEDEXColorTable
		/// </summary>
		/// <param name="version">version id</param>
		/// <param name="partNo">part number</param>
		public DORLEDEXColorTable(int version, string partNo) {
		    // A version of zero or below skips the lookup, so for example (0, "A1") gives an
		    // object with only VersionId and PartNo set and every other field at its default.
		    if (version > 0) {
                PersistenceCollection<DORLEDEXColorTable> tables = new PersistenceCollection<DORLEDEXColorTable>();

		        // The query is filtered by both VersionId and PartNo.
		        tables.Retrieve(new QLCondition(SelectionTypes.Equal, DORLEDEXColorTable_VersionId, version),
                        new QLCondition(SelectionTypes.Equal, DORLEDEXColorTable_PartNo, partNo));

                // When several rows match, only the first is copied in; when none match, the
                // fields keep their defaults.
                if (tables.Count > 0) {
                    this.SetPropertiesValue(tables[0]);
                }

            }

		    // These keys are assigned after the copy so the object carries the requested keys even
		    // when no row matched; when the copied values are already equal, the setters return
		    // without raising change events.
		    this.VersionId = version;
		    this.PartNo = partNo;

        }
        /// <summary>
        /// Constructor for class DORLEDEXColorTable
        /// </summary>
        public DORLEDEXColorTable() {
        }
		public DORLEDEXColorTable(int m_ColortTableId) {
			ColortTableId = m_ColortTableId;
			// ColortTableId is assigned first because it is the primary key column, so the base
			// Retrieve has the key value to load by.
			base.Retrieve();
		}
		#endregion

		#region Public properties

		/// <summary>
		/// There are no comments for SeqNo in the schema.
		/// </summary>
		[Column(Sequence = 2, DomainName = "Other", AttributeName = "SeqNo", ColumnName = "SeqNo", LableName = "SeqNo", Datatype = "Int", Width = -1, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = false, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.MS14)]
		public int SeqNo {
			get {
				return _SeqNo;
			}
			set {
				// Assigning the current value returns here, so no change events fire for it.
				if (_SeqNo == value) return;
				int oldValue = _SeqNo;
				// The changing event fires before the field is written and the changed event after
				// it, and both carry the old and new values.
				this.OnPropertyValueChanging(this, DORLEDEXColorTable_SeqNo, oldValue, value);
				_SeqNo = value;
				this.OnPropertyValueChanged(this, DORLEDEXColorTable_SeqNo, oldValue, value);
			}
		}

		/// <summary>
		/// There are no comments for PartNo in the schema.
		/// </summary>
		[Column(Sequence = 3, DomainName = "Other", AttributeName = "PartNo", ColumnName = "PartNo", LableName = "PartNo", Datatype = "VarChar", Width = 20, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = false, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.MS14)]
		public string PartNo {
			get {
				return _PartNo;
			}
			set {
				// Strings compare by value here, so assigning an equal string, or null over null,
				// raises no events.
				if (_PartNo == value) return;
				string oldValue = _PartNo;
				this.OnPropertyValueChanging(this, DORLEDEXColorTable_PartNo, oldValue, value);
				_PartNo = value;
				this.OnPropertyValueChanged(this, DORLEDEXColorTable_PartNo, oldValue, value);
			}
		}

		/// <summary>
		/// There are no comments for PartName in the schema.
		/// </summary>
		[Column(Sequence = 4, DomainName = "Other", AttributeName = "PartName", ColumnName = "PartName", LableName = "PartName", Datatype = "NVarChar", Width = 255, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = false, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.MS14)]
		public string PartName {
			get {
				return _PartName;
			}
			set {
				if (_PartName == value) return;
				string oldValue = _PartName;
				this.OnPropertyValueChanging(this, DORLEDEXColorTable_PartName, oldValue, value);
				_PartName = value;
				this.OnPropertyValueChanged(this, DORLEDEXColorTable_PartName, oldValue, value);
			}
		}

		/// <summary>
		/// There are no comments for ColortTableId in the schema.
		/// </summary>
		[Column(Sequence = 1, DomainName = "RowId", AttributeName = "ColortTableId", ColumnName = "ColortTableId", LableName = "ColortTableId", Datatype = "Int", Width = -1, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = true, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = true, Computation = null, DomainType = FieldDomainType.MS10)]
		public int ColortTableId {
			get {
				return _ColortTableId;
			}
			set {
				// Details links on this key, so changing it changes which detail rows belong to
				// this table.
				if (_ColortTableId == value) return;
				int oldValue = _ColortTableId;
				this.OnPropertyValueChanging(this, DORLEDEXColorTable_ColortTableId, oldValue, value);
				_ColortTableId = value;
				this.OnPropertyValueChanged(this, DORLEDEXColorTable_ColortTableId, oldValue, value);
			}
		}

		/// <summary>
		/// 版本
		/// </summary>
		[Column(Sequence = 5, DomainName = "RowId", AttributeName = "VersionId", ColumnName = "VersionId", LableName = "VersionId", Datatype = "Int", Width = -1, Scale = -1, IsPrimaryKey = false, IsForeignKey = true, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.MS10)]
		public int VersionId {
			get {
				return _VersionId;
			}
			set {
				// The Version setter also writes this property, so those assignments raise the
				// same events.
				if (_VersionId == value) return;
				int oldValue = _VersionId;
				this.OnPropertyValueChanging(this, DORLEDEXColorTable_VersionId, oldValue, value);
				_VersionId = value;
				this.OnPropertyValueChanged(this, DORLEDEXColorTable_VersionId, oldValue, value);
			}
		}

		/// <summary>
		/// There are no comments for Remark in the schema.
		/// </summary>
		[Column(Sequence = 6, DomainName = "Other", AttributeName = "Remark", ColumnName = "Remark", LableName = "Remark", Datatype = "Char", Width = 10, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = false, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.MS14)]
		public string Remark {
			get {
				return _Remark;
			}
			set {
				if (_Remark == value) return;
				string oldValue = _Remark;
				this.OnPropertyValueChanging(this, DORLEDEXColorTable_Remark, oldValue, value);
				_Remark = value;
				this.OnPropertyValueChanged(this, DORLEDEXColorTable_Remark, oldValue, value);
			}
		}

		#endregion

		#region Navigation properties

		/// <summary>
		/// There are no comments for Details in the schema.
		/// </summary>
		[FKColumnPair(2,"ColortTableId","ColortTableId")]
		public PersistenceCollection<DORLEDEXColorDetail> Details {
			get {
				// This recreates the collection if the setter stored null, so callers never
				// receive null.
				if (_Details == null) _Details = new PersistenceCollection<DORLEDEXColorDetail>();
				// A parent is set only when none is present, so a collection that already has a
				// parent keeps it.
				if (_Details.Parent == null) _Details.Parent = this;
				if (_Details.PropertyNameAsChild == null ) {
					_Details.PropertyNameAsChild = "Details";
				}
				return _Details;
			}
			set {
				// The value is stored as given and raises no change events; parent wiring happens
				// on the next get.
				_Details = value;
			}
		} 

		/// <summary>
		/// There are no comments for Version in the schema.
		/// </summary>
		[XmlIgnore()]
		[FKColumnPair(5,"VersionId","VersionId")]
		public DORLEDEXVersion Version {
			get {
				// The getter does no loading and returns null until Version is assigned or
				// GetVersion is called.
				if (_Version!=null ) {
					_Version.PropertyNameAsChild = "Version";
				}
				return _Version;
			}
			set {
				// Assigning null clears the reference but leaves VersionId unchanged.
				if (value != null) {
					this.VersionId = value.VersionId;
				}
				_Version = value;
			}
		} 
		public DORLEDEXVersion GetVersion() {
			// Each call fetches through the foreign key again and replaces the cached reference;
			// the cast throws if the returned object is not a DORLEDEXVersion.
			_Version = (DORLEDEXVersion)GetFKProperty("Version");
			return _Version;
		}
		#endregion

	}
}
#pragma warning restore 1591
