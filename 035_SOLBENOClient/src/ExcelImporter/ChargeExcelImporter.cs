/*
 * Turns the rows of an imported spreadsheet into receipt or payment charges of type T, one per
 * data row, using the column layout built by BuildDefaultMapping. ParseExcel reads each row
 * through the mapping and fills defaults for unit, quantity, rate and amount. It looks up owner
 * and partner company names through a cached lookup, stamps creation and update fields from the
 * current session, and sorts each charge by its validation result. The outcome is a dictionary
 * keyed ERROR and RIGHT, also exposed through Results. The direction passed to the constructor
 * sets both the charge direction and the receipt or payment wording of the mapping.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ALLATRO.UI.ExcelImport.Controller;
using ALLATRO.Persistence;
using G2.Session;
using SOLBENO.Entity.Interface;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using G2.Glob;
using System.Windows.Forms;

namespace SOLBENO.Client.ExcelImporter
{
    /// <summary>
    /// 账单导入
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ChargeExcelImporter<T> : ExcelImportor
            where T : PersistenceEntity, ICharge, new()
    {
        /// <summary>
        /// This is a static field of a generic class, so each closed type T has one cache, shared
        /// by every importer of that type. A code that resolves to no persisted company is stored
        /// as null.
        /// </summary>
        private static Dictionary<string, SOLBENOCompany> Companys = new Dictionary<string, SOLBENOCompany>();
        private Dictionary<string, PersistenceCollection<T>> results;

        private RPType _RP = RPType.R;
        private string _Biz = "收款";
        private string _Partner = "付款";

        public ChargeExcelImporter(RPType rp)
        {
            _RP = rp;
            // Receipt wording is used for R and payment wording for any other direction, and
            // _Partner keeps its initial text.
            _Biz = string.Format("{0}款", rp == RPType.R ? "收" : "付");
        }


        protected override ExcelMapping BuildDefaultMapping()
        {
            ExcelMapping mapping = new ExcelMapping();
            mapping.MappingTarget = "SOLBENOChargeRegist_V2";
            mapping.MappingTargetName = "其他" + _Biz;
            // The header is at row 0 and data starts at row 1. Columns are bound by position, 0
            // through 7, in the order added below.
            mapping.TitleRowIndex = 0;
            mapping.HasTitle = false;
            mapping.DataRowStartIndex = 1;
            mapping.AddMappingItem(new MappingItem("Partner", string.Format("{0}单位代码", _Partner), 0));
            mapping.AddMappingItem(new MappingItem("ChargeDate", string.Format("{0}日期", _Biz), 1));
            mapping.AddMappingItem(new MappingItem("Unit", "单位", 2));
            mapping.AddMappingItem(new MappingItem("Qty", "数量", 3));
            mapping.AddMappingItem(new MappingItem("Rate", "单价", 4));
            mapping.AddMappingItem(new MappingItem("Amount", "金额", 5));
            mapping.AddMappingItem(new MappingItem("Remark", "摘要", 6));
            mapping.AddMappingItem(new MappingItem("BizRemark", "业务备注", 7));
            return mapping;
        }

        private static SOLBENOCompany ContainsCompany(string companyCode)
        {
            if (string.IsNullOrEmpty(companyCode)) return null;
            // Each code is looked up only once. The first call builds a SOLBENOCompany from the
            // code, and later calls return the cached entry, even when that entry is null.
            if (!Companys.ContainsKey(companyCode))
            {
                SOLBENOCompany c = new SOLBENOCompany(companyCode);
                if (!c.IsPersistent)
                    c = null;
                Companys.Add(companyCode, c);
            }
            return Companys[companyCode];
        }



        public Dictionary<string, PersistenceCollection<T>> Results
        {
            get { return results; }
            set { results = value; }
        }



        public override object ParseExcel()
        {
            // A new dictionary is created on each call, so Results reflects only the most recent
            // parse.
            results = new Dictionary<string, PersistenceCollection<T>>();
            PersistenceCollection<T> errors = new PersistenceCollection<T>();

            PersistenceCollection<T> rights = new PersistenceCollection<T>();

            // Column indexes are resolved here, before any row is read through the mapping items.
            this.RootMaping.BeginGetColumnIndex();

            DataTable data = this.RootMaping.ExcelData;
            for (int i = this.RootMaping.DataRowStartIndex; i < data.Rows.Count; i++)
            {
                T charge = new T();
                charge.RPX = _RP;
                charge.Partner = GetValue(data.Rows[i], this.RootMaping["Partner"]).ConvertTo<string>();
                charge.Owner = G2UserSession.Current.CompanyCode;

                SOLBENOCompany ownerCompany = ContainsCompany(charge.Owner);
                SOLBENOCompany partnerCompany = ContainsCompany(charge.Partner);
                if (partnerCompany != null)
                    charge.PartnerName = partnerCompany.CompanyName;
                if (ownerCompany != null)
                    charge.OwnerName = ownerCompany.CompanyName;
                charge.RP = _RP.ToString();
                charge.ChargeCode = GetValue(data.Rows[i], this.RootMaping["ChargeCode"]).ConvertTo<string>();
                charge.ChargeCode = "其他";
                charge.TransCode = "其他";
                charge.Unit = GetValue(data.Rows[i], this.RootMaping["Unit"]).ConvertTo<string>();
                if (string.IsNullOrEmpty(charge.Unit))
                    charge.Unit = "笔";

                string qty = GetValue(data.Rows[i], this.RootMaping["Qty"]).ConvertTo<string>();
                // A blank, unparsable or zero quantity becomes 1. For example, "abc" fails
                // TryParse, leaves 0, and is stored as 1.
                if (!string.IsNullOrEmpty(qty))
                {
                    int i_qty = 0;
                    int.TryParse(qty, out i_qty);
                    if (i_qty == 0)
                        i_qty = 1;
                    charge.Qty = i_qty;
                }
                else
                    charge.Qty = 1;


                string rate = GetValue(data.Rows[i], this.RootMaping["Rate"]).ConvertTo<string>();
                if (!string.IsNullOrEmpty(rate))
                {
                    decimal i_rate = 0;
                    // An unparsable rate becomes 0, because TryParse sets its out value to 0 on
                    // failure.
                    decimal.TryParse(rate, out i_rate);
                    charge.Rate = i_rate;
                }
                else
                    charge.Rate = 0;

                string amount = GetValue(data.Rows[i], this.RootMaping["Amount"]).ConvertTo<string>();
                if (!string.IsNullOrEmpty(amount))
                {
                    decimal i_amount = 0;
                    // An unparsable amount is likewise stored as 0.
                    decimal.TryParse(amount, out i_amount);
                    charge.Amount = i_amount;
                }
                else
                    charge.Amount = 0;

                // For single-quantity rows the amount overrides the rate. Qty 1 with Amount 250
                // and Rate 80 stores Rate 250, while Qty 3 keeps the parsed rate.
                if (charge.Amount > 0 && charge.Qty == 1)
                    charge.Rate = charge.Amount;

                charge.ChargeDate = GetValue(data.Rows[i], this.RootMaping["ChargeDate"]).ConvertTo<DateTime>();
                charge.Remark = GetValue(data.Rows[i], this.RootMaping["Remark"]).ConvertTo<string>();
                charge.BizRemark = GetValue(data.Rows[i], this.RootMaping["BizRemark"]).ConvertTo<string>();

                charge.CreateUser = G2UserSession.Current.UserCode;
                charge.CreateDatetime = charge.GetServerDatetime();
                charge.LastUpdateUser = G2UserSession.Current.UserCode;
                // The last-update time reuses the creation value, so both stamps match.
                charge.LastUpdateDatetime = charge.CreateDatetime;
                charge.Reason = string.Empty;

                // All messages from FieldValidity are joined with semicolons into Reason and the
                // charge goes to the error list. A charge with no messages goes to the valid list.
                List<string> errors_list = charge.FieldValidity();
                if (errors_list.Count > 0)
                {
                    charge.Reason = string.Join(";", errors_list.ToArray());
                    errors.Add(charge);
                }
                else
                {
                    rights.Add(charge);
                }

            }
            // Both keys are added on every call, even when the sheet has no data rows.
            results.Add("ERROR", errors);
            results.Add("RIGHT", rights);
            return results;
        }
    }
}
