/*
 * Maps one color detail row onto a persistence entity. The row is keyed by an identity id and
 * linked to a color table through ColortTableId. One constructor loads the row by id; another
 * searches by table id and color code and copies the first match. Each column property raises
 * changing and changed notifications around its write, and only when the value differs. The Part
 * reference keeps the foreign key in step when it is assigned, and GetPart refreshes it from the
 * base class lookup.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace DORLEDEX.Entity
{
    [Serializable()]
    [Table("DORLEDEX", "DORLEDEXColorDetail", "DORLEDEXColorDetail", "MsSqlServer", "DORLEDEXColorDetail", false)]
    public class DORLEDEXColorDetail : PersistenceEntity
    {
        public DORLEDEXColorDetail()
        {
        }
        
        /// <summary>
        /// Assigns the key before calling Retrieve, so the base class lookup runs against this id.
        /// </summary>
        public DORLEDEXColorDetail(int m_ColortDetailId)
        {
        	this.ColortDetailId = m_ColortDetailId;
        	this.Retrieve();
        }
        
        /// <summary>
        /// A tableId of zero or less skips the query, and when several rows match only the first is
        /// copied. The two arguments are written afterwards in every case. An unmatched or skipped
        /// search therefore still leaves an object carrying them: for example (0, "R1") yields
        /// ColortTableId 0 and ColorCode "R1", with other fields at their defaults.
        /// </summary>
        public DORLEDEXColorDetail(int tableId,string colorCode)
        {
        	if(tableId>0){
        		PersistenceCollection<DORLEDEXColorDetail> foundPdt = new PersistenceCollection<DORLEDEXColorDetail>();
        		// Both conditions are joined with And, so a row must match the table id and the
        		// code together.
        		foundPdt.Retrieve(new QLCondition(SelectionTypes.And,DORLEDEXColorDetail_ColortTableId,tableId),
        		                  new QLCondition(SelectionTypes.And,DORLEDEXColorDetail_ColorCode,colorCode));
        		if(foundPdt.Count>0){
        			this.SetPropertiesValue(foundPdt[0]);
        		}
        	}
        	this.ColortTableId = tableId;
        	this.ColorCode = colorCode;
        }

        #region PropertyDeclarion
        /// <summary>
        /// These property-name constants serve both as change-notification names and as field names
        /// in query conditions.
        /// </summary>
        public const string OBJECT_NAME = "DORLEDEXColorDetail";
        public const string DORLEDEXColorDetail_ColortTableId = "ColortTableId";
        public const string DORLEDEXColorDetail_ColortDetailId = "ColortDetailId";
        public const string DORLEDEXColorDetail_ColorCode = "ColorCode";
        public const string DORLEDEXColorDetail_ColorName = "ColorName";
        public const string DORLEDEXColorDetail_ReplaceCode = "ReplaceCode";
        
        private int _ColortTableId;
        private int _ColortDetailId;
        private string _ColorCode;
        private string _ColorName;
        private string _ReplaceCode;
        #endregion
        #region DatabaseFieldsMapping
        /// <summary>
        /// Foreign key column, second in sequence; the FKColumnPair on Part pairs it with the
        /// table's ColortTableId.
        /// </summary>
        [Column(Sequence=2, DomainName = "RowId",AttributeName = "ColortTableId",ColumnName = "ColortTableId",LableName = "ColortTableId",
				Datatype = "Int",Width = -1,Scale = -1,
				IsPrimaryKey = false,
				IsForeignKey = true,
				IsAllowNull = true,
				IsIndentityColumn = false,
				Speed = 1,Increment = 1,
				IsRowGuidColumn =false,IsTimestampColumn = false,IsComputedColumn = false,Computation = null,DomainType = FieldDomainType.TableId)]
		public int ColortTableId
		{
			get { return _ColortTableId; }
			set{
				// Equal values return early, so notifications fire only on a real change; the old
				// value is captured first so that Changed receives it.
				if(_ColortTableId == value) return;
				int oldValue=_ColortTableId;
				OnPropertyValueChanging(this,DORLEDEXColorDetail_ColortTableId,oldValue,value);
				_ColortTableId = value;
				OnPropertyValueChanged(this,DORLEDEXColorDetail_ColortTableId,oldValue,value);
			}
		}

        /// <summary>
        /// Primary key, first in sequence, flagged as both identity and computed.
        /// </summary>
        [Column(Sequence = 1,DomainName = "RowId",AttributeName = "ColortDetailId",ColumnName = "ColortDetailId",LableName = "ColortDetailId",
				Datatype = "Int",Width = -1,Scale = -1,
				IsPrimaryKey = true,
				IsForeignKey = false,
				IsAllowNull = true,
				IsIndentityColumn = true,
				Speed = 1,Increment = 1,
				IsRowGuidColumn =false,IsTimestampColumn = false,IsComputedColumn = true,Computation = null,DomainType = FieldDomainType.TableId)]
		public int ColortDetailId
		{
			get { return _ColortDetailId; }
			set{
				if(_ColortDetailId == value) return;
				int oldValue=_ColortDetailId;
				OnPropertyValueChanging(this,DORLEDEXColorDetail_ColortDetailId,oldValue,value);
				_ColortDetailId = value;
				OnPropertyValueChanged(this,DORLEDEXColorDetail_ColortDetailId,oldValue,value);
			}
		}

        [Column(Sequence = 3,DomainName = "Other",AttributeName = "ColorCode",ColumnName = "ColorCode",LableName = "ColorCode",
				Datatype = "VarChar",Width = 10,Scale = -1,
				IsPrimaryKey = false,
				IsForeignKey = false,
				IsAllowNull = false,
				IsIndentityColumn = false,
				Speed = 1,Increment = 1,
				IsRowGuidColumn =false,IsTimestampColumn = false,IsComputedColumn = false,Computation = null,DomainType = FieldDomainType.Name)]
		public string ColorCode
		{
			get { return _ColorCode; }
			set{
				// String equality is used, so setting the same text raises no notifications, and
				// null to null is also a no-op.
				if(_ColorCode == value) return;
				string oldValue=_ColorCode;
				OnPropertyValueChanging(this,DORLEDEXColorDetail_ColorCode,oldValue,value);
				_ColorCode = value;
				OnPropertyValueChanged(this,DORLEDEXColorDetail_ColorCode,oldValue,value);
			}
		}

        [Column(Sequence = 4,DomainName = "Other",AttributeName = "ColorName",ColumnName = "ColorName",LableName = "ColorName",
				Datatype = "NVarChar",Width = 20,Scale = -1,
				IsPrimaryKey = false,
				IsForeignKey = false,
				IsAllowNull = false,
				IsIndentityColumn = false,
				Speed = 1,Increment = 1,
				IsRowGuidColumn =false,IsTimestampColumn = false,IsComputedColumn = false,Computation = null,DomainType = FieldDomainType.Name)]
		public string ColorName
		{
			get { return _ColorName; }
			set{
				if(_ColorName == value) return;
				string oldValue=_ColorName;
				OnPropertyValueChanging(this,DORLEDEXColorDetail_ColorName,oldValue,value);
				_ColorName = value;
				OnPropertyValueChanged(this,DORLEDEXColorDetail_ColorName,oldValue,value);
			}
		}

        [Column(Sequence = 5,DomainName = "Other",AttributeName = "ReplaceCode",ColumnName = "ReplaceCode",LableName = "ReplaceCode",
				Datatype = "VarChar",Width = 10,Scale = -1,
				IsPrimaryKey = false,
				IsForeignKey = false,
				IsAllowNull = false,
				IsIndentityColumn = false,
				Speed = 1,Increment = 1,
				IsRowGuidColumn =false,IsTimestampColumn = false,IsComputedColumn = false,Computation = null,DomainType = FieldDomainType.Name)]
		public string ReplaceCode
		{
			get { return _ReplaceCode; }
			set{
				if(_ReplaceCode == value) return;
				string oldValue=_ReplaceCode;
				OnPropertyValueChanging(this,DORLEDEXColorDetail_ReplaceCode,oldValue,value);
				_ReplaceCode = value;
				OnPropertyValueChanged(this,DORLEDEXColorDetail_ReplaceCode,oldValue,value);
			}
		}

		
        #endregion
		#region forignKeys
		/// <summary>
		/// Cached parent color table, exposed through Part, which XmlIgnore keeps out of XML
		/// serialization.
		/// </summary>
		private DORLEDEXColorTable _Part;
	    
 	    [XmlIgnore()]
		[FKColumnPair(2,"ColortTableId","ColortTableId")]
		public DORLEDEXColorTable Part
		{
			get{
				// Stamps the child property name on the cached table at every read; when nothing
				// is cached it returns null without stamping.
				if(_Part != null)
				{
					_Part.PropertyNameAsChild = "Part";
				}				
				return _Part;
				
			}
			set{
				// A non-null table pushes its ColortTableId into this row's foreign key; assigning
				// null clears the cache but leaves ColortTableId unchanged.
				if (value != null) {
					this.ColortTableId = value.ColortTableId;
				}
				_Part = value;
				
			}
		}
 	    #endregion	   
 	    #region ForeignKeyMethods             
       public DORLEDEXColorTable GetPart()
		{
			// Replaces the cached reference with the base class result for the Part name,
			// discarding any table set through the property.
			_Part = (DORLEDEXColorTable) base.GetFKProperty("Part");
			return _Part;
		}		
        #endregion

	}
}
