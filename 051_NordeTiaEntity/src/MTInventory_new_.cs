/*
 * Holds one inventory record whose storage is described by Table and Column attributes, with
 * string and DateTime properties that all follow one setter sequence: skip equal values, raise a
 * changing event, store the value, then raise a changed event with the old and new values. Each
 * event receives the field's name constant, so listeners learn which field changed and from what
 * to what. A second path links the record to an MTTorlalioMaster through ChassisNumber. Assigning
 * the reference copies the master's key into ChassisNumber. GetTorlalioMasterRef calls the base
 * GetFKProperty when no reference is held. A separate XPersistenceEntity class adds a RUID
 * property with the same guarded setter.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using NordeTia.Common;

namespace NordeTia.Entity
{
		/// <summary>
		/// Serializable marks the instance fields, m_TorlalioMasterRef among them, for runtime
		/// serializers. The XmlIgnore further down affects only XmlSerializer, not this attribute.
		/// </summary>
		[Serializable()]
		[Table("MTS", "MTInventory", "MTInventory", "MsSqlServer", "MTInventory", false)]
		public class MTInventory : PersistenceEntity
		{
					/// <summary>
					/// OBJECT_NAME is the same string as the class name and as the name arguments
					/// given in the Table attribute above.
					/// </summary>
					public const string OBJECT_NAME = "MTInventory";

					/// <summary>
					/// Each constant is the exact text of a property name, and the setters pass it
					/// to both change events. A listener can therefore compare the reported name
					/// against these constants instead of literals. Renaming a property without its
					/// constant would leave its events reporting the old name.
					/// </summary>
					public const string MTInventory_ChassisNumber = "ChassisNumber";
					public const string MTInventory_ControlCompany = "ControlCompany";
					public const string MTInventory_ControlWarehouse = "ControlWarehouse";
					public const string MTInventory_ControlWarehouseOUID = "ControlWarehouseOUID";
					public const string MTInventory_EngineNumber = "EngineNumber";
					public const string MTInventory_TorlalioBrand = "TorlalioBrand";
					public const string MTInventory_TorlalioSeries = "TorlalioSeries";
					public const string MTInventory_TorlalioCategory = "TorlalioCategory";
					public const string MTInventory_TorlalioModels = "TorlalioModels";
					public const string MTInventory_ModelsName = "ModelsName";
					public const string MTInventory_ProductId = "ProductId";
					public const string MTInventory_ProductName = "ProductName";
					public const string MTInventory_GradesType = "GradesType";
					public const string MTInventory_ColorCode = "ColorCode";
					public const string MTInventory_TorlalioColor = "TorlalioColor";
					public const string MTInventory_GBClass = "GBClass";
					public const string MTInventory_FrameType = "FrameType";
					public const string MTInventory_TorlalioClass = "TorlalioClass";
					public const string MTInventory_OutgoingDate = "OutgoingDate";
					public const string MTInventory_ActivityCode = "ActivityCode";
					public const string MTInventory_ActivityDate = "ActivityDate";
					public const string MTInventory_Slot = "Slot";
					public const string MTInventory_InventoryStatus = "InventoryStatus";
					public const string MTInventory_Remark = "Remark";


			/// <summary>
			/// String backing fields start as null, so reading a property before it has been
			/// assigned returns null.
			/// </summary>
			private string m_ChassisNumber;
			private string m_ControlCompany;
			private string m_ControlWarehouse;
			private string m_ControlWarehouseOUID;
			private string m_EngineNumber;
			private string m_TorlalioBrand;
			private string m_TorlalioSeries;
			private string m_TorlalioCategory;
			private string m_TorlalioModels;
			private string m_ModelsName;
			private string m_ProductId;
			private string m_ProductName;
			private string m_GradesType;
			private string m_ColorCode;
			private string m_TorlalioColor;
			private string m_GBClass;
			private string m_FrameType;
			private string m_TorlalioClass;
			/// <summary>
			/// The DateTime fields start at default(DateTime), which is DateTime.MinValue.
			/// Assigning DateTime.MinValue to a fresh instance therefore hits the equality check
			/// and raises no events.
			/// </summary>
			private DateTime m_OutgoingDate;
			private string m_ActivityCode;
			private DateTime m_ActivityDate;
			private string m_Slot;
			private string m_InventoryStatus;
			private string m_Remark;


			[Column(1, "编号", "ChassisNumber", "ChassisNumber", "ChassisNumber", "VarChar", 50, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
			public string ChassisNumber
			{
				get{ return m_ChassisNumber; }
				set
				{
					// String == compares by value, ordinally. Assigning "A1" over "A1" returns
					// here with no events, and so does assigning null over null. Assigning null
					// over "A1" fires both events with oldValue "A1" and value null.
					if(m_ChassisNumber == value) return;
					// The previous value is captured before the field is overwritten, so both
					// events can report it.
					string oldValue = m_ChassisNumber;
					// While this event runs, the getter still returns the old value. Listeners
					// that read the property here see the state before the change.
					this.OnPropertyValueChanging(this, MTInventory_ChassisNumber, oldValue, value);
					m_ChassisNumber = value;
					// By the time this event runs, the field already holds the new value.
					// Listeners reading the property see the change applied.
					this.OnPropertyValueChanged(this, MTInventory_ChassisNumber, oldValue, value);
				}
			}
			[Column(2, "", "ControlCompany", "ControlCompany", "ControlCompany", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string ControlCompany
			{
				get{ return m_ControlCompany; }
				set
				{
					if(m_ControlCompany == value) return;
					string oldValue = m_ControlCompany;
					this.OnPropertyValueChanging(this, MTInventory_ControlCompany, oldValue, value);
					m_ControlCompany = value;
					this.OnPropertyValueChanged(this, MTInventory_ControlCompany, oldValue, value);
				}
			}
			[Column(3, "", "ControlWarehouse", "ControlWarehouse", "ControlWarehouse", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string ControlWarehouse
			{
				get{ return m_ControlWarehouse; }
				set
				{
					// ControlWarehouse and ControlWarehouseOUID are separate fields with separate
					// events. Setting one never updates the other.
					if(m_ControlWarehouse == value) return;
					string oldValue = m_ControlWarehouse;
					this.OnPropertyValueChanging(this, MTInventory_ControlWarehouse, oldValue, value);
					m_ControlWarehouse = value;
					this.OnPropertyValueChanged(this, MTInventory_ControlWarehouse, oldValue, value);
				}
			}
			[Column(4, "", "ControlWarehouseOUID", "ControlWarehouseOUID", "ControlWarehouseOUID", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string ControlWarehouseOUID
			{
				get{ return m_ControlWarehouseOUID; }
				set
				{
					if(m_ControlWarehouseOUID == value) return;
					string oldValue = m_ControlWarehouseOUID;
					this.OnPropertyValueChanging(this, MTInventory_ControlWarehouseOUID, oldValue, value);
					m_ControlWarehouseOUID = value;
					this.OnPropertyValueChanged(this, MTInventory_ControlWarehouseOUID, oldValue, value);
				}
			}
			[Column(5, "", "EngineNumber", "EngineNumber", "EngineNumber", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string EngineNumber
			{
				get{ return m_EngineNumber; }
				set
				{
					if(m_EngineNumber == value) return;
					string oldValue = m_EngineNumber;
					this.OnPropertyValueChanging(this, MTInventory_EngineNumber, oldValue, value);
					m_EngineNumber = value;
					this.OnPropertyValueChanged(this, MTInventory_EngineNumber, oldValue, value);
				}
			}
			[Column(6, "", "TorlalioBrand", "TorlalioBrand", "TorlalioBrand", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string TorlalioBrand
			{
				get{ return m_TorlalioBrand; }
				set
				{
					if(m_TorlalioBrand == value) return;
					string oldValue = m_TorlalioBrand;
					this.OnPropertyValueChanging(this, MTInventory_TorlalioBrand, oldValue, value);
					m_TorlalioBrand = value;
					this.OnPropertyValueChanged(this, MTInventory_TorlalioBrand, oldValue, value);
				}
			}
			[Column(7, "", "TorlalioSeries", "TorlalioSeries", "TorlalioSeries", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string TorlalioSeries
			{
				get{ return m_TorlalioSeries; }
				set
				{
					if(m_TorlalioSeries == value) return;
					string oldValue = m_TorlalioSeries;
					this.OnPropertyValueChanging(this, MTInventory_TorlalioSeries, oldValue, value);
					m_TorlalioSeries = value;
					this.OnPropertyValueChanged(this, MTInventory_TorlalioSeries, oldValue, value);
				}
			}
			[Column(8, "", "TorlalioCategory", "TorlalioCategory", "TorlalioCategory", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string TorlalioCategory
			{
				get{ return m_TorlalioCategory; }
				set
				{
					if(m_TorlalioCategory == value) return;
					string oldValue = m_TorlalioCategory;
					this.OnPropertyValueChanging(this, MTInventory_TorlalioCategory, oldValue, value);
					m_TorlalioCategory = value;
					this.OnPropertyValueChanged(this, MTInventory_TorlalioCategory, oldValue, value);
				}
			}
			[Column(9, "", "TorlalioModels", "TorlalioModels", "TorlalioModels", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string TorlalioModels
			{
				get{ return m_TorlalioModels; }
				set
				{
					if(m_TorlalioModels == value) return;
					string oldValue = m_TorlalioModels;
					this.OnPropertyValueChanging(this, MTInventory_TorlalioModels, oldValue, value);
					m_TorlalioModels = value;
					this.OnPropertyValueChanged(this, MTInventory_TorlalioModels, oldValue, value);
				}
			}
			[Column(10, "", "ModelsName", "ModelsName", "ModelsName", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string ModelsName
			{
				get{ return m_ModelsName; }
				set
				{
					if(m_ModelsName == value) return;
					string oldValue = m_ModelsName;
					this.OnPropertyValueChanging(this, MTInventory_ModelsName, oldValue, value);
					m_ModelsName = value;
					this.OnPropertyValueChanged(this, MTInventory_ModelsName, oldValue, value);
				}
			}
			[Column(11, "", "ProductId", "ProductId", "ProductId", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string ProductId
			{
				get{ return m_ProductId; }
				set
				{
					// Same guarded sequence as ChassisNumber. ProductId and ProductName are
					// independent, and neither setter touches the other.
					if(m_ProductId == value) return;
					string oldValue = m_ProductId;
					this.OnPropertyValueChanging(this, MTInventory_ProductId, oldValue, value);
					m_ProductId = value;
					this.OnPropertyValueChanged(this, MTInventory_ProductId, oldValue, value);
				}
			}
			[Column(12, "", "ProductName", "ProductName", "ProductName", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string ProductName
			{
				get{ return m_ProductName; }
				set
				{
					if(m_ProductName == value) return;
					string oldValue = m_ProductName;
					this.OnPropertyValueChanging(this, MTInventory_ProductName, oldValue, value);
					m_ProductName = value;
					this.OnPropertyValueChanged(this, MTInventory_ProductName, oldValue, value);
				}
			}
			[Column(13, "", "GradesType", "GradesType", "GradesType", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string GradesType
			{
				get{ return m_GradesType; }
				set
				{
					if(m_GradesType == value) return;
					string oldValue = m_GradesType;
					this.OnPropertyValueChanging(this, MTInventory_GradesType, oldValue, value);
					m_GradesType = value;
					this.OnPropertyValueChanged(this, MTInventory_GradesType, oldValue, value);
				}
			}
			[Column(15, "", "TorlalioColor", "TorlalioColor", "TorlalioColor", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string TorlalioColor
			{
				get{ return m_TorlalioColor; }
				set
				{
					if(m_TorlalioColor == value) return;
					string oldValue = m_TorlalioColor;
					this.OnPropertyValueChanging(this, MTInventory_TorlalioColor, oldValue, value);
					m_TorlalioColor = value;
					this.OnPropertyValueChanged(this, MTInventory_TorlalioColor, oldValue, value);
				}
			}
			[Column(16, "", "GBClass", "GBClass", "GBClass", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string GBClass
			{
				get{ return m_GBClass; }
				set
				{
					if(m_GBClass == value) return;
					string oldValue = m_GBClass;
					this.OnPropertyValueChanging(this, MTInventory_GBClass, oldValue, value);
					m_GBClass = value;
					this.OnPropertyValueChanged(this, MTInventory_GBClass, oldValue, value);
				}
			}
			[Column(17, "", "FrameType", "FrameType", "FrameType", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string FrameType
			{
				get{ return m_FrameType; }
				set
				{
					if(m_FrameType == value) return;
					string oldValue = m_FrameType;
					this.OnPropertyValueChanging(this, MTInventory_FrameType, oldValue, value);
					m_FrameType = value;
					this.OnPropertyValueChanged(this, MTInventory_FrameType, oldValue, value);
				}
			}
			[Column(18, "", "TorlalioClass", "TorlalioClass", "TorlalioClass", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string TorlalioClass
			{
				get{ return m_TorlalioClass; }
				set
				{
					if(m_TorlalioClass == value) return;
					string oldValue = m_TorlalioClass;
					this.OnPropertyValueChanging(this, MTInventory_TorlalioClass, oldValue, value);
					m_TorlalioClass = value;
					this.OnPropertyValueChanged(this, MTInventory_TorlalioClass, oldValue, value);
				}
			}
			[Column(19, "", "OutgoingDate", "OutgoingDate", "OutgoingDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public DateTime OutgoingDate
			{
				get{ return m_OutgoingDate; }
				set
				{
					// DateTime == compares Ticks only, ignoring Kind. A Local and a Utc value with
					// equal ticks count as equal, so the assignment returns here without events.
					if(m_OutgoingDate == value) return;
					DateTime oldValue = m_OutgoingDate;
					this.OnPropertyValueChanging(this, MTInventory_OutgoingDate, oldValue, value);
					m_OutgoingDate = value;
					this.OnPropertyValueChanged(this, MTInventory_OutgoingDate, oldValue, value);
				}
			}
			[Column(20, "", "ActivityCode", "ActivityCode", "ActivityCode", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string ActivityCode
			{
				get{ return m_ActivityCode; }
				set
				{
					if(m_ActivityCode == value) return;
					string oldValue = m_ActivityCode;
					this.OnPropertyValueChanging(this, MTInventory_ActivityCode, oldValue, value);
					m_ActivityCode = value;
					this.OnPropertyValueChanged(this, MTInventory_ActivityCode, oldValue, value);
				}
			}
			[Column(21, "", "ActivityDate", "ActivityDate", "ActivityDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public DateTime ActivityDate
			{
				get{ return m_ActivityDate; }
				set
				{
					// Same Ticks-only comparison as OutgoingDate. ActivityDate is kept apart from
					// ActivityCode, and each raises its own events.
					if(m_ActivityDate == value) return;
					DateTime oldValue = m_ActivityDate;
					this.OnPropertyValueChanging(this, MTInventory_ActivityDate, oldValue, value);
					m_ActivityDate = value;
					this.OnPropertyValueChanged(this, MTInventory_ActivityDate, oldValue, value);
				}
			}
			[Column(23, "", "InventoryStatus", "InventoryStatus", "InventoryStatus", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string InventoryStatus
			{
				get{ return m_InventoryStatus; }
				set
				{
					if(m_InventoryStatus == value) return;
					string oldValue = m_InventoryStatus;
					this.OnPropertyValueChanging(this, MTInventory_InventoryStatus, oldValue, value);
					m_InventoryStatus = value;
					this.OnPropertyValueChanged(this, MTInventory_InventoryStatus, oldValue, value);
				}
			}
			[Column(24, "", "Remark", "Remark", "Remark", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
			public string Remark
			{
				get{ return m_Remark; }
				set
				{
					// The setter applies no length or content check. Any string, including null or
					// empty, is stored and reported to both events.
					if(m_Remark == value) return;
					string oldValue = m_Remark;
					this.OnPropertyValueChanging(this, MTInventory_Remark, oldValue, value);
					m_Remark = value;
					this.OnPropertyValueChanged(this, MTInventory_Remark, oldValue, value);
				}
			}


			
			/// <summary>
			/// Backing field for the linked master object. The property getter and
			/// GetTorlalioMasterRef both read it directly. Only the property setter writes it in
			/// the code here.
			/// </summary>
			private MTTorlalioMaster m_TorlalioMasterRef;
			/// <summary>
			/// FKColumnPair pairs this record's ChassisNumber with the master's ChassisNumber, the
			/// same key the setter copies. XmlIgnore stops XmlSerializer from writing the
			/// referenced object, while the ChassisNumber property still carries the link in XML.
			/// </summary>
			[FKColumnPair(1, "ChassisNumber", "ChassisNumber")]
			[XmlIgnore()]
			public MTTorlalioMaster TorlalioMasterRef
			{
				get
				{ 
					// The name is assigned only while it is null, so a name already set on the
					// master object is never overwritten here. The check runs on every read. A
					// reference that was never assigned returns null without any change.
					if(m_TorlalioMasterRef!=null && m_TorlalioMasterRef.PropertyNameAsChild==null)
		                m_TorlalioMasterRef.PropertyNameAsChild = "TorlalioMasterRef";
					return m_TorlalioMasterRef;
				}
				set
				{
			        // Assigning null skips the key copy. The reference becomes null while
			        // ChassisNumber keeps its last value and raises no events.
			        if(value != null)
			        {
			            // The key is copied before the reference is stored, so ChassisNumber's
			            // change events fire while m_TorlalioMasterRef still holds the previous
			            // object. Code listening to those events sees the old reference.
			            this.ChassisNumber = value.ChassisNumber;
			        }
					// The reference is stored last. Its own getter then names it "TorlalioMasterRef"
					// on first read if that name is still null.
					m_TorlalioMasterRef = value;
				}
			}
			/// <summary>
			/// Returns the held reference and calls the base GetFKProperty only when the field is
			/// null, passing the property's own name. The field is read again after that call, so
			/// whatever the call leaves in it is returned; if nothing was stored, the result is
			/// null. Because the method reads the field rather than the property, it does not set
			/// PropertyNameAsChild; a later read of TorlalioMasterRef does.
			/// </summary>
			public MTTorlalioMaster GetTorlalioMasterRef()
			{ 
				// When a reference is already held, no base call is made. Repeated calls return
				// the same object until the property setter replaces it.
				if(m_TorlalioMasterRef==null)
					this.GetFKProperty("TorlalioMasterRef");
				return m_TorlalioMasterRef;
			}

		}

}

namespace NordeTia.Entity
{
	/// <summary>
	/// Adds a single string RUID column on top of PersistenceEntity, using the same skip-equal,
	/// changing, store, changed sequence as the MTInventory setters.
	/// </summary>
	public class XPersistenceEntity : PersistenceEntity 
	{
		private string m_RUID;
		/// <summary>
		/// RUID takes Column position 0, ahead of the positions used by MTInventory's properties.
		/// </summary>
		[Column(0, "主键", "RUID", "RUID", "RUID", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
		public string RUID
		{
			get { return m_RUID; }
			set
			{
				// Equal values, including null over null, return before any event fires. An
				// unchanged RUID assignment is therefore silent.
				if(m_RUID == value) return;
				string oldValue = m_RUID;
				// The event name is the literal "RUID", the same text as the property name.
				// Listeners matching on property names see it just as they see MTInventory's
				// constants.
				this.OnPropertyValueChanging(this, "RUID", oldValue, value);
				m_RUID = value;
				this.OnPropertyValueChanged(this, "RUID", oldValue, value);
			}
		}
	}
}
