/*
 * Places one vehicle, by ChassisNumber, in a recall project and names the ServiceCompany that
 * serves it, as a row of CSCallbackProject.CallbackTorlalioList. CallbackProject and ChassisNumber
 * are 30-character Code-domain columns, and ServiceCompany is a 30-character general column. The
 * setters share one pattern: an unchanged value returns at once; otherwise the changing call runs
 * while the field still holds the old value, then the field is stored and the changed call runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace BRAMENEX.Entity
{
    /// <summary>
    /// 召回车辆: a vehicle of a recall campaign and the service company that serves it
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "CSCallbackTorlalio", "CSCallbackTorlalio", "MsSqlServer", "召回车辆", false)]
    public class CSCallbackTorlalio : PersistenceEntity
    {
        public const string OBJECT_NAME = "CSCallbackTorlalio";
        public const string CSCallbackTorlalio_CallbackProject = "CallbackProject";
        public const string CSCallbackTorlalio_ChassisNumber = "ChassisNumber";
        public const string CSCallbackTorlalio_ServiceCompany = "ServiceCompany";

        private string m_CallbackProject;
        private string m_ChassisNumber;
        private string m_ServiceCompany;

        public CSCallbackTorlalio()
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
                // Changing the project code here does not update the parent's list. The row stays
                // wherever it was added.
                if (m_CallbackProject == value) return;
                string oldValue = m_CallbackProject;
                OnPropertyValueChanging(this, CSCallbackTorlalio_CallbackProject, oldValue, value);
                m_CallbackProject = value;
                OnPropertyValueChanged(this, CSCallbackTorlalio_CallbackProject, oldValue, value);
            }
        }

        /// <summary>
        /// 车架号
        /// </summary>
        [Column(2, "Code", "ChassisNumber", "ChassisNumber", "车架号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ChassisNumber
        {
            get { return m_ChassisNumber; }
            set
            {
                // The chassis number is kept exactly as given, with no trimming or case change, so
                // " LX1" and "LX1" are different values.
                if (m_ChassisNumber == value) return;
                string oldValue = m_ChassisNumber;
                OnPropertyValueChanging(this, CSCallbackTorlalio_ChassisNumber, oldValue, value);
                m_ChassisNumber = value;
                OnPropertyValueChanged(this, CSCallbackTorlalio_ChassisNumber, oldValue, value);
            }
        }

        /// <summary>
        /// 服务单位
        /// </summary>
        [Column(3, "", "ServiceCompany", "ServiceCompany", "服务单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ServiceCompany
        {
            get { return m_ServiceCompany; }
            set
            {
                // ServiceCompany is a free string. Nothing here checks it against any company
                // list, and null is stored as null.
                if (m_ServiceCompany == value) return;
                string oldValue = m_ServiceCompany;
                OnPropertyValueChanging(this, CSCallbackTorlalio_ServiceCompany, oldValue, value);
                m_ServiceCompany = value;
                OnPropertyValueChanged(this, CSCallbackTorlalio_ServiceCompany, oldValue, value);
            }
        }
    }
}
