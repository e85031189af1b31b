/*
 * Maps a BMS MCContacter row: Contacter identifies the person, UserName is the display name, and
 * CompanyCode and DepartmentCode place the person in the organisation. The one-argument
 * constructor sets Contacter and calls Retrieve. Idiograph reaches the contacter's MCIdiograph
 * through matching Contacter values. Its getter loads the signature on first read and never
 * returns null, falling back to a new, empty signature. XLCodeField and XLNameField name Contacter
 * and UserName as the code and display fields.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace MC.Entity
{
    /// <summary>
    /// 联系人: an employee as sender/receiver of OA messages (MCMessage.SenderRef/XSender, MCReceipter.ReceipterRef,
    /// MCGroupMember.MemberRef, MCOptionContacter.ContacterRef, MCDepartment.ContacterList, VWContacter/VWCompany.GetOrgObject).
    /// </summary>
    [Serializable]
    [Table("BMS", "MCContacter", "MCContacter", "MsSqlServer", "联系人", false)]
    public class MCContacter : PersistenceEntity
    {
        public const string OBJECT_NAME = "MCContacter";
        public const string MCContacter_Contacter = "Contacter";
        public const string MCContacter_UserName = "UserName";
        public const string MCContacter_CompanyCode = "CompanyCode";
        public const string MCContacter_DepartmentCode = "DepartmentCode";

        private string m_Contacter;
        private string m_UserName;
        private string m_CompanyCode;
        private string m_DepartmentCode;

        /// <summary>
        /// Leaves all fields null and reads no row.
        /// </summary>
        public MCContacter()
        {
        }

        /// <summary>
        /// Contacter is set first so that Retrieve reads that contacter's row.
        /// </summary>
        public MCContacter(string contacter)
        {
            Contacter = contacter;
            Retrieve();
        }

        /// <summary>
        /// 联系人
        /// </summary>
        [Column(1, "Other", "Contacter", "Contacter", "联系人", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Contacter
        {
            get { return m_Contacter; }
            set
            {
                // An equal value returns early, so neither notification fires for a no-op
                // assignment.
                if (m_Contacter == value) return;
                string oldValue = m_Contacter;
                // Raised before the write, while m_Contacter still holds oldValue.
                OnPropertyValueChanging(this, MCContacter_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, MCContacter_Contacter, oldValue, value);
            }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        [Column(2, "Other", "UserName", "UserName", "姓名", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string UserName
        {
            get { return m_UserName; }
            set
            {
                if (m_UserName == value) return;
                string oldValue = m_UserName;
                OnPropertyValueChanging(this, MCContacter_UserName, oldValue, value);
                m_UserName = value;
                OnPropertyValueChanged(this, MCContacter_UserName, oldValue, value);
            }
        }

        /// <summary>
        /// 公司
        /// </summary>
        [Column(3, "Other", "CompanyCode", "CompanyCode", "公司", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                OnPropertyValueChanging(this, MCContacter_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, MCContacter_CompanyCode, oldValue, value);
            }
        }

        /// <summary>
        /// 部门代码
        /// </summary>
        [Column(4, "Other", "DepartmentCode", "DepartmentCode", "部门代码", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string DepartmentCode
        {
            get { return m_DepartmentCode; }
            set
            {
                if (m_DepartmentCode == value) return;
                string oldValue = m_DepartmentCode;
                OnPropertyValueChanging(this, MCContacter_DepartmentCode, oldValue, value);
                m_DepartmentCode = value;
                OnPropertyValueChanged(this, MCContacter_DepartmentCode, oldValue, value);
            }
        }

        /// <summary>
        /// Returns the name of the property that holds the code, not its value.
        /// </summary>
        public override string XLCodeField
        {
            get { return MCContacter_Contacter; }
        }

        public override string XLNameField
        {
            get { return MCContacter_UserName; }
        }

        /// <summary>
        /// Cached signature; null until Idiograph is first read or assigned.
        /// </summary>
        private MCIdiograph m_Idiograph;

        /// <summary>
        /// The contacter's signature (one row by Contacter), loaded on first read. MCMessage adds it
        /// to replies and forwards when it exists and UsageWithReply is set.
        /// </summary>
        [FKColumnPair(1, "Contacter", "Contacter")]
        public MCIdiograph Idiograph
        {
            get
            {
                // Only an empty cache triggers a load, so once filled the signature is not read
                // again here.
                if (m_Idiograph == null)
                {
                    // The return value is discarded; the next check handles the case where
                    // m_Idiograph is still null after the load.
                    GetFKProperty("Idiograph");
                    // With no signature row, a new MCIdiograph is cached so callers get an object
                    // instead of null; its Contacter is not set here.
                    if (m_Idiograph == null)
                        m_Idiograph = new MCIdiograph();
                }
                // The child name is set only while it is still null, so a name set elsewhere is
                // kept.
                if (m_Idiograph.PropertyNameAsChild == null)
                    m_Idiograph.PropertyNameAsChild = "Idiograph";
                return m_Idiograph;
            }
            set
            {
                // An assigned signature gets this contacter's code so the pair stays matched;
                // assigning null empties the cache, and the next read loads again.
                if (value != null)
                    value.Contacter = this.Contacter;
                m_Idiograph = value;
            }
        }
    }
}
