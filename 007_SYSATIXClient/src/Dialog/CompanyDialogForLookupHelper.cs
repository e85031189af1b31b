/*
 * Turns a DevExpress LookUpEdit into a company picker that lists codes and short names and stores
 * the code as its value. The constructor sets up columns, a search button and the data source,
 * then hooks the control's events. A search-button click or an Enter press picks a company, by
 * direct code match or through the company tree dialog, and passes it to SetCustomer. SetCustomer
 * only writes the edit value; the EditValueChanged handler then raises OnCompanySelected with the
 * new and previous rows. OnCompanySelecting subscribers can stop a pick before any dialog opens.
 */
using System;
using System.Collections.Generic;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ALLATRO.Persistence;
using System.ComponentModel;

namespace SYSATIX.Client.Dialog
{
    public partial class CompanyDialogForLookupHelper<T> : BaseCompanyDialogHelper<T> where T : PersistenceEntity, IOGCompany, new()
    {
        private LookUpEdit lkpCustomer;
        private bool customerNameReadonly = true;
        public bool CustomerNameReadonly
        {
            get { return customerNameReadonly; }
            set { customerNameReadonly = value; }
        }

        /// <summary>
        /// Clear button owned by AllowClear. ButtonClick compares against this reference to
        /// recognise a clear click.
        /// </summary>
        private EditorButton undoBtn=null;

        private bool allowClear = false;
        public bool AllowClear
        {
            get { return allowClear; }
            set 
            { 
                allowClear = value;
                // Looks for an existing clear button by its Close kind and a tooltip containing
                // the same text this setter builds. Setting true twice therefore adds only one
                // button.
                foreach (EditorButton b in this.lkpCustomer.Properties.Buttons)
                {
                    if(b.Kind==ButtonPredefines.Close && b.ToolTip!=null && b.ToolTip.IndexOf("清空")>-1)
                    {
                        undoBtn=b;
                        break;
                    }
                }
                if (AllowClear)
                {
                    if (undoBtn == null)
                    {
                        undoBtn=new EditorButton(ButtonPredefines.Close,string.Format("清空{0}", titleName));
                        this.lkpCustomer.Properties.Buttons.AddRange(new EditorButton[] {
			                undoBtn
			            });
                        this.lkpCustomer.Invalidate();
                    }
                }
                else
                {
                    // Removes the button by the index of the stored reference, then resets the
                    // field so that a later true adds a fresh button.
                    if (undoBtn != null)
                    {
                        this.lkpCustomer.Properties.Buttons.RemoveAt(this.lkpCustomer.Properties.Buttons.IndexOf(undoBtn));
                        this.lkpCustomer.Invalidate();
                        undoBtn = null;
                    }
                }
            }
        }

        public event CompanySelectedEventHandler<T> OnCompanySelected;
        public event CompanySelectingEventHandler OnCompanySelecting;
        public CompanyDialogForLookupHelper(LookUpEdit lkpCustomer, string titleName, CompanyBizType bizType,CompanyRangeType rangeType)
        {
            this.lkpCustomer = lkpCustomer;
            // The biz and range types must be set before DataSource reads CompanyList below,
            // because that read loads the list with them. CompanyFilter is not set yet, so this
            // first list is unfiltered until RefreshDataSource runs.
            CompanyBizType = bizType;
            CompanyRangeType = rangeType;
            this.titleName = string.IsNullOrEmpty(titleName) ? "客户" : titleName;
        
            this.lkpCustomer.Properties.Columns.Clear();
            this.lkpCustomer.Properties.Columns.Add(new LookUpColumnInfo("CompanyCode"));
            this.lkpCustomer.Properties.Columns.Add(new LookUpColumnInfo("ShortName"));
            // ButtonClick recognises this as the search button by the 查找 text in its tooltip.
            this.lkpCustomer.Properties.Buttons.AddRange(new EditorButton[] {
			    new EditorButton(ButtonPredefines.Ellipsis,string.Format("查找{0}", this.titleName))
			});
            // The value is the company code and the shown text is the short name. This is why
            // SetCustomer writes a code and EditValueChanged looks rows up by code.
            this.lkpCustomer.Properties.ValueMember = "CompanyCode";
            this.lkpCustomer.Properties.DisplayMember = "ShortName";
            this.lkpCustomer.Properties.CharacterCasing = CharacterCasing.Upper;
            this.lkpCustomer.Properties.DataSource = CompanyList;
            this.lkpCustomer.Refresh();
            this.lkpCustomer.Invalidate();
            IntiSingleCompanyEvent();
        }
        #region Lookup Edit

        private void IntiSingleCompanyEvent()
        {
            if (lkpCustomer != null)
            {
                lkpCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCustomer_ButtonClick);
                lkpCustomer.KeyPress += new KeyPressEventHandler(lkpCustomer_KeyPress);
                lkpCustomer.EditValueChanged += new EventHandler(lkpCustomer_EditValueChanged);
                lkpCustomer.Enter += new EventHandler(lkpCustomer_ForSelect);
                lkpCustomer.Click += new EventHandler(lkpCustomer_ForSelect);
            }
        }

        /// <summary>
        /// Company seen by the last EditValueChanged, reported as the previous company in the next
        /// OnCompanySelected.
        /// </summary>
        private T previousCompany;

        /// <summary>
        /// Raises OnCompanySelected with the row of the new code (null when cleared or not listed)
        /// and the company chosen before.
        /// </summary>
        private void lkpCustomer_EditValueChanged(object sender, EventArgs e)
        {
            T company = lkpCustomer.EditValue == null ? null : lkpCustomer.Properties.GetDataSourceRowByKeyValue(lkpCustomer.EditValue) as T;
            if (OnCompanySelected != null)
                OnCompanySelected(new CompanySelectedEventArgs<T>(company, previousCompany));
            previousCompany = company;
        }

        private void lkpCustomer_ForSelect(object sender, EventArgs e)
        {
            lkpCustomer.SelectAll();
        }

        void lkpCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A read-only editor ignores all its buttons, the clear button included.
            if (lkpCustomer.ReadOnly) return;
            if (e.Button.Kind == ButtonPredefines.Ellipsis && e.Button.ToolTip != null && e.Button.ToolTip.IndexOf("查找") > -1)
            {
                // When CanProcess comes back false, the dialog never opens and the value stays as
                // it is.
                if (OnCompanySelecting != null)
                {
                    CompanySelectingEventArgs ce = new CompanySelectingEventArgs();
                    OnCompanySelecting(ce);
                    if (!ce.CanProcess)
                    {
                        return;
                    }
                }
                frmCompanyTreeDialog<T> dlg = new frmCompanyTreeDialog<T>(CompanyList);
                dlg.TitleName = titleName;
                if (DialogResult.OK == dlg.ShowDialog())
                {//支取客户列表
                    SetCustomer(dlg.SelectedCompany);
                }
            }
            else if (e.Button == undoBtn)
            {
                SetCustomer(null);
            }
        }

        void lkpCustomer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) is handled. Trimmed text under 8 characters, such as
            // "AB12", is resolved to a company. Text of 8 or more, such as "ABCDEFGH", is left
            // with Handled false.
            if (e.KeyChar == 13)
            {
                if (this.lkpCustomer.Text.Trim().Length < 8)
                {
                    if (lkpCustomer.ReadOnly) return;
                    T company = null;
                    if (OnCompanySelecting != null)
                    {
                        CompanySelectingEventArgs ce = new CompanySelectingEventArgs();
                        OnCompanySelecting(ce);
                        if (!ce.CanProcess)
                        {
                            e.Handled = false;
                            return;
                        }
                    }
                    company = null;
                    // The untrimmed text is compared with "999". A match builds a new entity with
                    // that code and the name 零售客户 instead of searching the list.
                    if (lkpCustomer.Text == "999")
                    {
                        company = new T();
                        company.CompanyCode = "999";
                        company.CompanyName = "零售客户";
                        e.Handled = false;
                    }
                    else
                    {
                        // FindCompany first matches the trimmed text against CompanyList. The
                        // dialog is shown, filtered by that text, only when nothing is found.
                        frmCompanyTreeDialog<T> frmDialog = new frmCompanyTreeDialog<T>(CompanyList);
                        company = frmDialog.FindCompany(this.lkpCustomer.Text.Trim());
                        if (company == null)
                        {   
                            frmDialog.TitleName = titleName;
                            frmDialog.FilterValue = this.lkpCustomer.Text.Trim();
                            // If the dialog is cancelled, company stays null and SetCustomer below
                            // clears the editor. For example, typing "XYZ" with no match and then
                            // cancelling empties the value.
                            if (DialogResult.OK == frmDialog.ShowDialog())
                            {
                                company = frmDialog.SelectedCompany;
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                            frmDialog.Dispose();
                        }
                    }
                    SetCustomer(company);
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void SetCustomer(T company)
        {
            if (null == company)
            {//为空的处理
                lkpCustomer.EditValue = null;
            }
            else
            {
                lkpCustomer.EditValue = company.CompanyCode;
            }
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// Setting CompanyList to null and then reading it makes the getter reload with the current
        /// types and filter. This is how later changes to CompanyFilter or the types reach the
        /// bound list.
        /// </summary>
        public override void RefreshDataSource()
        {
            CompanyList = null;
            if (lkpCustomer != null)
            {
                lkpCustomer.Properties.DataSource = CompanyList;
                lkpCustomer.Refresh();
            }
        }
        #endregion
    }
}
