/*
 * Maps one row of the DORLEDEXIndex table, keyed by the four strings TorlalioCategory,
 * TorlalioModel, Yearly and VersionNumber together, with UploadTime and a Reload flag as further
 * columns. Each mapped setter returns early when the value is unchanged. Otherwise it raises
 * OnPropertyValueChanging with the old and new value, stores the value, then raises
 * OnPropertyValueChanged, so the base PersistenceEntity is told of each real change. The four-key
 * constructor fills the keys and then calls Retrieve.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace DORLEDEX.Entity
{
	[Serializable]
	[Table("DORLEDEX", "DORLEDEXIndex", "DORLEDEXIndex", "MsSqlServer", "DORLEDEXIndex", false)]
	public class DORLEDEXIndex : PersistenceEntity
	{
		/// <summary>
		/// Carries no Column attribute and raises no change events, unlike the mapped properties
		/// below.
		/// </summary>
		public string WorkPath { get; set; }

		[Column(Sequence = 5, DomainName = "Reload", AttributeName = "Reload", ColumnName = "Reload", LableName = "Reload", Datatype = "Bit", Width = -1, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = false, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
        public bool Reload
        {
            get
            {
                return _Reload;
            }
            set
            {
                // Setting the same value twice raises no events; for example, assigning true when
                // Reload is already true returns here.
                if (_Reload == value)
                    return;
                bool oldValue = _Reload;
                // The property name is given as a literal here, since no constant is declared for
                // it.
                OnPropertyValueChanging(this, "Reload", oldValue, value);
                _Reload = value;
                OnPropertyValueChanged(this, "Reload", oldValue, value);
            }
        }
        /// <summary>
        /// Starts false, so a newly created index has Reload off until it is set.
        /// </summary>
        bool _Reload=false;
        private string _TorlalioCategory;
		private string _TorlalioModel;
		private string _Yearly;
		private string _VersionNumber;
		private DateTime _UploadTime;

		/// <summary>
		/// These constants are passed as the property name in the change events of the matching
		/// setters.
		/// </summary>
		public const string OBJECT_NAME = "DORLEDEXIndex";
		public const string DORLEDEXIndex_TorlalioCategory = "TorlalioCategory";
		public const string DORLEDEXIndex_TorlalioModel = "TorlalioModel";
		public const string DORLEDEXIndex_Yearly = "Yearly";
		public const string DORLEDEXIndex_VersionNumber = "VersionNumber";
		public const string DORLEDEXIndex_UploadTime = "UploadTime";
		public DORLEDEXIndex()
		{
		}
		/// <summary>
		/// Each key goes through its setter, so change events fire for it; Retrieve is called only
		/// after all four keys are set.
		/// </summary>
		public DORLEDEXIndex(string m_TorlalioCategory, string m_TorlalioModel, string m_Yearly, string m_VersionNumber)
		{
			TorlalioCategory = m_TorlalioCategory;
			TorlalioModel = m_TorlalioModel;
			Yearly = m_Yearly;
			VersionNumber = m_VersionNumber;
			Retrieve();
		}
		/// <summary>
		/// First of four IsPrimaryKey columns; the key is the combination of all four, with widths
		/// 20, 30, 10 and 18.
		/// </summary>
		[Column(Sequence = 1, DomainName = "Other", AttributeName = "TorlalioCategory", ColumnName = "TorlalioCategory", LableName = "TorlalioCategory", Datatype = "VarChar", Width = 20, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
		public string TorlalioCategory
		{
			get
			{
				return _TorlalioCategory;
			}
			set
			{
				// The == test compares string contents, so an equal but separate string instance
				// raises no events.
				if (_TorlalioCategory == value)
					return;
				string oldValue = _TorlalioCategory;
				OnPropertyValueChanging(this, DORLEDEXIndex_TorlalioCategory, oldValue, value);
				_TorlalioCategory = value;
				OnPropertyValueChanged(this, DORLEDEXIndex_TorlalioCategory, oldValue, value);
			}
		}
		[Column(Sequence = 2, DomainName = "Other", AttributeName = "TorlalioModel", ColumnName = "TorlalioModel", LableName = "TorlalioModel", Datatype = "VarChar", Width = 30, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
		public string TorlalioModel
		{
			get
			{
				return _TorlalioModel;
			}
			set
			{
				if (_TorlalioModel == value)
					return;
				string oldValue = _TorlalioModel;
				OnPropertyValueChanging(this, DORLEDEXIndex_TorlalioModel, oldValue, value);
				_TorlalioModel = value;
				OnPropertyValueChanged(this, DORLEDEXIndex_TorlalioModel, oldValue, value);
			}
		}
		/// <summary>
		/// Yearly is held as text of up to 10 characters, not as a number or date.
		/// </summary>
		[Column(Sequence = 3, DomainName = "Other", AttributeName = "Yearly", ColumnName = "Yearly", LableName = "Yearly", Datatype = "VarChar", Width = 10, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
		public string Yearly
		{
			get
			{
				return _Yearly;
			}
			set
			{
				if (_Yearly == value)
					return;
				string oldValue = _Yearly;
				OnPropertyValueChanging(this, DORLEDEXIndex_Yearly, oldValue, value);
				_Yearly = value;
				OnPropertyValueChanged(this, DORLEDEXIndex_Yearly, oldValue, value);
			}
		}
		[Column(Sequence = 4, DomainName = "Other", AttributeName = "VersionNumber", ColumnName = "VersionNumber", LableName = "VersionNumber", Datatype = "VarChar", Width = 18, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
		public string VersionNumber
		{
			get
			{
				return _VersionNumber;
			}
			set
			{
				if (_VersionNumber == value)
					return;
				string oldValue = _VersionNumber;
				OnPropertyValueChanging(this, DORLEDEXIndex_VersionNumber, oldValue, value);
				_VersionNumber = value;
				OnPropertyValueChanged(this, DORLEDEXIndex_VersionNumber, oldValue, value);
			}
		}
		/// <summary>
		/// UploadTime starts as default(DateTime), so assigning DateTime.MinValue to a new index
		/// returns early and raises no events.
		/// </summary>
		[Column(Sequence = 5, DomainName = "Other", AttributeName = "UploadTime", ColumnName = "UploadTime", LableName = "UploadTime", Datatype = "DateTime", Width = -1, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = false, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
		public DateTime UploadTime
		{
			get
			{
				return _UploadTime;
			}
			set
			{
				if (_UploadTime == value)
					return;
				DateTime oldValue = _UploadTime;
				OnPropertyValueChanging(this, DORLEDEXIndex_UploadTime, oldValue, value);
				_UploadTime = value;
				OnPropertyValueChanged(this, DORLEDEXIndex_UploadTime, oldValue, value);
			}
		}

	}
}
