/*
 * Links one part order number to one recall project, as a row in
 * CSCallbackProject.CallbackPartOrderList, whose FKColumnPair names CallbackProject on both sides.
 * Both columns are 30-character values of domain Code, and the row carries nothing else. Setters
 * skip equal values and otherwise bracket the store with the changing and changed calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace BRAMENEX.Entity
{
    /// <summary>
    /// 召回配件订单: a parts purchase order built for a recall campaign
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "CSCallbackPartOrder", "CSCallbackPartOrder", "MsSqlServer", "召回配件订单", false)]
    public class CSCallbackPartOrder : PersistenceEntity
    {
        public const string OBJECT_NAME = "CSCallbackPartOrder";
        public const string CSCallbackPartOrder_CallbackProject = "CallbackProject";
        public const string CSCallbackPartOrder_PartOrderNo = "PartOrderNo";

        private string m_CallbackProject;
        private string m_PartOrderNo;

        public CSCallbackPartOrder()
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
                // This field repeats the parent's code. Setting it on a row already in a parent's
                // list changes only this row's field, not the parent's.
                if (m_CallbackProject == value) return;
                string oldValue = m_CallbackProject;
                OnPropertyValueChanging(this, CSCallbackPartOrder_CallbackProject, oldValue, value);
                m_CallbackProject = value;
                OnPropertyValueChanged(this, CSCallbackPartOrder_CallbackProject, oldValue, value);
            }
        }

        /// <summary>
        /// 配件订单号
        /// </summary>
        [Column(2, "Code", "PartOrderNo", "PartOrderNo", "配件订单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string PartOrderNo
        {
            get { return m_PartOrderNo; }
            set
            {
                // Setting the same order number again is silent. Null over a number counts as a
                // change and reports null as the new value.
                if (m_PartOrderNo == value) return;
                string oldValue = m_PartOrderNo;
                OnPropertyValueChanging(this, CSCallbackPartOrder_PartOrderNo, oldValue, value);
                m_PartOrderNo = value;
                OnPropertyValueChanged(this, CSCallbackPartOrder_PartOrderNo, oldValue, value);
            }
        }
    }
}
