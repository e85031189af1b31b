/*
 * Maps a two-column table row to an entity keyed by TorlalioModel, whose TorlalioCategory is a
 * foreign key to DORLEDEXTorlalioCategory. Each property setter signals the base class before and
 * after a real change, and skips unchanged values. Child versions are reached through a collection
 * that the getter repairs and links to this owner. The parent category is a cached reference,
 * filled by assignment or by GetCategory through the base GetFKProperty.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace DORLEDEX.Entity
{
    [TableAttribute("DORLEDEX", "DORLEDEXTorlalioModel", "DORLEDEXTorlalioModel", "MsSqlServer", "DORLEDEXTorlalioModel", false)]
    [Serializable]
    public class DORLEDEXTorlalioModel : PersistenceEntity
    {
        private string _TorlalioModel;
        private string _TorlalioCategory;

        /// <summary>
        /// These are the same strings as the AttributeName values below. They are passed as the
        /// property name in change notifications and returned as the code and name fields.
        /// </summary>
        public const string OBJECT_NAME = "DORLEDEXTorlalioModel";
        public const string DORLEDEXTorlalioModel_TorlalioModel = "TorlalioModel";
        public const string DORLEDEXTorlalioModel_TorlalioCategory = "TorlalioCategory";

        /// <summary>
        /// Leaves both columns null. XmlSerializer needs a public parameterless constructor.
        /// </summary>
        public DORLEDEXTorlalioModel() : base() { }
        /// <summary>
        /// The key must be set before Retrieve, since the record is loaded by TorlalioModel, its
        /// primary key.
        /// </summary>
        public DORLEDEXTorlalioModel(string m_TorlalioModel)
        {
            TorlalioModel = m_TorlalioModel;
            this.Retrieve();
        }

        /// <summary>
        /// The primary key column is 30 characters wide, yet the attribute still marks it nullable.
        /// </summary>
        [ColumnAttribute(Sequence = 1, DomainName = "Other", AttributeName = "TorlalioModel", ColumnName = "TorlalioModel", LableName = "TorlalioModel", Datatype = "VarChar", Width = 30, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.String)]
        public string TorlalioModel
        {
            get { return _TorlalioModel; }
            set
            {
                // String == compares by text, so assigning "A" over "A" raises no events, even
                // from a different string instance.
                if (_TorlalioModel == value) return;
                String oldValue = _TorlalioModel;
                // The changing event fires while the old value is still stored. The changed event
                // fires only after the assignment.
                OnPropertyValueChanging((PersistenceEntity)this, DORLEDEXTorlalioModel_TorlalioModel, oldValue, value);
                _TorlalioModel = value;
                OnPropertyValueChanged((PersistenceEntity)this, DORLEDEXTorlalioModel_TorlalioModel, oldValue, value);
            }
        }
        /// <summary>
        /// This 20-character foreign key column is the one Category's FKColumnPair points at.
        /// </summary>
        [ColumnAttribute(Sequence = 2, DomainName = "Other", AttributeName = "TorlalioCategory", ColumnName = "TorlalioCategory", LableName = "TorlalioCategory", Datatype = "VarChar", Width = 20, Scale = -1, IsPrimaryKey = false, IsForeignKey = true, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.String)]
        public string TorlalioCategory
        {
            get { return _TorlalioCategory; }
            set
            {
                if (_TorlalioCategory == value) return;
                String oldValue = _TorlalioCategory;
                OnPropertyValueChanging((PersistenceEntity)this, DORLEDEXTorlalioModel_TorlalioCategory, oldValue, value);
                _TorlalioCategory = value;
                OnPropertyValueChanged((PersistenceEntity)this, DORLEDEXTorlalioModel_TorlalioCategory, oldValue, value);
            }
        }
        /// <summary>
        /// Not loaded automatically. It stays null until Category is assigned or GetCategory is
        /// called.
        /// </summary>
        private DORLEDEXTorlalioCategory _Category;

        /// <summary>
        /// Created eagerly, but the property setter may replace it with null or an unlinked
        /// collection.
        /// </summary>
        private PersistenceCollection<DORLEDEXVersion> _Versions = new PersistenceCollection<DORLEDEXVersion>();
        /// <summary>
        /// Pairs this row's TorlalioModel with the TorlalioModel column of each version.
        /// </summary>
        [FKColumnPair(2, "TorlalioModel", "TorlalioModel")]
        public PersistenceCollection<DORLEDEXVersion> Versions
        {
            get
            {
                // Only missing values are filled in. A collection that already has a Parent keeps
                // it, even if that is another entity.
                if (this._Versions == null)
                    this._Versions = new PersistenceCollection<DORLEDEXVersion>();
                if (_Versions.Parent == null)
                    _Versions.Parent = this;
                if (_Versions.PropertyNameAsChild == null)
                    _Versions.PropertyNameAsChild = "Versions";
                return this._Versions;
            }
            set { this._Versions = value; }
        }

        /// <summary>
        /// Kept out of XML, so only the TorlalioCategory code is serialized.
        /// </summary>
        [FKColumnPair(2, "TorlalioCategory", "TorlalioCategory")]
        [XmlIgnore]
        public DORLEDEXTorlalioCategory Category
        {
            get
            {
                if (_Category != null)
                {
                    // Reset on every read, so a reference shared elsewhere still reports Category
                    // here.
                    _Category.PropertyNameAsChild = "Category";
                }
                return this._Category;
            }
            set
            {
                // A null value clears only the cached reference and leaves TorlalioCategory as it was.
                if (value != null)
                {
                    // Going through the TorlalioCategory setter keeps the foreign key column in
                    // step with the reference. It also raises change events when the code differs.
                    this.TorlalioCategory = value.TorlalioCategory;
                }
                this._Category = value;
            }
        }

        public DORLEDEXTorlalioCategory GetCategory()
        {
            // Reloads by the TorlalioCategory key and replaces the cached reference.
            _Category = (DORLEDEXTorlalioCategory)GetFKProperty("Category");
            return _Category;
        }

        /// <summary>
        /// Both this and XLNameField return TorlalioModel, so the code and the display name come
        /// from the same column.
        /// </summary>
        public override string XLCodeField
        {
            get
            {
                return DORLEDEXTorlalioModel_TorlalioModel;
            }
        }

        public override string XLNameField
        {
            get
            {
                return DORLEDEXTorlalioModel_TorlalioModel;
            }
        }
    }
}
