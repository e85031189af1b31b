/*
 * Holds one returned-part line as a persisted entity. Each column is a private field behind a
 * property whose setter returns early on an equal value; otherwise it raises a changing event,
 * stores the value and raises a changed event, all keyed by the column-name constants. FillEntity
 * reads the same constants from a data reader into a fresh instance and then marks that instance
 * persistent. The identifier is generated on first read when nothing has set it. Two XML-ignored
 * wrappers keep PassedTotal equal to PassedQuantity times ActualMFGGuaranteedPrice whenever the
 * quantity or the price is assigned through them.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 三包返厂明细: a warranty part returned under a service card, its appraisal and what is paid for it
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTThreeGuaranteesReturnEntryDetails", "PTThreeGuaranteesReturnEntryDetails", "MsSqlServer", "三包返厂明细", false)]
    public class PTThreeGuaranteesReturnEntryDetails : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME repeats the table name given in the Table attribute; nothing in this class
        /// reads it.
        /// </summary>
        public const string OBJECT_NAME = "PTThreeGuaranteesReturnEntryDetails";
        /// <summary>
        /// Each constant does three jobs: it is the name passed to OnPropertyValueChanging and
        /// OnPropertyValueChanged, the key FillEntity uses to index the reader, and the same text
        /// as the matching Column attribute. Changing one without the others makes that column's
        /// lookup or event name disagree.
        /// </summary>
        public const string PTThreeGuaranteesReturnEntryDetails_ThreeGuaranteeReturnEntryDetailID = "ThreeGuaranteeReturnEntryDetailID";
        public const string PTThreeGuaranteesReturnEntryDetails_ThreeGuaranteeReturnEntryNo = "ThreeGuaranteeReturnEntryNo";
        public const string PTThreeGuaranteesReturnEntryDetails_ServiceNo = "ServiceNo";
        public const string PTThreeGuaranteesReturnEntryDetails_PartNo = "PartNo";
        public const string PTThreeGuaranteesReturnEntryDetails_PartName = "PartName";
        public const string PTThreeGuaranteesReturnEntryDetails_ReturnQuantity = "ReturnQuantity";
        public const string PTThreeGuaranteesReturnEntryDetails_PassedQuantity = "PassedQuantity";
        public const string PTThreeGuaranteesReturnEntryDetails_ActualMFGGuaranteedPrice = "ActualMFGGuaranteedPrice";
        public const string PTThreeGuaranteesReturnEntryDetails_PassedTotal = "PassedTotal";
        public const string PTThreeGuaranteesReturnEntryDetails_ProcessStatus = "ProcessStatus";
        public const string PTThreeGuaranteesReturnEntryDetails_NeedReturnFactory = "NeedReturnFactory";
        public const string PTThreeGuaranteesReturnEntryDetails_Remarks = "Remarks";

        /// <summary>
        /// Backing fields start at their type defaults (null strings, 0 quantities and amounts,
        /// false for NeedReturnFactory) until a setter or FillEntity assigns them.
        /// </summary>
        private string m_ThreeGuaranteeReturnEntryDetailID;
        private string m_ThreeGuaranteeReturnEntryNo;
        private string m_ServiceNo;
        private string m_PartNo;
        private string m_PartName;
        private int m_ReturnQuantity;
        private int m_PassedQuantity;
        private decimal m_ActualMFGGuaranteedPrice;
        private decimal m_PassedTotal;
        private string m_ProcessStatus;
        private bool m_NeedReturnFactory;
        private string m_Remarks;

        /// <summary>
        /// Sets no defaults; the identifier is filled lazily by its getter instead of here.
        /// </summary>
        public PTThreeGuaranteesReturnEntryDetails()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "ThreeGuaranteeReturnEntryDetailID", "ThreeGuaranteeReturnEntryDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string ThreeGuaranteeReturnEntryDetailID
        {
            get
            {
                // The first read of a null identifier generates one with NewID and keeps it, so
                // later reads return the same value. This write goes straight to the field, so no
                // change events are raised for it. Setting the property back to null makes the
                // next read generate a fresh identifier.
                if (m_ThreeGuaranteeReturnEntryDetailID == null)
                    m_ThreeGuaranteeReturnEntryDetailID = NewID();
                return m_ThreeGuaranteeReturnEntryDetailID;
            }
            set
            {
                // String == compares contents, so assigning an equal string returns before any
                // event is raised; every setter below uses the same guard.
                if (m_ThreeGuaranteeReturnEntryDetailID == value) return;
                string oldValue = m_ThreeGuaranteeReturnEntryDetailID;
                // The changing event is raised while the field still holds the old value, and both
                // values are passed as arguments; the changed event follows the write.
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_ThreeGuaranteeReturnEntryDetailID, oldValue, value);
                m_ThreeGuaranteeReturnEntryDetailID = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_ThreeGuaranteeReturnEntryDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 返厂单号
        /// </summary>
        [Column(2, "", "ThreeGuaranteeReturnEntryNo", "ThreeGuaranteeReturnEntryNo", "返厂单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ThreeGuaranteeReturnEntryNo
        {
            get { return m_ThreeGuaranteeReturnEntryNo; }
            set
            {
                if (m_ThreeGuaranteeReturnEntryNo == value) return;
                string oldValue = m_ThreeGuaranteeReturnEntryNo;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_ThreeGuaranteeReturnEntryNo, oldValue, value);
                m_ThreeGuaranteeReturnEntryNo = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_ThreeGuaranteeReturnEntryNo, oldValue, value);
            }
        }

        /// <summary>
        /// 三包卡号
        /// </summary>
        [Column(3, "", "ServiceNo", "ServiceNo", "三包卡号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ServiceNo
        {
            get { return m_ServiceNo; }
            set
            {
                if (m_ServiceNo == value) return;
                string oldValue = m_ServiceNo;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_ServiceNo, oldValue, value);
                m_ServiceNo = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_ServiceNo, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(4, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(5, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 返厂数量
        /// </summary>
        [Column(6, "", "ReturnQuantity", "ReturnQuantity", "返厂数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ReturnQuantity
        {
            get { return m_ReturnQuantity; }
            set
            {
                // ReturnQuantity is independent of PassedQuantity: no setter checks that the
                // passed count stays within the returned count, and ReturnQuantity never feeds
                // PassedTotal.
                if (m_ReturnQuantity == value) return;
                int oldValue = m_ReturnQuantity;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_ReturnQuantity, oldValue, value);
                m_ReturnQuantity = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_ReturnQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 通过数量
        /// </summary>
        [Column(7, "", "PassedQuantity", "PassedQuantity", "通过数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int PassedQuantity
        {
            get { return m_PassedQuantity; }
            set
            {
                // Assigning PassedQuantity directly leaves PassedTotal unchanged; only
                // PassedQuantityEx recomputes the total.
                if (m_PassedQuantity == value) return;
                int oldValue = m_PassedQuantity;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_PassedQuantity, oldValue, value);
                m_PassedQuantity = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_PassedQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家三包价
        /// </summary>
        [Column(8, "", "ActualMFGGuaranteedPrice", "ActualMFGGuaranteedPrice", "厂家三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ActualMFGGuaranteedPrice
        {
            get { return m_ActualMFGGuaranteedPrice; }
            set
            {
                // Decimal equality ignores trailing zeros, so after 12.5 is stored, assigning
                // 12.50 counts as equal and raises no events.
                if (m_ActualMFGGuaranteedPrice == value) return;
                decimal oldValue = m_ActualMFGGuaranteedPrice;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_ActualMFGGuaranteedPrice, oldValue, value);
                m_ActualMFGGuaranteedPrice = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_ActualMFGGuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 通过金额
        /// </summary>
        [Column(9, "", "PassedTotal", "PassedTotal", "通过金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PassedTotal
        {
            get { return m_PassedTotal; }
            set
            {
                // PassedTotal is stored, not computed on read. It holds whatever was last assigned
                // here, loaded by FillEntity, or derived by the two Ex setters.
                if (m_PassedTotal == value) return;
                decimal oldValue = m_PassedTotal;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_PassedTotal, oldValue, value);
                m_PassedTotal = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_PassedTotal, oldValue, value);
            }
        }

        /// <summary>
        /// 处理状态
        /// </summary>
        [Column(10, "", "ProcessStatus", "ProcessStatus", "处理状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ProcessStatus
        {
            get { return m_ProcessStatus; }
            set
            {
                // ProcessStatus is plain text here; this class applies no enum mapping or parsing
                // to it.
                if (m_ProcessStatus == value) return;
                string oldValue = m_ProcessStatus;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_ProcessStatus, oldValue, value);
                m_ProcessStatus = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_ProcessStatus, oldValue, value);
            }
        }

        /// <summary>
        /// 需要返厂
        /// </summary>
        [Column(11, "", "NeedReturnFactory", "NeedReturnFactory", "需要返厂", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool NeedReturnFactory
        {
            get { return m_NeedReturnFactory; }
            set
            {
                if (m_NeedReturnFactory == value) return;
                bool oldValue = m_NeedReturnFactory;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_NeedReturnFactory, oldValue, value);
                m_NeedReturnFactory = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_NeedReturnFactory, oldValue, value);
            }
        }

        /// <summary>
        /// 鉴定备注
        /// </summary>
        [Column(12, "", "Remarks", "Remarks", "鉴定备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntryDetails_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntryDetails_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTThreeGuaranteesReturnEntryDetails FillEntity(IDataReader reader)
        {
            // The instance this is called on is ignored and a new entity is returned, so any
            // existing object can act as the factory for a reader row.
            PTThreeGuaranteesReturnEntryDetails entity = new PTThreeGuaranteesReturnEntryDetails();
            // Each column goes through its property setter. The identifier assignment therefore
            // replaces any lazily generated value, and every value that differs from its default
            // raises change events on the new entity. The reader must expose every named column.
            entity.ThreeGuaranteeReturnEntryDetailID = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntryDetails_ThreeGuaranteeReturnEntryDetailID]);
            entity.ThreeGuaranteeReturnEntryNo = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntryDetails_ThreeGuaranteeReturnEntryNo]);
            entity.ServiceNo = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntryDetails_ServiceNo]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntryDetails_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntryDetails_PartName]);
            // Both quantities go through the plain properties, not the Ex wrappers, so the loaded
            // PassedTotal is kept exactly as stored rather than recomputed.
            entity.ReturnQuantity = ConvertHelper.ConvertTo<int>(reader[PTThreeGuaranteesReturnEntryDetails_ReturnQuantity]);
            entity.PassedQuantity = ConvertHelper.ConvertTo<int>(reader[PTThreeGuaranteesReturnEntryDetails_PassedQuantity]);
            entity.ActualMFGGuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader[PTThreeGuaranteesReturnEntryDetails_ActualMFGGuaranteedPrice]);
            entity.PassedTotal = ConvertHelper.ConvertTo<decimal>(reader[PTThreeGuaranteesReturnEntryDetails_PassedTotal]);
            entity.ProcessStatus = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntryDetails_ProcessStatus]);
            entity.NeedReturnFactory = ConvertHelper.ConvertTo<bool>(reader[PTThreeGuaranteesReturnEntryDetails_NeedReturnFactory]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntryDetails_Remarks]);
            // Called only after all twelve columns are assigned, so the assignments above happen
            // while the new entity is not yet marked persistent.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// The quantity passed; setting it recomputes the amount passed.
        /// </summary>
        [XmlIgnore]
        public int PassedQuantityEx
        {
            get { return PassedQuantity; }
            set
            {
                // The quantity is stored first so the product uses the new count. For example,
                // PassedQuantityEx = 3 with ActualMFGGuaranteedPrice 12.5 sets PassedTotal to 37.5
                // and raises events for both properties.
                PassedQuantity = value;
                // The int is converted to decimal before multiplying, so the product is exact
                // decimal arithmetic; a product beyond decimal range throws OverflowException.
                PassedTotal = PassedQuantity * ActualMFGGuaranteedPrice;
            }
        }

        /// <summary>
        /// The price paid; setting it recomputes the amount passed.
        /// </summary>
        [XmlIgnore]
        public decimal ActualMFGGuaranteedPriceEx
        {
            get { return ActualMFGGuaranteedPrice; }
            set
            {
                // This recomputes from the price side: with PassedQuantity 0 the total becomes 0
                // whatever price is set. Because both Ex properties are XmlIgnore, only the
                // underlying columns take part in XML serialization.
                ActualMFGGuaranteedPrice = value;
                PassedTotal = PassedQuantity * ActualMFGGuaranteedPrice;
            }
        }
    }
}
