/*
 * Binds a DevExpress LookUpEdit to the helper's company list, keyed by CompanyCode and showing
 * ShortName. The user picks a company with the find button, types a code and presses Enter, or
 * clears the value with an optional delete button. Each of these paths ends in SetCustomer, which
 * writes only EditValue. The EditValueChanged handler then resolves the row and raises
 * OnCompanySelected. OnCompanySelecting subscribers can veto a pick through CanProcess before any
 * dialog opens. MultiCompanyDialogHelper opens the same tree dialog in multi-select mode and
 * returns the chosen list, or null when it is not confirmed.
 */
using System;
using System.Windows.Forms;
using SYSATIX.Client.Provider;

using ALLATRO.UI.Controls;
using G2.Glob;
using DevExpress.XtraEditors.Repository;
using SYSATIX.Entity;
using BRAMENEX.Entity;


namespace SYSATIX.Client.Dialog
{
	public class CompanyDialogForLookupHelper : BaseCompanyDialogHelper
	{
		/// <summary>
		/// 客户名称文本框是否只读
		/// </summary>
		private bool customerNameReadonly = true; //客户名称只读
		/// <summary>
		/// The editor given to the constructor; every handler and AllowClear read and write it.
		/// </summary>
		LookUpEdit lkpCustomer;
		/// <summary>
		/// 是否是只读的客户名称文本框
		/// </summary>
		public bool CustomerNameReadonly
		{
			get
			{
				return customerNameReadonly;
			}
			set
			{
				customerNameReadonly = value;
			}
		}
		/// <summary>
		/// Raised from EditValueChanged with the resolved company, or null when the value is
		/// cleared.
		/// </summary>
		CompanySelectedEventHandler onCompanySelected;
		public event CompanySelectedEventHandler OnCompanySelected
		{
			add
			{
				onCompanySelected += value;
			}
			remove
			{
				onCompanySelected -= value;
			}
		}
		/// <summary>
		/// Raised before a find or Enter pick; if its CanProcess comes back false, the pick stops.
		/// </summary>
		CompanySelectingEventHandler onCompanySelecting;
		public event CompanySelectingEventHandler OnCompanySelecting
		{
			add
			{
				onCompanySelecting += value;
			}
			remove
			{
				onCompanySelecting -= value;
			}
		}

        /// <summary>
        /// The clear button, either found on the editor or added by AllowClear; ButtonClick
        /// compares the pressed button against it by reference.
        /// </summary>
        DevExpress.XtraEditors.Controls.EditorButton undoBtn = null;
        bool allowClear = false;
		/// <summary>
		/// 是否包含清空按钮
		/// </summary>
		public bool AllowClear
		{
			get
			{
				return allowClear;
			}
			set
			{
				allowClear = value;
				// Searches for an existing Delete button whose tooltip contains "清空", so that
				// setting true twice finds the first button instead of adding a second.
				foreach (DevExpress.XtraEditors.Controls.EditorButton btn in lkpCustomer.Properties.Buttons)
				{
					if (btn.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete 
						&& btn.ToolTip != null
						&& btn.ToolTip.IndexOf("清空") > -1)
					{
						undoBtn = btn;
						break;
					}
				}
				// Reads back the value assigned just above.
				if ( AllowClear )
				{
					if (undoBtn == null)
					{
						undoBtn = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, string.Format("清空{0}",titleName));
						lkpCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
							undoBtn});
						lkpCustomer.Invalidate();
					}
				}
				else
				{
					if (undoBtn!= null)
					{
						// Removes by index because the button was located by reference; undoBtn is
						// then reset so a later true adds a new one.
						lkpCustomer.Properties.Buttons.RemoveAt(lkpCustomer.Properties.Buttons.IndexOf(undoBtn));
						lkpCustomer.Invalidate();
						undoBtn = null;
					}
				}
			}
		}
        
        /// <summary>
        /// 供应商/客户单选控件
        /// </summary>
        /// <param name="lkpCustomer"></param>
        /// <param name="titleName"></param>
        /// <param name="bizType"></param>
        /// <param name="rangeType"></param>
        public CompanyDialogForLookupHelper(LookUpEdit lkpCustomer, string titleName
			, CompanyBizType bizType , CompanyRangeType rangeType)
        {
            this.lkpCustomer = lkpCustomer;
			base.CompanyBizType = bizType;
			base.CompanyRangeType = rangeType;
			// A null or empty title falls back to "客户". The title feeds the tooltips, e.g. "查找客户"
			// on the find button.
			this.titleName = string.IsNullOrEmpty(titleName)?"客户":titleName;

			
            // Existing columns are dropped so the popup shows only code and short name.
            this.lkpCustomer.Properties.Columns.Clear();
            this.lkpCustomer.Properties.Columns.Add(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyCode"));
            this.lkpCustomer.Properties.Columns.Add(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortName"));
            // The tooltip containing "查找" is what ButtonClick checks to tell this button from
            // other Combo buttons.
            this.lkpCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Combo,
                    string.Format("查找{0}",this.titleName))});
            
            // EditValue therefore holds a CompanyCode, which is what SetCustomer writes and
            // EditValueChanged looks up.
            this.lkpCustomer.Properties.ValueMember = "CompanyCode";
			this.lkpCustomer.Properties.DisplayMember = "ShortName";
			((RepositoryItemTextEdit)this.lkpCustomer.Properties).CharacterCasing = CharacterCasing.Upper;
			this.lkpCustomer.Properties.DataSource = this.CompanyList;
            this.lkpCustomer.Refresh();
            this.lkpCustomer.Invalidate();

			// Subscribes the handlers; this runs once per constructor, since a second call would
			// subscribe every handler twice.
			IntiSingleCompanyEvent();
        }


		#region 客户控件处理
        
        /// <summary>
        /// 客户控件事件进程
        /// </summary>
        private void IntiSingleCompanyEvent()
        {
            if (this.lkpCustomer != null)
            {
                this.lkpCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpCustomer_ButtonClick);
                this.lkpCustomer.KeyPress += new KeyPressEventHandler(lkpCustomer_KeyPress);
                this.lkpCustomer.EditValueChanged += new EventHandler(lkpCustomer_EditValueChanged);
                // Enter and Click both select the whole text so a new code replaces the old one
                // when typed.
                this.lkpCustomer.Enter+=new EventHandler(lkpCustomer_ForSelect);
                this.lkpCustomer.Click+=new EventHandler(lkpCustomer_ForSelect);
            }
		}

		private void lkpCustomer_EditValueChanged(object sender, EventArgs e)
		{
			// The row is only resolved when someone listens; the as-cast yields null if the row is
			// not an OGCompany.
			if (this.onCompanySelected != null)
			{
				OGCompany company = null;
				if (lkpCustomer.EditValue != null)
					company = this.lkpCustomer.Properties.GetDataSourceRowByKeyValue(this.lkpCustomer.EditValue) as OGCompany;
				onCompanySelected( new CompanySelectedEventArgs(company));
			}
		}
		/// <summary>
		/// 选中客户文本
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lkpCustomer_ForSelect(object sender,EventArgs e)
		{
			this.lkpCustomer.SelectAll();
		}


        /// <summary>
        /// 查找供应商按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lkpCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A read-only editor ignores both the find and the clear button.
            if (this.lkpCustomer.ReadOnly)
                return;

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo && e.Button.ToolTip != null
				&& e.Button.ToolTip.IndexOf("查找") > -1)
            {
				#region 选择中供应商
				CompanySelectingEventArgs args;
				// With no subscribers, args is never built and the pick proceeds.
				if (onCompanySelecting != null)
				{
					args = new CompanySelectingEventArgs();
					onCompanySelecting(args);
					if (!args.CanProcess)
						return;
				}
				frmCompanyTreeDialog dialog = new frmCompanyTreeDialog(CompanyList);
				dialog.TitleName = this.titleName;
                // A cancelled dialog leaves the current value unchanged.
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    SetCustomer(dialog.SelectedCompany);
                }
				#endregion
            }
            else if (e.Button == this.undoBtn)
            {
                SetCustomer(null);
            }
        }

        /// <summary>
		/// 输入关键字事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpCustomer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handled; other keys pass through untouched.
            if (e.KeyChar == '\r')
            {
				// Only trimmed text shorter than 8 characters is looked up: "ABC" (3) goes on,
				// while a 10-character entry is left as typed with Handled false.
				if (this.lkpCustomer.Text.Trim().Length< 8)
				{
					if (this.lkpCustomer.ReadOnly)
						return;

					#region 选择中供应商
					CompanySelectingEventArgs args;
					if (onCompanySelecting != null)
					{
						args = new CompanySelectingEventArgs();
						onCompanySelecting(args);
						if (!args.CanProcess)
						{
							e.Handled = false;
							return;
						}
					}
				
					OGCompany company = null;
					#region 支持零售客户说明
					// Compares the untrimmed text. The retail company is built here rather than
					// taken from the list; SetCustomer uses only its code.
					if (this.lkpCustomer.Text == OGCompany.RETAIL_COMPANY_CODE)
					{
						company = new OGCompany();
						company.CompanyCode = OGCompany.RETAIL_COMPANY_CODE;
						company.CompanyName = "零售客户";
						e.Handled = false;
					}
					else
					{
						frmCompanyTreeDialog dialog = new frmCompanyTreeDialog(CompanyList);
						// An exact match skips the dialog; otherwise the dialog opens prefiltered
						// with the typed text.
						company = dialog.FindCompany(this.lkpCustomer.Text.Trim());				
						if (company == null)
						{
							dialog.TitleName = this.titleName;
							dialog.FilterValue = this.lkpCustomer.Text.Trim();
							// If the dialog is cancelled, company stays null and SetCustomer below
							// clears the editor.
							if (DialogResult.OK == dialog.ShowDialog())
							{
								company = dialog.SelectedCompany;                    
								e.Handled = true;
							}
						}
						else
						{
							e.Handled = false;
							dialog.Dispose();
						}
					}

					#endregion
					SetCustomer(company);
					#endregion
				}
				else
				{
                    e.Handled = false; 
				}

            }
        }


        /// <summary>
        /// 设置客户
        /// </summary>
        /// <param name="company"></param>
        private void SetCustomer(OGCompany company)
        {
            // Null clears the editor; otherwise only the code is stored, and display comes from
            // the matching list row.
            if (company == null)
            {
                this.lkpCustomer.EditValue = null;                
            }
            else
            {
                this.lkpCustomer.EditValue = company.CompanyCode;
            }
		}
		#endregion
		/// <summary>
		/// 表存在变化,重新取数
		/// </summary>
		public override void RefreshDataSource()
		{
			// Resets the base list, then rebinds the editor to whatever CompanyList returns
			// afterwards.
			this.CompanyList = null;
			if (this.lkpCustomer != null)
			{
				this.lkpCustomer.Properties.DataSource = this.CompanyList;
				this.lkpCustomer.Refresh();
			}
		}
	}

	//多选公司
	public class MultiCompanyDialogHelper : BaseCompanyDialogHelper
	{  
		/// <summary>
		/// Returns SelectedCompanyList only on OK; any other result gives null.
		/// </summary>
		public System.Collections.Generic.List<OGCompany> Popup()
		{
			frmCompanyTreeDialog dialog = new frmCompanyTreeDialog(CompanyList);
			dialog.AllowMultiSelect = true;
			DialogResult dr = dialog.ShowDialog();
			if (dr == DialogResult.OK)
			{
				dialog.Dispose();
				return dialog.SelectedCompanyList;
			}
			else return null;

		}
	}
}
