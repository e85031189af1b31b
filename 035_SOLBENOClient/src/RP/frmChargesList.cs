/*
 * Shows a searchable list of charge records filtered by the search panel. The two type properties
 * tell the base list form to load a persistence collection of SOLBENOCharge and to use
 * ChargeSearch as its condition object. BuildCustomerConditions turns that condition object into
 * one condition group. OnLoadEx fills the lookups and pairs the date editors, and OnNew opens the
 * registration form for the same RP side as this list.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using SOLBENO.Entity.Condition;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SOLBENO.Client.RP
{
    public partial class frmChargesList : TableEdite2
    {
        public frmChargesList()
        {
            InitializeComponent();
        }

        public override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<SOLBENOCharge>);
            }
            set
            {
                base.CollectionType = value;
            }
        }

        protected override Type ConditionType
        {
            get { return typeof(ChargeSearch); }
        }

        ChargeSearch ConditionObject
        {
            get { return (ChargeSearch)base.ConditionObject; }
        }

        /// <summary>
        /// Defaults to R; a derived form that overrides this changes both the RP filter and the RP
        /// passed to frmChargeRegist.
        /// </summary>
        protected virtual SOLBENO.Entity.Enum.RPType RP
        {
            get { return RPType.R; }
        }

        protected virtual string NewFunctionID
        {
            get { return null; }
        }

        public override QLCondition[] NecessaryConditions
        {
            get
            {
                return null;
            }
        }

        List<QLCondition> _conditions = new List<QLCondition>();
        protected override List<QLConditionGroup> BuildCustomerConditions()
        {
            string subTableName = string.Empty;
            string noFieldName = string.Empty;
            ChargeSearch localCondition = this.ConditionObject;
            // Stamps the current company code and RP onto the condition object before any filter
            // is read from it.
            localCondition.Owner = G2.Session.G2UserSession.Current.CompanyCode;
            localCondition.SetRP(this.RP);

            List<QLConditionGroup> conditionGroup = new List<QLConditionGroup>();

            //生成条件组...
            List<QLCondition> conditions = new List<QLCondition>();
            // The RP filter is always added, so every query is limited to one RP side.
            conditions.Add(new QLCondition(SelectionTypes.Equal, "RP", this.RP.ToString()));//添加AR/AP区分!!!

            // Year > 2000 treats a cleared date as unset, since the editors' null date is
            // DateTime(0), which is year 1.
            if (localCondition.FromTime.Date.Year > 2000) conditions.Add(new QLCondition(SelectionTypes.GreaterThanOrEqual, "ChargeDate", localCondition.FromTime.ToString("yyyy-MM-dd")));
            // Compares against the next day with LessThan so the whole To day is included; To
            // 2010-07-05 gives ChargeDate < 2010-07-06.
            if (localCondition.ToTime.Date.Year > 2000) conditions.Add(new QLCondition(SelectionTypes.LessThan, "ChargeDate", localCondition.ToTime.AddDays(1).ToString("yyyy-MM-dd")));
            if (!string.IsNullOrEmpty(localCondition.Payer)) conditions.Add(new QLCondition(SelectionTypes.Equal, "Payer", localCondition.Payer));
            if (!string.IsNullOrEmpty(localCondition.Payee)) conditions.Add(new QLCondition(SelectionTypes.Equal, "Payee", localCondition.Payee));
            if (!string.IsNullOrEmpty(localCondition.ChargeCode)) conditions.Add(new QLCondition(SelectionTypes.Equal, "ChargeCode", localCondition.ChargeCode));
            if (!string.IsNullOrEmpty(localCondition.BizType)) conditions.Add(new QLCondition(SelectionTypes.Equal, "BizType", localCondition.BizType));
            // Order number is matched with Like, unlike the other text fields, which use Equal.
            if (!string.IsNullOrEmpty(localCondition.OrderNumber)) conditions.Add(new QLCondition(SelectionTypes.Like, "OrderNumber", localCondition.OrderNumber));

            // All filters go into a single group.
            conditionGroup.Add(new QLConditionGroup(conditions.ToArray()));
            return conditionGroup;
        }


        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Charge codes and partners for the two lookups come from these providers.
            BasicProvide.BeginSetLoopUpEdit<SOLBENO.Client.Provider.SOLBENOChargeTypeProvider>(this, lkpChargeCode, true, true);
            BasicProvide.BeginSetLoopUpEdit<SOLBENO.Client.Provider.SOLBENOCompanyProvider>(this, lkpPartner, true, true);
            DateEditWithRange.SetDateRangePair(dteFromTime, dteToTime);
        }

        protected override void OnNew(object sender, EventArgs e)
        {
            // Passes this list's RP and new-record authorization ID to the registration form.
            frmChargeRegist frm = new frmChargeRegist(this.RP, this.AuthorizeID4New);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

    }
}
