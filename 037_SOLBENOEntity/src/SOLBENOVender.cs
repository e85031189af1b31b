/*
 * Maps a vender row of TORLALIO with VenderCode, VenderName and ParentCompany columns. Company
 * links to the SOLBENOCompany whose CompanyCode equals VenderCode. Setting Company copies that
 * code into VenderCode, while GetCompany reloads the company through GetFKProperty on every call.
 * XLCodeField and XLNameField tell the base class which properties hold the code and the display
 * name.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Supplier side of a company, the counterpart of SOLBENOCustomer (Participants picks the
    /// session company's parent as vender; 035 reads VenderCode/VenderName).
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOVender", "SOLBENOVender", "MsSqlServer", "SOLBENOVender", false)]
    public class SOLBENOVender : PersistenceEntity
    {
        public const string OBJECT_NAME = "SOLBENOVender";
        public const string SOLBENOVender_VenderCode = "VenderCode";
        public const string SOLBENOVender_VenderName = "VenderName";
        public const string SOLBENOVender_ParentCompany = "ParentCompany";

        private string _VenderCode;
        private string _VenderName;
        private string _ParentCompany;
        /// <summary>
        /// Not serialized and ignored in XML, so after either round trip Company is null until
        /// GetCompany runs.
        /// </summary>
        [NonSerialized]
        private SOLBENOCompany _Company;

        public SOLBENOVender() { }

        /// <summary>
        /// VenderCode is set before Retrieve so that the vender's own row is loaded.
        /// </summary>
        public SOLBENOVender(string m_VenderCode)
        {
            VenderCode = m_VenderCode;
            Retrieve();
        }

        [Column(1, "Other", "VenderCode", "VenderCode", "CompanyCode", "NVarChar", 30, -1, true, true, true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string VenderCode
        {
            get { return _VenderCode; }
            set
            {
                // An equal value returns early, so neither notification fires for a no-op
                // assignment.
                if (_VenderCode == value) return;
                string oldValue = _VenderCode;
                OnPropertyValueChanging(this, SOLBENOVender_VenderCode, oldValue, value);
                _VenderCode = value;
                OnPropertyValueChanged(this, SOLBENOVender_VenderCode, oldValue, value);
            }
        }

        [Column(2, "Other", "VenderName", "VenderName", "VenderName", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string VenderName
        {
            get { return _VenderName; }
            set
            {
                if (_VenderName == value) return;
                string oldValue = _VenderName;
                OnPropertyValueChanging(this, SOLBENOVender_VenderName, oldValue, value);
                _VenderName = value;
                OnPropertyValueChanged(this, SOLBENOVender_VenderName, oldValue, value);
            }
        }

        [Column(3, "Other", "ParentCompany", "ParentCompany", "CompanyCode", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string ParentCompany
        {
            get { return _ParentCompany; }
            set
            {
                if (_ParentCompany == value) return;
                string oldValue = _ParentCompany;
                OnPropertyValueChanging(this, SOLBENOVender_ParentCompany, oldValue, value);
                _ParentCompany = value;
                OnPropertyValueChanged(this, SOLBENOVender_ParentCompany, oldValue, value);
            }
        }

        [FKColumnPair(1, "CompanyCode", "VenderCode")]
        [XmlIgnore]
        public SOLBENOCompany Company
        {
            get { return _Company; }
            set
            {
                // A null company clears only the reference; VenderCode keeps its value.
                if (value != null)
                {
                    VenderCode = value.CompanyCode;
                }
                _Company = value;
            }
        }

        public SOLBENOCompany GetCompany()
        {
            // This always calls GetFKProperty and overwrites _Company with the cast result, so a
            // company assigned through the property is replaced, and a null result is stored as
            // null.
            _Company = (SOLBENOCompany)this.GetFKProperty("Company");
            return _Company;
        }

        /// <summary>
        /// Returns a property name rather than a value: VenderName serves as the name field and
        /// VenderCode as the code field.
        /// </summary>
        public override string XLNameField
        {
            get { return SOLBENOVender_VenderName; }
        }

        public override string XLCodeField
        {
            get { return SOLBENOVender_VenderCode; }
        }
    }
}
