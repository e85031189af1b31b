/*
 * Maps one warehouse slot row and arranges slots as a tree within one company and warehouse. A
 * slot's ParentSlot names the Slot of its parent, SlotsRef holds that parent object, and
 * SubSlotsList holds its children. Setting SlotsRef copies the parent's company, warehouse and
 * slot code into the child, so both sit in the same warehouse. Every setter returns early on an
 * equal value and otherwise raises a change notification before and after the write. GetSlots
 * fetches the slots of one warehouse, optionally of one status, and can drop every slot that has a
 * parent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ALLATRO.Persistence;
namespace BRAMENEX.Entity
{
   /// <summary>
   /// 仓库库位
   /// </summary>
   [Serializable,Table("TORLALIO",
   "WHSlots", "WHSlots", "MsSqlServer", "仓库库位", false)]
   public class WHSlots:PersistenceEntity
   {
      public WHSlots()
      {
      }

       public const string OBJECT_NAME = "WHSlots";
      public const string WHSlots_CompanyCode = "CompanyCode";
      public const string WHSlots_WarehouseCode = "WarehouseCode";
      public const string WHSlots_Slot = "Slot";
      public const string WHSlots_ParentSlot = "ParentSlot";
      public const string WHSlots_Level = "Level";
      public const string WHSlots_Fitter = "Fitter";
      public const string WHSlots_SlotType = "SlotType";

      string m_CompanyCode;
      string m_WarehouseCode;
      string m_Slot;
      string m_ParentSlot;
      /// <summary>
      /// m_Level is an int and starts at 0, so a new slot reports level 0, and assigning 0 first
      /// raises no notification.
      /// </summary>
      int m_Level;
      string m_Fitter;
      string m_SlotType;
      private WHSlots m_SlotsRef;
      private PersistenceCollection<WHSlots> m_SubSlotsList;

      /// <summary>
      /// 公司
      /// </summary>
      [Column(1, "Code", "CompanyCode", "CompanyCode",  "公司", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.NotUse)]
      public string CompanyCode
      {
         get{return m_CompanyCode;}
         set
         {
            // CompanyCode, WarehouseCode and ParentSlot are the three columns SlotsRef's setter
            // overwrites from the parent. Changing them here leaves m_SlotsRef alone, so they can
            // end up disagreeing with a stored parent.
            if (m_CompanyCode == value) { return; }
            string vOldValue = m_CompanyCode;
            OnPropertyValueChanging(this, WHSlots_CompanyCode, vOldValue, value);
            m_CompanyCode = value;
            OnPropertyValueChanged(this, WHSlots_CompanyCode, vOldValue, value);
         }
      }
      /// <summary>
      /// 仓库编码
      /// </summary>
      [Column(2, "", "WarehouseCode", "WarehouseCode",  "仓库编码", "NVarChar", 20, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.NotUse)]
      public string WarehouseCode
      {
         get{return m_WarehouseCode;}
         set
         {
            if (m_WarehouseCode == value) { return; }
            string vOldValue = m_WarehouseCode;
            OnPropertyValueChanging(this, WHSlots_WarehouseCode, vOldValue, value);
            m_WarehouseCode = value;
            OnPropertyValueChanged(this, WHSlots_WarehouseCode, vOldValue, value);
         }
      }
      /// <summary>
      /// 库位编码
      /// </summary>
      [Column(3, "", "Slot", "Slot",  "库位编码", "VarChar", 125, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string Slot
      {
         get{return m_Slot;}
         set
         {
            // Slot is this slot's own code. Children point at it through ParentSlot, as the
            // SubSlotsList pairing below shows.
            if (m_Slot == value) { return; }
            string vOldValue = m_Slot;
            OnPropertyValueChanging(this, WHSlots_Slot, vOldValue, value);
            m_Slot = value;
            OnPropertyValueChanged(this, WHSlots_Slot, vOldValue, value);
         }
      }
      /// <summary>
      /// 上级库位
      /// </summary>
      [Column(4, "", "ParentSlot", "ParentSlot",  "上级库位", "VarChar", 125, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.NotUse)]
      public string ParentSlot
      {
         get{return m_ParentSlot;}
         set
         {
            if (m_ParentSlot == value) { return; }
            string vOldValue = m_ParentSlot;
            OnPropertyValueChanging(this, WHSlots_ParentSlot, vOldValue, value);
            m_ParentSlot = value;
            OnPropertyValueChanged(this, WHSlots_ParentSlot, vOldValue, value);
         }
      }
      /// <summary>
      /// 级别
      /// </summary>
      [Column(5, "", "Level", "Level",  "级别", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public int Level
      {
         get{return m_Level;}
         set
         {
            if (m_Level == value) { return; }
            int vOldValue = m_Level;
            OnPropertyValueChanging(this, WHSlots_Level, vOldValue, value);
            m_Level = value;
            OnPropertyValueChanged(this, WHSlots_Level, vOldValue, value);
         }
      }
      /// <summary>
      /// 适合堆放车型
      /// </summary>
      [Column(6, "", "Fitter", "Fitter",  "适合堆放车型", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string Fitter
      {
         get{return m_Fitter;}
         set
         {
            if (m_Fitter == value) { return; }
            string vOldValue = m_Fitter;
            OnPropertyValueChanging(this, WHSlots_Fitter, vOldValue, value);
            m_Fitter = value;
            OnPropertyValueChanged(this, WHSlots_Fitter, vOldValue, value);
         }
      }
      /// <summary>
      /// 库位类别
      /// </summary>
      [Column(7, "", "SlotType", "SlotType",  "库位类别", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NotUse)]
      public string SlotType
      {
         get{return m_SlotType;}
         set
         {
            if (m_SlotType == value) { return; }
            string vOldValue = m_SlotType;
            OnPropertyValueChanging(this, WHSlots_SlotType, vOldValue, value);
            m_SlotType = value;
            OnPropertyValueChanged(this, WHSlots_SlotType, vOldValue, value);
         }
      }
	  
  	  /// <summary>
  	  /// The three pairs link the parent's CompanyCode, WarehouseCode and Slot to this slot's
  	  /// CompanyCode, WarehouseCode and ParentSlot. Each number matches the Column order of this
  	  /// slot's column: 1, 2 and 4.
  	  /// </summary>
  	  [FKColumnPair(1, "CompanyCode", "CompanyCode")]
   	  [FKColumnPair(4, "Slot", "ParentSlot")]
      [System.Xml.Serialization.XmlIgnore]
      [FKColumnPair(2, "WarehouseCode", "WarehouseCode")]
      public WHSlots SlotsRef
      {
         get
         {
            // A present parent is stamped with "SlotsRef" only when it has no such name, and a
            // null parent is returned as is.
            if( m_SlotsRef != null )
               if( m_SlotsRef.PropertyNameAsChild == null)
                  m_SlotsRef.PropertyNameAsChild = "SlotsRef";
            return m_SlotsRef;
         }
         set
         {
            // The parent's codes go through the setters in this order, each raising notifications
            // only if it differs, and only then is the parent stored. For example, a parent (C1,
            // W1, "A") gives this slot CompanyCode "C1", WarehouseCode "W1" and ParentSlot "A".
            // Null clears the reference but keeps all three codes.
            if (value != null)
            {
               WarehouseCode = value.WarehouseCode;
               ParentSlot = value.Slot;
               CompanyCode = value.CompanyCode;
            }
            m_SlotsRef = value;
         }
      }
      
      public WHSlots GetSlotsRef()
      {
         // GetFKProperty runs only while the field is null. The field is returned afterwards, so
         // null comes back if the call leaves it unset, as it may for a top slot.
         if( m_SlotsRef == null )
            GetFKProperty("SlotsRef");
         return m_SlotsRef;
      }
      
      /// <summary>
      /// Items are written as ChildWHSlots elements, and each child carries its own SubSlotsList,
      /// so the XML nests as deep as the tree. SlotsRef is ignored by XML, so a child never writes
      /// its parent back. The pairs match this slot's company, warehouse and Slot against each
      /// child's company, warehouse and ParentSlot.
      /// </summary>
      [System.Xml.Serialization.XmlArray("SubSlotsList"),XmlArrayItem("ChildWHSlots",typeof(WHSlots))]
      [FKColumnPair(1, "CompanyCode", "CompanyCode")]
      [FKColumnPair(2, "WarehouseCode", "WarehouseCode")]
      [FKColumnPair(4, "Slot", "ParentSlot")]
      public PersistenceCollection<WHSlots> SubSlotsList
      {
         get
         {
            // The list is created lazily, and Parent and PropertyNameAsChild are filled only while
            // null. An assigned list is stored as given and gets tied to this slot on its next
            // read, and null makes the next read start empty.
            if(m_SubSlotsList == null)
               m_SubSlotsList = new PersistenceCollection<WHSlots>();
            if(m_SubSlotsList.Parent == null)
               m_SubSlotsList.Parent = this;
            if(m_SubSlotsList.PropertyNameAsChild == null)
               m_SubSlotsList.PropertyNameAsChild = "SubSlotsList";
            return m_SubSlotsList;
         }
         set{m_SubSlotsList = value;}
      }

        #region members of the SYSATIX client (007)
        /// <summary>
        /// SlotName and Status follow the same setter pattern as the other columns, continuing the
        /// Column order at 8 and 9.
        /// </summary>
        public const string WHSlots_SlotName = "SlotName";
        public const string WHSlots_Status = "Status";
        private string m_SlotName;
        private string m_Status;

        /// <summary>
        /// 库位名称
        /// </summary>
        [Column(8, "", "SlotName", "SlotName", "库位名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string SlotName
        {
            get { return m_SlotName; }
            set
            {
                if (m_SlotName == value) return;
                string oldValue = m_SlotName;
                OnPropertyValueChanging(this, WHSlots_SlotName, oldValue, value);
                m_SlotName = value;
                OnPropertyValueChanged(this, WHSlots_SlotName, oldValue, value);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Column(9, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                // Status is the column GetSlots can filter on. The match is an exact Equal
                // condition, so values that differ only in case or spacing count as different
                // here.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, WHSlots_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, WHSlots_Status, oldValue, value);
            }
        }

        /// <summary>
        /// The slots of a warehouse of a company, of the given status when one is given; withSubSlots false keeps
        /// only the top slots (those without a parent slot).
        /// </summary>
        public static PersistenceCollection<WHSlots> GetSlots(string company, string warehouse, string status, bool withSubSlots)
        {
            // Company and warehouse are always added as Equal conditions, with whatever value the
            // caller passed, including null or empty.
            System.Collections.Generic.List<QLCondition> conditions = new System.Collections.Generic.List<QLCondition>();
            conditions.Add(new QLCondition(SelectionTypes.Equal, "CompanyCode", company));
            conditions.Add(new QLCondition(SelectionTypes.Equal, "WarehouseCode", warehouse));
            // A null or empty status adds no condition, so slots of any status come back. Any
            // other status value narrows every slot, sub slots included.
            if (!string.IsNullOrEmpty(status))
                conditions.Add(new QLCondition(SelectionTypes.Equal, "Status", status));
            PersistenceCollection<WHSlots> slots = new PersistenceCollection<WHSlots>();
            // Retrieve receives the conditions as an array. The collection is new and is not
            // obtained through SubSlotsList, so the slots come back as one flat list rather than
            // nested under their parents.
            slots.Retrieve(conditions.ToArray());
            // Filtering happens in memory after retrieval, so sub slots are still fetched and then
            // dropped. An empty ParentSlot counts as top-level just like null. For example, A
            // (null), B ("") and A-1 ("A") leave A and B.
            if (!withSubSlots)
                slots.RemoveAll(s => !string.IsNullOrEmpty(s.ParentSlot));
            return slots;
        }
        #endregion
   }
}
