/*
 * Maps one row of DORLEDEXVersion, identified by the integer VersionId, and links it to its model,
 * its picture and three child collections keyed by VersionId. A version can be built from
 * VersionId through Retrieve, from model, yearly and version text through a collection query, or
 * from a chassis number through a stored procedure. Mapped setters raise change events only on a
 * real change. The Model and TorlalioPicture setters copy the linked object's key into this row's
 * foreign-key field.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace DORLEDEX.Entity
{
	[Serializable]
	[Table("DORLEDEX", "DORLEDEXVersion", "DORLEDEXVersion", "MsSqlServer", "DORLEDEXVersion", false)]
	public class DORLEDEXVersion : PersistenceEntity
	{
		/// <summary>
		/// Backs ColorCode, a plain property with no Column attribute and no change events.
		/// </summary>
		private string _ColorCode;
		private string _Yearly;
		private string _VersionNumber;
		private string _TorlalioPUID;
		private string _TorlalioModel;
		private int _VersionId;

		public const string OBJECT_NAME = "DORLEDEXVersion";
		public const string DORLEDEXVersion_Yearly = "Yearly";
		public const string DORLEDEXVersion_VersionNumber = "VersionNumber";
		public const string DORLEDEXVersion_TorlalioPUID = "TorlalioPUID";
		public const string DORLEDEXVersion_TorlalioModel = "TorlalioModel";
		public const string DORLEDEXVersion_VersionId = "VersionId";

		/// <summary>
		/// _Model is not marked NonSerialized, unlike _TorlalioPicture, so a held model is included
		/// when the version is binary-serialized.
		/// </summary>
		private DORLEDEXTorlalioModel _Model;
		[NonSerialized]
		private DORLEDEXMini _TorlalioPicture;
		private PersistenceCollection<DORLEDEXColorTable> _ColorTables = new PersistenceCollection<DORLEDEXColorTable>();
		private PersistenceCollection<DORLEDEXPartGroup> _PartGroups = new PersistenceCollection<DORLEDEXPartGroup>();
		private PersistenceCollection<DORLEDEXPartIndex> _Indeies = new PersistenceCollection<DORLEDEXPartIndex>();

		public DORLEDEXVersion(string model, string yearly, string version)
		{
			// The three strings are matched with EqualTo conditions; when several rows match, only
			// the first one's values are copied in by SetPropertiesValue.
			PersistenceCollection<DORLEDEXVersion> versions = new PersistenceCollection<DORLEDEXVersion>();
			versions.Retrieve(new QLCondition[] 
			{
				new QLCondition(SelectionTypes.EqualTo, DORLEDEXVersion_TorlalioModel, model),
				new QLCondition(SelectionTypes.EqualTo, DORLEDEXVersion_Yearly, yearly),
				new QLCondition(SelectionTypes.EqualTo, DORLEDEXVersion_VersionNumber, version),
			});
			if (versions.Count > 0)
			{
				this.SetPropertiesValue(versions[0]);
			}
			// Assigned after the copy, so the result carries the requested keys even when nothing
			// matched; in that case VersionId stays 0.
			TorlalioModel = model;
			Yearly = yearly;
			VersionNumber = version;

		}

		public static DORLEDEXVersion GetVersionByChassisNumber(string ChassisNumber)
		{
			DORLEDEXVersion v = null;
			// A null or empty chassis number returns null without calling the database.
			if (string.IsNullOrEmpty(ChassisNumber))
			{
				return v;
			}
			DataSet dataSet = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_DORLEDEX_GET_VERSION_BY_CNUM", new object[] { ChassisNumber });
			// Only a result of exactly one row gives a version; zero rows and two or more rows
			// both return null.
			if (dataSet.Tables[0].Rows.Count == 1)
			{
				// The table is renamed to OBJECT_NAME before ConvertToEntity reads the row.
				dataSet.Tables[0].TableName = OBJECT_NAME;
				v = ConvertToEntity<DORLEDEXVersion>(dataSet.Tables[0].Rows[0]);
				// Marked persistent because it came from the database.
				v.IsPersistent = true;
			}
			return v;
		}

		public string ColorCode
		{
			get
			{
				return _ColorCode;
			}
			set
			{
				_ColorCode = value;
			}
		}

		public DORLEDEXVersion()
		{
		}
		/// <summary>
		/// VersionId is set first, so Retrieve is called with that key in place.
		/// </summary>
		public DORLEDEXVersion(int m_VersionId)
		{
			VersionId = m_VersionId;
			Retrieve();
		}

		/// <summary>
		/// Unlike in DORLEDEXIndex, Yearly and VersionNumber here are not key columns.
		/// </summary>
		[Column(Sequence = 4, DomainName = "Other", AttributeName = "Yearly", ColumnName = "Yearly", LableName = "Yearly", Datatype = "VarChar", Width = 10, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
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
				OnPropertyValueChanging(this, DORLEDEXVersion_Yearly, oldValue, value);
				_Yearly = value;
				OnPropertyValueChanged(this, DORLEDEXVersion_Yearly, oldValue, value);
			}
		}
		[Column(Sequence = 5, DomainName = "Other", AttributeName = "VersionNumber", ColumnName = "VersionNumber", LableName = "VersionNumber", Datatype = "VarChar", Width = 18, Scale = -1, IsPrimaryKey = false, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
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
				OnPropertyValueChanging(this, DORLEDEXVersion_VersionNumber, oldValue, value);
				_VersionNumber = value;
				OnPropertyValueChanged(this, DORLEDEXVersion_VersionNumber, oldValue, value);
			}
		}
		/// <summary>
		/// TorlalioPUID is a foreign key that may not be null, up to 16 characters.
		/// </summary>
		[Column(Sequence = 3, DomainName = "RowGuid", AttributeName = "TorlalioPUID", ColumnName = "TorlalioPUID", LableName = "PUID", Datatype = "VarChar", Width = 16, Scale = -1, IsPrimaryKey = false, IsForeignKey = true, IsAllowNull = false, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.RowGuid)]
		public string TorlalioPUID
		{
			get
			{
				return _TorlalioPUID;
			}
			set
			{
				if (_TorlalioPUID == value)
					return;
				string oldValue = _TorlalioPUID;
				OnPropertyValueChanging(this, DORLEDEXVersion_TorlalioPUID, oldValue, value);
				_TorlalioPUID = value;
				OnPropertyValueChanged(this, DORLEDEXVersion_TorlalioPUID, oldValue, value);
			}
		}
		[Column(Sequence = 2, DomainName = "Other", AttributeName = "TorlalioModel", ColumnName = "TorlalioModel", LableName = "TorlalioModel", Datatype = "VarChar", Width = 30, Scale = -1, IsPrimaryKey = false, IsForeignKey = true, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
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
				OnPropertyValueChanging(this, DORLEDEXVersion_TorlalioModel, oldValue, value);
				_TorlalioModel = value;
				OnPropertyValueChanged(this, DORLEDEXVersion_TorlalioModel, oldValue, value);
			}
		}
		/// <summary>
		/// Marked as an identity and computed column, so its value comes from the database; a
		/// version that was not loaded has VersionId 0.
		/// </summary>
		[Column(Sequence = 1, DomainName = "RowId", AttributeName = "VersionId", ColumnName = "VersionId", LableName = "VersionId", Datatype = "Int", Width = -1, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = true, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = true, Computation = null, DomainType = FieldDomainType.Int)]
		public int VersionId
		{
			get
			{
				return _VersionId;
			}
			set
			{
				if (_VersionId == value)
					return;
				int oldValue = _VersionId;
				OnPropertyValueChanging(this, DORLEDEXVersion_VersionId, oldValue, value);
				_VersionId = value;
				OnPropertyValueChanged(this, DORLEDEXVersion_VersionId, oldValue, value);
			}
		}

		/// <summary>
		/// ColorTables, PartGroups and Indeies all follow VersionId; each getter creates its
		/// collection if null and fills Parent and PropertyNameAsChild only when they are missing.
		/// </summary>
		[FKColumnPairAttribute(5,  "VersionId", "VersionId")]
		public PersistenceCollection<DORLEDEXColorTable> ColorTables
		{
			get
			{
				if (_ColorTables == null)
					_ColorTables = new PersistenceCollection<DORLEDEXColorTable>();
				if (_ColorTables.Parent  == null)
					_ColorTables.Parent = this;
				if (_ColorTables.PropertyNameAsChild  == null)
					_ColorTables.PropertyNameAsChild  = "ColorTables";
				return _ColorTables;
			}
			set
			{
				// The new collection gets its Parent set on its next read through the getter.
				_ColorTables = value;
			}
		}
		[FKColumnPairAttribute(2,  "VersionId", "VersionId")]
		public PersistenceCollection<DORLEDEXPartGroup> PartGroups
		{
			get
			{
				if (_PartGroups == null)
					_PartGroups = new PersistenceCollection<DORLEDEXPartGroup>();
				if (_PartGroups.Parent  == null)
					_PartGroups.Parent = this;
				if (_PartGroups.PropertyNameAsChild  == null)
					_PartGroups.PropertyNameAsChild  = "PartGroups";
				return _PartGroups;
			}
			set
			{
				_PartGroups = value;
			}
		}
		[FKColumnPairAttribute(2,  "VersionId", "VersionId")]
		public PersistenceCollection<DORLEDEXPartIndex> Indeies
		{
			get
			{
				if (_Indeies == null)
					_Indeies = new PersistenceCollection<DORLEDEXPartIndex>();
				if (_Indeies.Parent  == null)
					_Indeies.Parent = this;
				if (_Indeies.PropertyNameAsChild  == null)
					_Indeies.PropertyNameAsChild  = "Indeies";
				return _Indeies;
			}
			set
			{
				_Indeies = value;
			}
		}

		[FKColumnPairAttribute(2, "TorlalioModel", "TorlalioModel")]
		[XmlIgnore]
		public DORLEDEXTorlalioModel Model
		{
			get
			{
				// PropertyNameAsChild is reset on each read while a model is held; null is
				// returned as is.
				if (_Model != null)
					_Model.PropertyNameAsChild = "Model";
				return _Model;
			}
			set
			{
				// Assigning a model also copies its key into TorlalioModel. Assigning null clears the
				// reference but keeps TorlalioModel.
				if (value != null)
				{
					// Goes through the TorlalioModel setter, so change events fire if the key
					// differs.
					TorlalioModel = value.TorlalioModel;
				}
				
				_Model = value;
			}
		}

		public DORLEDEXTorlalioModel GetModel()
		{
			// Loads through GetFKProperty and writes _Model directly, bypassing the setter, so
			// this method neither changes TorlalioModel nor raises change events of its own.
			_Model = (DORLEDEXTorlalioModel)GetFKProperty("Model");
			return _Model;
		}

		/// <summary>
		/// Linked by the picture's PUID to TorlalioPUID. Kept out of binary serialization
		/// (NonSerialized) and out of XML.
		/// </summary>
		[FKColumnPairAttribute(3, "PUID", "TorlalioPUID")]
		[XmlIgnore]
		public DORLEDEXMini TorlalioPicture
		{
			get
			{
				return _TorlalioPicture;
			}
			set
			{
				// As with Model, a non-null picture copies its PUID into TorlalioPUID through that
				// setter, and null keeps the current TorlalioPUID.
				if (value != null)
				{
					TorlalioPUID = value.PUID;
				}
				
				_TorlalioPicture = value;
			}
		}

		public DORLEDEXMini GetTorlalioPicture()
		{
			// Same direct caching as GetModel; the loaded picture does not pass through the
			// setter.
			_TorlalioPicture = (DORLEDEXMini)GetFKProperty("TorlalioPicture");
			return _TorlalioPicture;
		}
		public override string XLCodeField
		{
			get
			{
				// Code and name both resolve to VersionNumber, not VersionId.
				return DORLEDEXVersion_VersionNumber;
			}
		}
		public override string XLNameField
		{
			get
			{
				return DORLEDEXVersion_VersionNumber;
			}
		}

	}
}
