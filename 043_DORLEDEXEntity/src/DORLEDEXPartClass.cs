/*
 * Maps one table row to two string columns: PartClass, a two-character key, and ClassName. Each
 * setter returns early when the value is unchanged; otherwise it raises a changing notification,
 * stores the value, then raises a changed notification carrying both the old and new values.
 */
using System;
using ALLATRO.Persistence;

namespace DORLEDEX.Entity
{
	///<summary>
	///This object maps to a DORLEDEXPartClass in the database. 
	///</summary>
	[Serializable]
	[Table("DORLEDEX","DORLEDEXPartClass","DORLEDEXPartClass",ALLATRO.Persistence.DatabaseType.MsSqlServer,"DORLEDEXPartClass",false)]
	public partial class DORLEDEXPartClass : PersistenceEntity
	{
        private string _ClassName;
        [Column(Sequence = 2, DomainName = "Other", AttributeName = "ClassName", ColumnName = "ClassName", LableName = "ClassName", Datatype = FieldDataType.NVarChar, Width = 20, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.String)]
        public string ClassName
        {
            get { return _ClassName; }
            set
            {
				// String == compares by value, so assigning an equal string, or null over null,
				// raises no notifications.
				if (_ClassName == value) return;
				string _OldClassName = _ClassName;
				// Fires before the field is written, so handlers still read the old value from the
				// property.
				this.OnPropertyValueChanging( this, DORLEDEXPartClass_ClassName, _OldClassName, value );

				_ClassName = value;
				this.OnPropertyValueChanged( this, DORLEDEXPartClass_ClassName, _OldClassName, value );
            }
        }

        private string _PartClass;
        /// <summary>
        /// PartClass is the primary key; the one-argument constructor assigns it before calling
        /// Retrieve, so lookup uses this key.
        /// </summary>
        [Column(Sequence = 1, DomainName = "Other", AttributeName = "PartClass", ColumnName = "PartClass", LableName = "PartClass", Datatype = FieldDataType.VarChar, Width = 2, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.String)]
        public string PartClass
        {
            get { return _PartClass; }
            set
            {
				if (_PartClass == value) return;
				string _OldPartClass = _PartClass;
				this.OnPropertyValueChanging( this, DORLEDEXPartClass_PartClass, _OldPartClass, value );

				_PartClass = value;
				this.OnPropertyValueChanged( this, DORLEDEXPartClass_PartClass, _OldPartClass, value );
            }
        }
	}
}
