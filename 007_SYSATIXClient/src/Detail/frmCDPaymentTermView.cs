/*
 * Shows one payment-term record in a small dialog with a payment-term box, a description box and
 * OK/Close buttons. A caller builds the form with the entity and an edit flag. When the form
 * loads, a record that is not yet saved gets its creator and last-updater fields filled from the
 * current user session. The controls, the entity type, the entity and the edit flag are then
 * passed to the inherited Binding call. OK closes the form with DialogResult.OK, and Close closes
 * it with DialogResult.None.
 */
using System; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 
 
using ALLATRO.UI.Controls; 
using DevExpress.XtraEditors; 
using ALLATRO.Persistence; 
using G2.Glob; 
using ALLATRO.Utils; 
using ALLATRO.UI; 
using G2.Session; 
using SYSATIX.Entity; 
 
namespace SYSATIX.Client.Detail { public class frmCDPaymentTermView : ALLATRO.UI.FormEx {
		/// <summary>
		/// Read only when the form loads, where it is passed to Binding as the edit flag.
		/// </summary>
		private bool enableEdit;
		/// <summary>
		/// While this is null, loading neither stamps audit fields nor calls Binding.
		/// </summary>
		private CDPaymentTermView entity;

        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelPaymentTerm;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtPaymentTerm;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;

        #region 构造方法
		/// <summary>
		/// Leaves Entity null, so the controls stay unbound unless Entity is set before the form
		/// loads.
		/// </summary>
		public frmCDPaymentTermView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent runs first so the controls exist; entity and flag are used only in
		/// OnLoadEx, so the properties can still replace them before the form is shown.
		/// </summary>
		public frmCDPaymentTermView(CDPaymentTermView entity,bool enableEdit)
		{
			InitializeComponent();		
			this.Entity = entity;
			EnableEdit = enableEdit;
		}
		#endregion

		#region 属性
		public bool EnableEdit
		{
			get { return enableEdit;}
			set { enableEdit = value;}
		}
		public CDPaymentTermView Entity
		{
			get { return entity;}
			set { entity = value;}
		}
        #endregion

    #region 方法
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Stamps a record only if it is not yet saved and a user session exists; a record
            // loaded from storage keeps its stored creator and update values.
            if (Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
                // Each field is written only if the entity's persistence info lists that property,
                // so an entity type without, say, CreateUserOffice simply skips that line.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                // DateTime.Now is read separately for the create and last-update stamps, so the
                // two values can differ by the time between the calls.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }
            // Comes after stamping, so the stamped values are already on the entity when it is
            // bound.
            if (Entity!=null)
                Binding(Controls , typeof(CDPaymentTermView), Entity, EnableEdit);
        }
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close so that a ShowDialog caller can read OK afterwards.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();

        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // Uses None, so a caller that tests for OK or Cancel sees neither result.
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        #endregion
        /// <summary>
        /// The labels and text boxes were created with the components container, so disposing it
        /// here releases them before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelPaymentTerm = new ALLATRO.UI.Controls.Label(this.components);
            this.labelDescription = new ALLATRO.UI.Controls.Label(this.components);
            this.txtPaymentTerm = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "621DAF70-82C1-4521-8227-0D0656189B98");
            this.cmdOk.Location = new System.Drawing.Point(353, 82);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "B5A936C2-E6BA-4405-B1CF-6935EA445B14");
            this.cmdClose.Location = new System.Drawing.Point(418, 82);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // labelPaymentTerm
            // 
            this.labelPaymentTerm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaymentTerm.Location = new System.Drawing.Point(10, 17);
            this.labelPaymentTerm.Name = "labelPaymentTerm";
            this.labelPaymentTerm.Size = new System.Drawing.Size(64, 16);
            this.labelPaymentTerm.TabIndex = 1;
            this.labelPaymentTerm.Text = "付款方式";
            this.labelPaymentTerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPaymentTerm
            // 
            this.txtPaymentTerm.AllowNullInput = true;
            this.txtPaymentTerm.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtPaymentTerm.EnterMoveNextControl = true;
            this.txtPaymentTerm.Location = new System.Drawing.Point(84, 12);
            this.txtPaymentTerm.MaxLength = 0;
            this.txtPaymentTerm.Name = "txtPaymentTerm";
            this.txtPaymentTerm.ReadOnly = false;
            this.txtPaymentTerm.Size = new System.Drawing.Size(160, 21);
            this.txtPaymentTerm.TabIndex = 2;
            this.txtPaymentTerm.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(394, 21);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ValidateGroup = null;
            // 
            // frmCDPaymentTermView
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Controls.Add(this.labelPaymentTerm);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.txtPaymentTerm);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "8B2AF797-9C60-4793-AC81-3AEB1A6598FA");
            this.Name = "frmCDPaymentTermView";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "查看付款方式定义";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
			};
}
