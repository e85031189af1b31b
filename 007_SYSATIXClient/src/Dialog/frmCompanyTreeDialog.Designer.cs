using System.Drawing;
namespace SYSATIX.Client.Dialog
{
	partial class frmCompanyTreeDialog
	{
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyTreeDialog));
            this.ctrlCompanyList1 = new SYSATIX.Client.Dialog.ctrlCompanyList();
            this.pnlQuickSelect = new ALLATRO.UI.Controls.Panel(this.components);
            this.cmdCustomer = new ALLATRO.UI.Controls.Button();
            this.cmdParentCompany = new ALLATRO.UI.Controls.Button();
            this.cmdSelCompany = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuickSelect)).BeginInit();
            this.pnlQuickSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlCompanyList1
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.ctrlCompanyList1, false);
            this.ctrlCompanyList1.CompanyList = ((ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGCompany>)(resources.GetObject("ctrlCompanyList1.CompanyList")));
            this.ctrlCompanyList1.DataSource = null;
            ALLATRO.UI.AuthorizProvider.SetDescription(this.ctrlCompanyList1, "");
            this.ctrlCompanyList1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ctrlCompanyList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCompanyList1.FilterValue = "";
            ALLATRO.UI.AuthorizProvider.SetID(this.ctrlCompanyList1, "D4D0C855-25C3-4D95-B12A-8B55B2BA71D3");
            this.ctrlCompanyList1.Location = new System.Drawing.Point(0, 0);
            this.ctrlCompanyList1.Name = "ctrlCompanyList1";
            ALLATRO.UI.AuthorizProvider.SetParent(this.ctrlCompanyList1, "");
            this.ctrlCompanyList1.ReadOnly = false;
            this.ctrlCompanyList1.RightEnable = true;
            this.ctrlCompanyList1.SelectedCompany = null;
            this.ctrlCompanyList1.Size = new System.Drawing.Size(396, 418);
            this.ctrlCompanyList1.TabIndex = 0;
            // 
            // pnlQuickSelect
            // 
            this.pnlQuickSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQuickSelect.Controls.Add(this.cmdCustomer);
            this.pnlQuickSelect.Controls.Add(this.cmdParentCompany);
            this.pnlQuickSelect.Controls.Add(this.cmdSelCompany);
            this.pnlQuickSelect.Location = new System.Drawing.Point(0, 41);
            this.pnlQuickSelect.Name = "pnlQuickSelect";
            this.pnlQuickSelect.Size = new System.Drawing.Size(396, 36);
            this.pnlQuickSelect.TabIndex = 49;
            this.pnlQuickSelect.Text = "panel1";
            // 
            // cmdCustomer
            // 
            this.cmdCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdCustomer, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdCustomer, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdCustomer, "60AB9BF8-ADFA-47CB-B535-20243C33E68E");
            this.cmdCustomer.Location = new System.Drawing.Point(167, 4);
            this.cmdCustomer.Name = "cmdCustomer";
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdCustomer, "");
            this.cmdCustomer.ReadOnly = false;
            this.cmdCustomer.RightEnable = true;
            this.cmdCustomer.Size = new System.Drawing.Size(80, 28);
            this.cmdCustomer.TabIndex = 2;
            this.cmdCustomer.Text = "零售客户";
            this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
            // 
            // cmdParentCompany
            // 
            this.cmdParentCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdParentCompany, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdParentCompany, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdParentCompany, "855A94EA-DFE8-42FE-BCCD-EE49252DCF6F");
            this.cmdParentCompany.Location = new System.Drawing.Point(5, 4);
            this.cmdParentCompany.Name = "cmdParentCompany";
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdParentCompany, "");
            this.cmdParentCompany.ReadOnly = false;
            this.cmdParentCompany.RightEnable = true;
            this.cmdParentCompany.Size = new System.Drawing.Size(75, 28);
            this.cmdParentCompany.TabIndex = 0;
            this.cmdParentCompany.Text = "上级单位";
            this.cmdParentCompany.Click += new System.EventHandler(this.cmdParentCompany_Click);
            // 
            // cmdSelCompany
            // 
            this.cmdSelCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdSelCompany, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdSelCompany, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdSelCompany, "E4281C77-181F-4E9C-A2A0-9BDE81767CD9");
            this.cmdSelCompany.Location = new System.Drawing.Point(86, 4);
            this.cmdSelCompany.Name = "cmdSelCompany";
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdSelCompany, "");
            this.cmdSelCompany.ReadOnly = false;
            this.cmdSelCompany.RightEnable = true;
            this.cmdSelCompany.Size = new System.Drawing.Size(75, 28);
            this.cmdSelCompany.TabIndex = 1;
            this.cmdSelCompany.Text = "本单位";
            this.cmdSelCompany.Click += new System.EventHandler(this.cmdSelCompany_Click);
            // 
            // frmCompanyTreeDialog
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            this.ClientSize = new System.Drawing.Size(396, 418);
            this.Controls.Add(this.pnlQuickSelect);
            this.Controls.Add(this.ctrlCompanyList1);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            ALLATRO.UI.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompanyTreeDialog";
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            this.Text = "选择客户";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuickSelect)).EndInit();
            this.pnlQuickSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
