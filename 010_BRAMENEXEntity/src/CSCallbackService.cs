/*
 * Describes one service item of a recall project: the item code, the part code, the quantity per
 * vehicle and whether a part is exchanged. CallbackProject and ServiceItem are the two Code-domain
 * columns, and the row sits in CSCallbackProject.CallbackServiceList. Qty and IsNeedExchangePart
 * are value types, so a new row starts at 0 and false, and assigning those defaults raises no
 * change calls. Each setter compares, then calls OnPropertyValueChanging, stores, and calls
 * OnPropertyValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace BRAMENEX.Entity
{
    /// <summary>
    /// 召回服务项目: a service step of a recall campaign, with the part it exchanges per vehicle
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "CSCallbackService", "CSCallbackService", "MsSqlServer", "召回服务项目", false)]
    public class CSCallbackService : PersistenceEntity
    {
        public const string OBJECT_NAME = "CSCallbackService";
        public const string CSCallbackService_CallbackProject = "CallbackProject";
        public const string CSCallbackService_ServiceItem = "ServiceItem";
        public const string CSCallbackService_PartCode = "PartCode";
        public const string CSCallbackService_Qty = "Qty";
        public const string CSCallbackService_IsNeedExchangePart = "IsNeedExchangePart";

        private string m_CallbackProject;
        private string m_ServiceItem;
        private string m_PartCode;
        /// <summary>
        /// This class applies no range check, so zero and negative counts are stored like any other
        /// value.
        /// </summary>
        private int m_Qty;
        /// <summary>
        /// The flag is set independently of PartCode, so a row may carry a part code while the flag
        /// is false, or the reverse.
        /// </summary>
        private bool m_IsNeedExchangePart;

        public CSCallbackService()
        {
        }

        /// <summary>
        /// 召回项目编号
        /// </summary>
        [Column(1, "Code", "CallbackProject", "CallbackProject", "召回项目编号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string CallbackProject
        {
            get { return m_CallbackProject; }
            set
            {
                if (m_CallbackProject == value) return;
                string oldValue = m_CallbackProject;
                OnPropertyValueChanging(this, CSCallbackService_CallbackProject, oldValue, value);
                m_CallbackProject = value;
                OnPropertyValueChanged(this, CSCallbackService_CallbackProject, oldValue, value);
            }
        }

        /// <summary>
        /// 服务项目
        /// </summary>
        [Column(2, "Code", "ServiceItem", "ServiceItem", "服务项目", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ServiceItem
        {
            get { return m_ServiceItem; }
            set
            {
                // ServiceItem and CallbackProject are the row's two Code columns. Changing either
                // here does not move the row to another project's list.
                if (m_ServiceItem == value) return;
                string oldValue = m_ServiceItem;
                OnPropertyValueChanging(this, CSCallbackService_ServiceItem, oldValue, value);
                m_ServiceItem = value;
                OnPropertyValueChanged(this, CSCallbackService_ServiceItem, oldValue, value);
            }
        }

        /// <summary>
        /// 配件图号
        /// </summary>
        [Column(3, "", "PartCode", "PartCode", "配件图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartCode
        {
            get { return m_PartCode; }
            set
            {
                if (m_PartCode == value) return;
                string oldValue = m_PartCode;
                OnPropertyValueChanging(this, CSCallbackService_PartCode, oldValue, value);
                m_PartCode = value;
                OnPropertyValueChanged(this, CSCallbackService_PartCode, oldValue, value);
            }
        }

        /// <summary>
        /// 每车数量
        /// </summary>
        [Column(4, "", "Qty", "Qty", "每车数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Qty
        {
            get { return m_Qty; }
            set
            {
                // Example: changing Qty from 2 to 3 calls the changing method with 2 and 3 while
                // the field still holds 2, then the changed method once it holds 3.
                if (m_Qty == value) return;
                int oldValue = m_Qty;
                OnPropertyValueChanging(this, CSCallbackService_Qty, oldValue, value);
                m_Qty = value;
                OnPropertyValueChanged(this, CSCallbackService_Qty, oldValue, value);
            }
        }

        /// <summary>
        /// 是否换件
        /// </summary>
        [Column(5, "", "IsNeedExchangePart", "IsNeedExchangePart", "是否换件", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsNeedExchangePart
        {
            get { return m_IsNeedExchangePart; }
            set
            {
                // Setting false on a fresh row is skipped, because the field already defaults to
                // false. The first reported change on a new row is therefore a switch to true.
                if (m_IsNeedExchangePart == value) return;
                bool oldValue = m_IsNeedExchangePart;
                OnPropertyValueChanging(this, CSCallbackService_IsNeedExchangePart, oldValue, value);
                m_IsNeedExchangePart = value;
                OnPropertyValueChanged(this, CSCallbackService_IsNeedExchangePart, oldValue, value);
            }
        }
    }
}
