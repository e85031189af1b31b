/*
 * Carries one price change for a part: the company, the part, its purchase, trade and retail
 * prices, the effective date, who made the change, and whether the change should spread to the
 * companies directly below. Each property setter skips equal values. Otherwise it raises a
 * changing notification, stores the value, then raises a changed notification, so listeners see
 * the old and new values around the write. FetchAllDirectLowLevelCompany turns one form into one
 * clone per active child company. It reads ControlCompany at call time, so the company must be set
 * before it is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 价格变更: new prices of a part in a company (or in each company directly below it), handed to the change procedures as XML
    /// </summary>
    [Serializable]
    public class PTChargeRateChangeForm : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME names the entity; each following constant equals its property's name and is
        /// the name passed to that property's change notifications, so renaming a property means
        /// changing its constant too.
        /// </summary>
        public const string OBJECT_NAME = "PTChargeRateChangeForm";
        public const string PTChargeRateChangeForm_ControlCompany = "ControlCompany";
        public const string PTChargeRateChangeForm_PartNo = "PartNo";
        public const string PTChargeRateChangeForm_PurchasePrice = "PurchasePrice";
        public const string PTChargeRateChangeForm_TradePrice = "TradePrice";
        public const string PTChargeRateChangeForm_RetailPrice = "RetailPrice";
        public const string PTChargeRateChangeForm_EffectiveDate = "EffectiveDate";
        public const string PTChargeRateChangeForm_Updator = "Updator";
        public const string PTChargeRateChangeForm_IsChangeAllDirectLowLevelCompany = "IsChangeAllDirectLowLevelCompany";

        private string m_ControlCompany;
        private string m_PartNo;
        private decimal m_PurchasePrice;
        private decimal m_TradePrice;
        private decimal m_RetailPrice;
        private DateTime m_EffectiveDate;
        private string m_Updator;
        private bool m_IsChangeAllDirectLowLevelCompany;

        public PTChargeRateChangeForm()
        {
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(1, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                // An equal value returns before any notification, so assigning the same code
                // again, or null over null, raises neither event and leaves the entity as it was.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                // Changing is raised while the field still holds the old value, and changed only
                // after the store, so handlers on either side can rely on which value the field
                // holds.
                OnPropertyValueChanging(this, PTChargeRateChangeForm_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTChargeRateChangeForm_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(2, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTChargeRateChangeForm_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTChargeRateChangeForm_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        [Column(3, "", "PurchasePrice", "PurchasePrice", "进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            get { return m_PurchasePrice; }
            set
            {
                // Decimals compare by value, so 12.50 over a stored 12.5 counts as equal: nothing
                // is raised and the stored 12.5 keeps its scale.
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTChargeRateChangeForm_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTChargeRateChangeForm_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 批发价
        /// </summary>
        [Column(4, "", "TradePrice", "TradePrice", "批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal TradePrice
        {
            get { return m_TradePrice; }
            set
            {
                if (m_TradePrice == value) return;
                decimal oldValue = m_TradePrice;
                OnPropertyValueChanging(this, PTChargeRateChangeForm_TradePrice, oldValue, value);
                m_TradePrice = value;
                OnPropertyValueChanged(this, PTChargeRateChangeForm_TradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        [Column(5, "", "RetailPrice", "RetailPrice", "零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RetailPrice
        {
            get { return m_RetailPrice; }
            set
            {
                if (m_RetailPrice == value) return;
                decimal oldValue = m_RetailPrice;
                OnPropertyValueChanging(this, PTChargeRateChangeForm_RetailPrice, oldValue, value);
                m_RetailPrice = value;
                OnPropertyValueChanged(this, PTChargeRateChangeForm_RetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 启用日期
        /// </summary>
        [Column(6, "", "EffectiveDate", "EffectiveDate", "启用日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime EffectiveDate
        {
            get { return m_EffectiveDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value with the same
                // ticks but a different Kind counts as unchanged and is not stored.
                if (m_EffectiveDate == value) return;
                DateTime oldValue = m_EffectiveDate;
                OnPropertyValueChanging(this, PTChargeRateChangeForm_EffectiveDate, oldValue, value);
                m_EffectiveDate = value;
                OnPropertyValueChanged(this, PTChargeRateChangeForm_EffectiveDate, oldValue, value);
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [Column(7, "", "Updator", "Updator", "修改人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Updator
        {
            get { return m_Updator; }
            set
            {
                if (m_Updator == value) return;
                string oldValue = m_Updator;
                OnPropertyValueChanging(this, PTChargeRateChangeForm_Updator, oldValue, value);
                m_Updator = value;
                OnPropertyValueChanged(this, PTChargeRateChangeForm_Updator, oldValue, value);
            }
        }

        /// <summary>
        /// 变更所有直属下级
        /// </summary>
        [Column(8, "", "IsChangeAllDirectLowLevelCompany", "IsChangeAllDirectLowLevelCompany", "变更所有直属下级", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsChangeAllDirectLowLevelCompany
        {
            get { return m_IsChangeAllDirectLowLevelCompany; }
            set
            {
                // FetchAllDirectLowLevelCompany clears this flag on every copy it returns, so
                // among those forms only the original can carry true.
                if (m_IsChangeAllDirectLowLevelCompany == value) return;
                bool oldValue = m_IsChangeAllDirectLowLevelCompany;
                OnPropertyValueChanging(this, PTChargeRateChangeForm_IsChangeAllDirectLowLevelCompany, oldValue, value);
                m_IsChangeAllDirectLowLevelCompany = value;
                OnPropertyValueChanged(this, PTChargeRateChangeForm_IsChangeAllDirectLowLevelCompany, oldValue, value);
            }
        }

        /// <summary>
        /// The same change for each active company whose parent is this form's company.
        /// </summary>
        public List<PTChargeRateChangeForm> FetchAllDirectLowLevelCompany()
        {
            // Opens the database by the name configured for the factory; each call creates its own
            // database object and runs a fresh query, so nothing is cached between calls.
            G2.XDB.Database db = G2.XDB.DatabaseFactory.CreateDatabase("TORLALIO");
            // Only companies whose ParentCompany equals this company and whose IsActivity is 1 are
            // returned, so inactive children and companies further down are left out; ordering by
            // CompanyCode keeps the list in the same order on every call.
            G2.XDB.DBCommandWrapper command = db.GetSqlStringCommandWrapper("SELECT CompanyCode FROM OGCompany WHERE ParentCompany = @ParentCompany AND IsActivity = 1 ORDER BY CompanyCode");
            IDbDataParameter parameter = command.Command.CreateParameter();
            parameter.ParameterName = "@ParentCompany";
            // The company goes in as a parameter, not spliced into the SQL text, and is read now,
            // so a ControlCompany changed later has no effect on this call.
            parameter.Value = ControlCompany;
            command.Command.Parameters.Add(parameter);
            List<PTChargeRateChangeForm> forms = new List<PTChargeRateChangeForm>();
            // The first table is the query's only result set; no matching child yields an empty
            // list, never null.
            foreach (DataRow row in db.ExecuteDataSet(command).Tables[0].Rows)
            {
                // Each child starts from a Clone of this form, so whatever Clone carries over is
                // kept, and only the company and the flag are overwritten next.
                PTChargeRateChangeForm form = (PTChargeRateChangeForm)Clone();
                form.ControlCompany = Convert.ToString(row["CompanyCode"]);
                // Clearing the flag makes each copy a change for that one company; it is set even
                // if Clone copied true from this form.
                form.IsChangeAllDirectLowLevelCompany = false;
                forms.Add(form);
            }
            return forms;
        }
    }
}
