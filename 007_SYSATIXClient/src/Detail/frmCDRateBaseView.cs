/*
 * Shows one rate-base record in a dialog with a rate-base text box and a description text box. A
 * caller builds the form with the entity and an edit flag. When the form loads, a record that is
 * not yet saved gets its creator and last-updater fields filled from the current user session. The
 * controls, the entity type, the entity and the edit flag are then handed to the inherited Binding
 * call, so what the boxes show and whether they accept input depends on that call.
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
 
namespace SYSATIX.Client.Detail { public class frmCDRateBaseView : ALLATRO.UI.FormEx {
		/// <summary>
		/// Read only in OnLoadEx, where it is passed to Binding as the edit flag.
		/// </summary>
		private bool enableEdit;
		/// <summary>
		/// A null value makes loading skip both audit stamping and binding.
		/// </summary>
		private CDRateBaseView entity;

        private ALLATRO.UI.Controls.Label labelRateBase;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtRateBase;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;

        #region 构造方法
		/// <summary>
		/// Leaves Entity null, so the text boxes stay unbound unless Entity is set before the form
		/// loads.
		/// </summary>
		public frmCDRateBaseView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Controls are built first; the entity and flag only take effect when the form loads.
		/// </summary>
		public frmCDRateBaseView(CDRateBaseView entity,bool enableEdit)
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
		public CDRateBaseView Entity
		{
			get { return entity;}
			set { entity = value;}
		}
        #endregion

        #region 方法
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Applies only to a record not yet persisted and only when a user session exists, so a
            // stored record keeps its saved audit values.
            if (Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
                // Each write is guarded by the entity's persistence info, so an audit property
                // that the entity type lacks is skipped instead of being set.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                // The create and last-update times come from separate DateTime.Now calls and may
                // differ slightly.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }
            // Runs after stamping, so the entity already holds the audit values when it is bound.
            if (Entity!=null)
                Binding(Controls , typeof(CDRateBaseView), Entity, EnableEdit);
        }
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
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
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        #endregion
        /// <summary>
        /// Only the components container is released here; the labels and text boxes sit in
        /// Controls and are left to the base form's Dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDRateBaseView));
            this.labelRateBase = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtRateBase = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRateBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRateBase
            // 
            this.labelRateBase.AutoSize = false;
            this.labelRateBase.Location = new System.Drawing.Point(10, 17);
            this.labelRateBase.Name = "labelRateBase";
            this.labelRateBase.Size = new System.Drawing.Size(64, 16);
            this.labelRateBase.TabIndex = 1;
            this.labelRateBase.Text = "计算单位";
            this.labelRateBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRateBase);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtRateBase
            // 
            this.txtRateBase.Location = new System.Drawing.Point(84, 12);
            this.txtRateBase.Name = "txtRateBase";
            this.txtRateBase.Size = new System.Drawing.Size(160, 160);
            this.txtRateBase.TabIndex = 2;
            this.txtRateBase.ReadOnly = false;
            this.Controls.Add(this.txtRateBase);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            ((System.ComponentModel.ISupportInitialize)(this.txtRateBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmCDRateBaseView";
            this.Text = "查看费用单位";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
    };
}
