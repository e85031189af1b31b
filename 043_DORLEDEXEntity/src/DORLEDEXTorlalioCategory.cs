/*
 * Maps the DORLEDEXTorlalioCategory table, whose single key column is TorlalioCategory, and
 * exposes the models under that category as a child collection. The setter raises change events
 * only on a real change. The key constructor calls Retrieve, and both XL fields point at the same
 * column.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace DORLEDEX.Entity
{
	[Serializable]
	[Table("DORLEDEX", "DORLEDEXTorlalioCategory", "DORLEDEXTorlalioCategory", "MsSqlServer", "DORLEDEXTorlalioCategory", false)]
	public class DORLEDEXTorlalioCategory : PersistenceEntity
	{
		private string _TorlalioCategory;

		public const string OBJECT_NAME = "DORLEDEXTorlalioCategory";
		public const string DORLEDEXTorlalioCategory_TorlalioCategory = "TorlalioCategory";

		/// <summary>
		/// Created up front; the Models getter still recreates it if the setter has stored null
		/// here.
		/// </summary>
		private PersistenceCollection<DORLEDEXTorlalioModel> _Models = new PersistenceCollection<DORLEDEXTorlalioModel>();

		public DORLEDEXTorlalioCategory()
		{
		}
		public DORLEDEXTorlalioCategory(string m_TorlalioCategory)
		{
			// The key is assigned first, so Retrieve runs with TorlalioCategory already set.
			TorlalioCategory = m_TorlalioCategory;
			Retrieve();
		}
		[Column(Sequence = 1, DomainName = "Other", AttributeName = "TorlalioCategory", ColumnName = "TorlalioCategory", LableName = "TorlalioCategory", Datatype = "VarChar", Width = 20, Scale = -1, IsPrimaryKey = true, IsForeignKey = false, IsAllowNull = true, IsIndentityColumn = false, Speed = 1, Increment = 1, IsRowGuidColumn = false, IsTimestampColumn = false, IsComputedColumn = false, Computation = null, DomainType = FieldDomainType.VarChar)]
		public string TorlalioCategory
		{
			get
			{
				return _TorlalioCategory;
			}
			set
			{
				if (_TorlalioCategory == value)
					return;
				string oldValue = _TorlalioCategory;
				OnPropertyValueChanging(this, DORLEDEXTorlalioCategory_TorlalioCategory, oldValue, value);
				_TorlalioCategory = value;
				OnPropertyValueChanged(this, DORLEDEXTorlalioCategory_TorlalioCategory, oldValue, value);
			}
		}

		/// <summary>
		/// Models in this category, linked by TorlalioCategory. The collection is created on demand and
		/// tied to this category as its parent.
		/// </summary>
		[FKColumnPairAttribute(2,  "TorlalioCategory", "TorlalioCategory")]
		public PersistenceCollection<DORLEDEXTorlalioModel> Models
		{
			get
			{
				if (_Models == null)
					_Models = new PersistenceCollection<DORLEDEXTorlalioModel>();
				// Parent and PropertyNameAsChild are filled only when missing, so a collection
				// assigned through the setter keeps any values it already had and otherwise gets
				// them on its first read.
				if (_Models.Parent  == null)
					_Models.Parent = this;
				if (_Models.PropertyNameAsChild  == null)
					_Models.PropertyNameAsChild  = "Models";
				return _Models;
			}
			set
			{
				// No Parent is set here; the getter does that on the next read.
				_Models = value;
			}
		}
		public override string XLCodeField
		{
			get
			{
				// Code and name share one column, since the category has no separate name column.
				return DORLEDEXTorlalioCategory_TorlalioCategory;
			}
		}
		public override string XLNameField
		{
			get
			{
				return DORLEDEXTorlalioCategory_TorlalioCategory;
			}
		}

	}
}
