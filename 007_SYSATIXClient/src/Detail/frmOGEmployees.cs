/*
 * Shows one BRAMENEX.Entity.OGEmployees record in a fixed two-column form of labelled editors, and
 * closes with a dialog result the caller can read. The caller supplies the entity and an edit
 * flag, either through the second constructor or through the Entity and EnableEdit properties,
 * before the form loads. On load, a record that is not yet persistent gets its create and
 * last-update audit attributes from the current user session. The entity is then handed to the
 * base Binding call together with the edit flag. After that, four lookup editors are filled from
 * their provider types, and the term-leader button is hooked to a search dialog.
 */
using System;


using System.ComponentModel;


using System.Drawing;


using System.Windows.Forms;

using System.Resources;





using DevExpress.XtraEditors;

using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Columns;




using G2.Glob;



using ALLATRO.Persistence;


using G2.Session;


using ALLATRO.UI;

using ALLATRO.UI.Controls;


using ALLATRO.UI.Provider;


using ALLATRO.Utils;




using SYSATIX.Entity;

using DevExpress.XtraEditors.Controls;

using SYSATIX.Client.Provider;

using SYSATIX.Client.Dialog;



namespace SYSATIX.Client.Detail

{
	/// <summary>
	/// Layout and controls are built entirely in InitializeComponent; the runtime behaviour lives
	/// in OnLoadEx and the button handlers.
	/// </summary>
	public class frmOGEmployees : ALLATRO.UI.FormEx

	{

		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;

		/// <summary>
		/// Read only by OnLoadEx, which passes it to Binding, so changing it after load has no
		/// effect through this class.
		/// </summary>
		private bool enableEdit;

		/// <summary>
		/// Stays null until the caller sets it; with a null entity, OnLoadEx skips both audit
		/// stamping and binding.
		/// </summary>
		private BRAMENEX.Entity.OGEmployees entity = null;

		private ALLATRO.UI.Controls.Label labelEmployeeID;
		private ALLATRO.UI.Controls.Label labelCompanyCode;
		private ALLATRO.UI.Controls.Label labelOfficeCode;
		private ALLATRO.UI.Controls.Label labelTermLeader;
		private ALLATRO.UI.Controls.Label labelName;
		private ALLATRO.UI.Controls.Label labelID;
		private ALLATRO.UI.Controls.Label labelTitle;
		private ALLATRO.UI.Controls.Label labelTitleOfCourtesy;
		private ALLATRO.UI.Controls.Label labelBirthDate;
		private ALLATRO.UI.Controls.Label labelAddress;
		private ALLATRO.UI.Controls.Label labelEMail;
		private ALLATRO.UI.Controls.Label labelPhoto;
		private ALLATRO.UI.Controls.Label labelMobile;
		private ALLATRO.UI.Controls.Label labelNotes;
		private ALLATRO.UI.Controls.Label labelExtension;
		private ALLATRO.UI.Controls.Label labelUserCode;
		private ALLATRO.UI.Controls.Label labelEducationLevel;
		private ALLATRO.UI.Controls.Label labelTechnicalLevel;
		private ALLATRO.UI.Controls.Label labelOUID;
		private ALLATRO.UI.Controls.Label labelEntryTime;
		private ALLATRO.UI.Controls.Label labelDepartureTme;
		private ALLATRO.UI.Controls.Label labelFamilyStatus;
		private ALLATRO.UI.Controls.Label labelPostsStatus;
		private ALLATRO.UI.Controls.Label labelStatus;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.Label labelApprovalUser;
		private ALLATRO.UI.Controls.Label labelApprovalDatetime;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.TextEdit txtEmployeeID;
		private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
		private ALLATRO.UI.Controls.LookUpEdit lkpOfficeCode;
		private ALLATRO.UI.Controls.ButtonEdit bteTermLeader;
		private ALLATRO.UI.Controls.TextEdit txtName;
		private ALLATRO.UI.Controls.TextEdit txtID;
		private ALLATRO.UI.Controls.LookUpEdit lkpTitle;
		private ALLATRO.UI.Controls.TextEdit txtTitleOfCourtesy;
		private ALLATRO.UI.Controls.DateEdit dteBirthDate;
		private ALLATRO.UI.Controls.TextEdit txtAddress;
		private ALLATRO.UI.Controls.TextEdit txtEMail;
		private ALLATRO.UI.Controls.TextEdit txtPhoto;
		private ALLATRO.UI.Controls.TextEdit txtMobile;
		private ALLATRO.UI.Controls.TextEdit txtNotes;
		private ALLATRO.UI.Controls.TextEdit txtExtension;
		private ALLATRO.UI.Controls.CheckEdit chkIsSystemUser;
		private ALLATRO.UI.Controls.TextEdit txtUserCode;
		private ALLATRO.UI.Controls.TextEdit txtEducationLevel;
		private ALLATRO.UI.Controls.LookUpEdit lkpTechnicalLevel;
		private ALLATRO.UI.Controls.TextEdit txtOUID;
		private ALLATRO.UI.Controls.DateEdit dteEntryTime;
		private ALLATRO.UI.Controls.DateEdit dteDepartureTme;
		private ALLATRO.UI.Controls.TextEdit txtFamilyStatus;
		private ALLATRO.UI.Controls.TextEdit txtPostsStatus;
		private ALLATRO.UI.Controls.TextEdit txtStatus;
		private ALLATRO.UI.Controls.MemoEdit memRemark;
		private ALLATRO.UI.Controls.TextEdit txtApprovalUser;
		private ALLATRO.UI.Controls.DateEdit dteApprovalDatetime;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Leaves Entity null, so the Entity property must be set before the form is shown, or
		/// nothing is bound.
		/// </summary>
		public frmOGEmployees()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Both values are stored before load, which is when OnLoadEx reads them.
		/// </summary>
		public frmOGEmployees(BRAMENEX.Entity.OGEmployees entity, bool enableEdit)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            this.Entity = entity;
            EnableEdit = enableEdit;
		}

		public bool EnableEdit
		{
			get
			{
				return enableEdit;				
			}
			set
			{
				enableEdit = value;
			}			
		}

		public BRAMENEX.Entity.OGEmployees Entity
		{
			get
			{
				return entity;
			}
			set
			{
				entity = value;
			}
		}

        /// <summary>
        /// Runs the base load first, then stamps, binds, fills lookups and wires events, in that
        /// order.
        /// </summary>
        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);
            // Persistent records keep their stored audit values, and without a user session
            // nothing is stamped. Each attribute is written only if the entity's persistence info
            // lists it, so entity types lacking a column are not touched. DateTime.Now is read
            // separately for the create and update times, so the two can differ slightly.
            if (Entity != null && !Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession()!=null)
            {
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }
            // Binding runs after the stamping, so the entity it receives already carries the
            // session user and times.
            if (Entity != null)
                Binding(Controls, typeof(BRAMENEX.Entity.OGEmployees), Entity, EnableEdit);

             // Each lookup editor gets its list from the provider type named here; the same two
             // true flags are passed for all four editors.
             BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), lkpCompanyCode, true, true);

             BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOfficeProvider), lkpOfficeCode, true, true);

             BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGTitleProvider), lkpTitle, true, true);

             BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGTechnicalLevelProvider), lkpTechnicalLevel, true, true);

             // The handler is attached here, not in InitializeComponent, so the term-leader button
             // has no handler until the form loads.
             bteTermLeader.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteTermLeader_ButtonClick);

        }


 
        /// <summary>
        /// DialogResult is set before Close so the caller of ShowDialog receives OK.
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

		private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This is the handler wired to the close button; it sets DialogResult to None rather than
        /// OK.
        /// </summary>
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.None;
            Close();
        }



		#region 相关参照实体设置

        /// <summary>
        /// Protected virtual, so a derived form can replace how the term leader is picked.
        /// </summary>
        protected virtual void bteTermLeader_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog's return value is cast straight to OGEmployees; a null result is treated
            // as no selection.
            BRAMENEX.Entity.OGEmployees entity = (BRAMENEX.Entity.OGEmployees)SearchDialog.ShowDialog(typeof(SYSATIX.Client.Dialog.frmOGEmployeesDialog));
            // When nothing is chosen, the editor keeps its previous value and the hook is not
            // called.
            if (entity != null)
            {
                ((ALLATRO.UI.Controls.ButtonEdit)sender).EditValue = entity.EmployeeID;
                // Called after the editor value has been replaced with the chosen EmployeeID, so
                // the hook sees the updated editor.
                this.OnAfterSelectedReferenceEntity(entity);
            }
        }

		#endregion





		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form disposes its own controls after this class has released its container.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources =

				new System.ComponentModel.ComponentResourceManager(typeof(frmOGEmployees));

            this.cmdOk = new ALLATRO.UI.Controls.Button();

            this.cmdClose = new ALLATRO.UI.Controls.Button();

			this.labelEmployeeID = new ALLATRO.UI.Controls.Label();

			this.labelCompanyCode = new ALLATRO.UI.Controls.Label();

			this.labelOfficeCode = new ALLATRO.UI.Controls.Label();

			this.labelTermLeader = new ALLATRO.UI.Controls.Label();

			this.labelName = new ALLATRO.UI.Controls.Label();

			this.labelID = new ALLATRO.UI.Controls.Label();

			this.labelTitle = new ALLATRO.UI.Controls.Label();

			this.labelTitleOfCourtesy = new ALLATRO.UI.Controls.Label();

			this.labelBirthDate = new ALLATRO.UI.Controls.Label();

			this.labelAddress = new ALLATRO.UI.Controls.Label();

			this.labelEMail = new ALLATRO.UI.Controls.Label();

			this.labelPhoto = new ALLATRO.UI.Controls.Label();

			this.labelMobile = new ALLATRO.UI.Controls.Label();

			this.labelNotes = new ALLATRO.UI.Controls.Label();

			this.labelExtension = new ALLATRO.UI.Controls.Label();

			this.labelUserCode = new ALLATRO.UI.Controls.Label();

			this.labelEducationLevel = new ALLATRO.UI.Controls.Label();

			this.labelTechnicalLevel = new ALLATRO.UI.Controls.Label();

			this.labelOUID = new ALLATRO.UI.Controls.Label();

			this.labelEntryTime = new ALLATRO.UI.Controls.Label();

			this.labelDepartureTme = new ALLATRO.UI.Controls.Label();

			this.labelFamilyStatus = new ALLATRO.UI.Controls.Label();

			this.labelPostsStatus = new ALLATRO.UI.Controls.Label();

			this.labelStatus = new ALLATRO.UI.Controls.Label();

			this.labelRemark = new ALLATRO.UI.Controls.Label();

			this.labelApprovalUser = new ALLATRO.UI.Controls.Label();

			this.labelApprovalDatetime = new ALLATRO.UI.Controls.Label();

			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();

			this.labelCreateUser = new ALLATRO.UI.Controls.Label();

			this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();

			this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();

			this.txtEmployeeID = new ALLATRO.UI.Controls.TextEdit();

            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();

            this.lkpOfficeCode = new ALLATRO.UI.Controls.LookUpEdit();

			this.bteTermLeader = new ALLATRO.UI.Controls.ButtonEdit();

			this.txtName = new ALLATRO.UI.Controls.TextEdit();

			this.txtID = new ALLATRO.UI.Controls.TextEdit();

            this.lkpTitle = new ALLATRO.UI.Controls.LookUpEdit();

			this.txtTitleOfCourtesy = new ALLATRO.UI.Controls.TextEdit();

			this.dteBirthDate = new ALLATRO.UI.Controls.DateEdit();

			this.txtAddress = new ALLATRO.UI.Controls.TextEdit();

			this.txtEMail = new ALLATRO.UI.Controls.TextEdit();

			this.txtPhoto = new ALLATRO.UI.Controls.TextEdit();

			this.txtMobile = new ALLATRO.UI.Controls.TextEdit();

			this.txtNotes = new ALLATRO.UI.Controls.TextEdit();

			this.txtExtension = new ALLATRO.UI.Controls.TextEdit();

			this.chkIsSystemUser = new ALLATRO.UI.Controls.CheckEdit();

			this.txtUserCode = new ALLATRO.UI.Controls.TextEdit();

			this.txtEducationLevel = new ALLATRO.UI.Controls.TextEdit();

            this.lkpTechnicalLevel = new ALLATRO.UI.Controls.LookUpEdit();

			this.txtOUID = new ALLATRO.UI.Controls.TextEdit();

			this.dteEntryTime = new ALLATRO.UI.Controls.DateEdit();

			this.dteDepartureTme = new ALLATRO.UI.Controls.DateEdit();

			this.txtFamilyStatus = new ALLATRO.UI.Controls.TextEdit();

			this.txtPostsStatus = new ALLATRO.UI.Controls.TextEdit();

			this.txtStatus = new ALLATRO.UI.Controls.TextEdit();

			this.memRemark = new ALLATRO.UI.Controls.MemoEdit();

			this.txtApprovalUser = new ALLATRO.UI.Controls.TextEdit();

			this.dteApprovalDatetime = new ALLATRO.UI.Controls.DateEdit();

			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();

			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();

			this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();

			this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();

			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeID.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.lkpOfficeCode.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.bteTermLeader.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.lkpTitle.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtTitleOfCourtesy.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.dteBirthDate.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtPhoto.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtExtension.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.chkIsSystemUser.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtEducationLevel.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.lkpTechnicalLevel.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtOUID.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.dteEntryTime.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.dteDepartureTme.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtFamilyStatus.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtPostsStatus.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtApprovalUser.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.dteApprovalDatetime.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();

			this.SuspendLayout();

			// 

			// labelEmployeeID

			// 

			this.labelEmployeeID.AutoSize = false;

			this.labelEmployeeID.Location = new System.Drawing.Point(10, 17);

			this.labelEmployeeID.Name = "labelEmployeeID";

			this.labelEmployeeID.Size = new System.Drawing.Size(112, 16);

			this.labelEmployeeID.TabIndex = 1;

			this.labelEmployeeID.Text = "员工代码";

			this.labelEmployeeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelEmployeeID);

			// 

			// labelCompanyCode

			// 

			this.labelCompanyCode.AutoSize = false;

			this.labelCompanyCode.Location = new System.Drawing.Point(292, 17);

			this.labelCompanyCode.Name = "labelCompanyCode";

			this.labelCompanyCode.Size = new System.Drawing.Size(112, 16);

			this.labelCompanyCode.TabIndex = 3;

			this.labelCompanyCode.Text = "所属公司代码";

			this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelCompanyCode);

			// 

			// labelOfficeCode

			// 

			this.labelOfficeCode.AutoSize = false;

			this.labelOfficeCode.Location = new System.Drawing.Point(10, 39);

			this.labelOfficeCode.Name = "labelOfficeCode";

			this.labelOfficeCode.Size = new System.Drawing.Size(112, 16);

			this.labelOfficeCode.TabIndex = 5;

			this.labelOfficeCode.Text = "所属部门";

			this.labelOfficeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelOfficeCode);

			// 

			// labelTermLeader

			// 

			this.labelTermLeader.AutoSize = false;

			this.labelTermLeader.Location = new System.Drawing.Point(292, 39);

			this.labelTermLeader.Name = "labelTermLeader";

			this.labelTermLeader.Size = new System.Drawing.Size(112, 16);

			this.labelTermLeader.TabIndex = 7;

			this.labelTermLeader.Text = "主管经理";

			this.labelTermLeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelTermLeader);

			// 

			// labelName

			// 

			this.labelName.AutoSize = false;

			this.labelName.Location = new System.Drawing.Point(10, 61);

			this.labelName.Name = "labelName";

			this.labelName.Size = new System.Drawing.Size(112, 16);

			this.labelName.TabIndex = 9;

			this.labelName.Text = "姓名";

			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelName);

			// 

			// labelID

			// 

			this.labelID.AutoSize = false;

			this.labelID.Location = new System.Drawing.Point(292, 61);

			this.labelID.Name = "labelID";

			this.labelID.Size = new System.Drawing.Size(112, 16);

			this.labelID.TabIndex = 11;

			this.labelID.Text = "身份证号";

			this.labelID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelID);

			// 

			// labelTitle

			// 

			this.labelTitle.AutoSize = false;

			this.labelTitle.Location = new System.Drawing.Point(10, 83);

			this.labelTitle.Name = "labelTitle";

			this.labelTitle.Size = new System.Drawing.Size(112, 16);

			this.labelTitle.TabIndex = 13;

			this.labelTitle.Text = "职务";

			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelTitle);

			// 

			// labelTitleOfCourtesy

			// 

			this.labelTitleOfCourtesy.AutoSize = false;

			this.labelTitleOfCourtesy.Location = new System.Drawing.Point(292, 83);

			this.labelTitleOfCourtesy.Name = "labelTitleOfCourtesy";

			this.labelTitleOfCourtesy.Size = new System.Drawing.Size(112, 16);

			this.labelTitleOfCourtesy.TabIndex = 15;

			this.labelTitleOfCourtesy.Text = "称呼";

			this.labelTitleOfCourtesy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelTitleOfCourtesy);

			// 

			// labelBirthDate

			// 

			this.labelBirthDate.AutoSize = false;

			this.labelBirthDate.Location = new System.Drawing.Point(10, 105);

			this.labelBirthDate.Name = "labelBirthDate";

			this.labelBirthDate.Size = new System.Drawing.Size(112, 16);

			this.labelBirthDate.TabIndex = 17;

			this.labelBirthDate.Text = "生日";

			this.labelBirthDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelBirthDate);

			// 

			// labelAddress

			// 

			this.labelAddress.AutoSize = false;

			this.labelAddress.Location = new System.Drawing.Point(292, 105);

			this.labelAddress.Name = "labelAddress";

			this.labelAddress.Size = new System.Drawing.Size(112, 16);

			this.labelAddress.TabIndex = 19;

			this.labelAddress.Text = "家庭住址";

			this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelAddress);

			// 

			// labelEMail

			// 

			this.labelEMail.AutoSize = false;

			this.labelEMail.Location = new System.Drawing.Point(10, 127);

			this.labelEMail.Name = "labelEMail";

			this.labelEMail.Size = new System.Drawing.Size(112, 16);

			this.labelEMail.TabIndex = 21;

			this.labelEMail.Text = "电子邮件";

			this.labelEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelEMail);

			// 

			// labelPhoto

			// 

			this.labelPhoto.AutoSize = false;

			this.labelPhoto.Location = new System.Drawing.Point(292, 127);

			this.labelPhoto.Name = "labelPhoto";

			this.labelPhoto.Size = new System.Drawing.Size(112, 16);

			this.labelPhoto.TabIndex = 23;

			this.labelPhoto.Text = "电话";

			this.labelPhoto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelPhoto);

			// 

			// labelMobile

			// 

			this.labelMobile.AutoSize = false;

			this.labelMobile.Location = new System.Drawing.Point(10, 149);

			this.labelMobile.Name = "labelMobile";

			this.labelMobile.Size = new System.Drawing.Size(112, 16);

			this.labelMobile.TabIndex = 25;

			this.labelMobile.Text = "移动电话";

			this.labelMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelMobile);

			// 

			// labelNotes

			// 

			this.labelNotes.AutoSize = false;

			this.labelNotes.Location = new System.Drawing.Point(292, 149);

			this.labelNotes.Name = "labelNotes";

			this.labelNotes.Size = new System.Drawing.Size(112, 16);

			this.labelNotes.TabIndex = 27;

			this.labelNotes.Text = "联系地址";

			this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelNotes);

			// 

			// labelExtension

			// 

			this.labelExtension.AutoSize = false;

			this.labelExtension.Location = new System.Drawing.Point(10, 171);

			this.labelExtension.Name = "labelExtension";

			this.labelExtension.Size = new System.Drawing.Size(112, 16);

			this.labelExtension.TabIndex = 29;

			this.labelExtension.Text = "兴趣";

			this.labelExtension.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelExtension);

			// 

			// labelUserCode

			// 

			this.labelUserCode.AutoSize = false;

			this.labelUserCode.Location = new System.Drawing.Point(10, 193);

			this.labelUserCode.Name = "labelUserCode";

			this.labelUserCode.Size = new System.Drawing.Size(112, 16);

			this.labelUserCode.TabIndex = 33;

			this.labelUserCode.Text = "系统用户代码";

			this.labelUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelUserCode);

			// 

			// labelEducationLevel

			// 

			this.labelEducationLevel.AutoSize = false;

			this.labelEducationLevel.Location = new System.Drawing.Point(292, 193);

			this.labelEducationLevel.Name = "labelEducationLevel";

			this.labelEducationLevel.Size = new System.Drawing.Size(112, 16);

			this.labelEducationLevel.TabIndex = 35;

			this.labelEducationLevel.Text = "学历";

			this.labelEducationLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelEducationLevel);

			// 

			// labelTechnicalLevel

			// 

			this.labelTechnicalLevel.AutoSize = false;

			this.labelTechnicalLevel.Location = new System.Drawing.Point(10, 215);

			this.labelTechnicalLevel.Name = "labelTechnicalLevel";

			this.labelTechnicalLevel.Size = new System.Drawing.Size(112, 16);

			this.labelTechnicalLevel.TabIndex = 37;

			this.labelTechnicalLevel.Text = "技术职称";

			this.labelTechnicalLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelTechnicalLevel);

			// 

			// labelOUID

			// 

			this.labelOUID.AutoSize = false;

			this.labelOUID.Location = new System.Drawing.Point(292, 215);

			this.labelOUID.Name = "labelOUID";

			this.labelOUID.Size = new System.Drawing.Size(112, 16);

			this.labelOUID.TabIndex = 39;

			this.labelOUID.Text = "OUID";

			this.labelOUID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelOUID);

			// 

			// labelEntryTime

			// 

			this.labelEntryTime.AutoSize = false;

			this.labelEntryTime.Location = new System.Drawing.Point(10, 237);

			this.labelEntryTime.Name = "labelEntryTime";

			this.labelEntryTime.Size = new System.Drawing.Size(112, 16);

			this.labelEntryTime.TabIndex = 41;

			this.labelEntryTime.Text = "入职时间";

			this.labelEntryTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelEntryTime);

			// 

			// labelDepartureTme

			// 

			this.labelDepartureTme.AutoSize = false;

			this.labelDepartureTme.Location = new System.Drawing.Point(292, 237);

			this.labelDepartureTme.Name = "labelDepartureTme";

			this.labelDepartureTme.Size = new System.Drawing.Size(112, 16);

			this.labelDepartureTme.TabIndex = 43;

			this.labelDepartureTme.Text = "离职时间";

			this.labelDepartureTme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelDepartureTme);

			// 

			// labelFamilyStatus

			// 

			this.labelFamilyStatus.AutoSize = false;

			this.labelFamilyStatus.Location = new System.Drawing.Point(10, 259);

			this.labelFamilyStatus.Name = "labelFamilyStatus";

			this.labelFamilyStatus.Size = new System.Drawing.Size(112, 16);

			this.labelFamilyStatus.TabIndex = 45;

			this.labelFamilyStatus.Text = "家庭状况";

			this.labelFamilyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelFamilyStatus);

			// 

			// labelPostsStatus

			// 

			this.labelPostsStatus.AutoSize = false;

			this.labelPostsStatus.Location = new System.Drawing.Point(292, 259);

			this.labelPostsStatus.Name = "labelPostsStatus";

			this.labelPostsStatus.Size = new System.Drawing.Size(112, 16);

			this.labelPostsStatus.TabIndex = 47;

			this.labelPostsStatus.Text = "在职状态";

			this.labelPostsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelPostsStatus);

			// 

			// labelStatus

			// 

			this.labelStatus.AutoSize = false;

			this.labelStatus.Location = new System.Drawing.Point(10, 281);

			this.labelStatus.Name = "labelStatus";

			this.labelStatus.Size = new System.Drawing.Size(112, 16);

			this.labelStatus.TabIndex = 49;

			this.labelStatus.Text = "数据状态";

			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelStatus);

			// 

			// labelRemark

			// 

			this.labelRemark.AutoSize = false;

			this.labelRemark.Location = new System.Drawing.Point(10, 303);

			this.labelRemark.Name = "labelRemark";

			this.labelRemark.Size = new System.Drawing.Size(112, 16);

			this.labelRemark.TabIndex = 51;

			this.labelRemark.Text = "备注";

			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelRemark);

			// 

			// labelApprovalUser

			// 

			this.labelApprovalUser.AutoSize = false;

			this.labelApprovalUser.Location = new System.Drawing.Point(10, 347);

			this.labelApprovalUser.Name = "labelApprovalUser";

			this.labelApprovalUser.Size = new System.Drawing.Size(112, 16);

			this.labelApprovalUser.TabIndex = 53;

			this.labelApprovalUser.Text = "审核人";

			this.labelApprovalUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelApprovalUser);

			// 

			// labelApprovalDatetime

			// 

			this.labelApprovalDatetime.AutoSize = false;

			this.labelApprovalDatetime.Location = new System.Drawing.Point(292, 347);

			this.labelApprovalDatetime.Name = "labelApprovalDatetime";

			this.labelApprovalDatetime.Size = new System.Drawing.Size(112, 16);

			this.labelApprovalDatetime.TabIndex = 55;

			this.labelApprovalDatetime.Text = "审核日期";

			this.labelApprovalDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelApprovalDatetime);

			// 

			// labelCreateDatetime

			// 

			this.labelCreateDatetime.AutoSize = false;

			this.labelCreateDatetime.Location = new System.Drawing.Point(10, 369);

			this.labelCreateDatetime.Name = "labelCreateDatetime";

			this.labelCreateDatetime.Size = new System.Drawing.Size(112, 16);

			this.labelCreateDatetime.TabIndex = 57;

			this.labelCreateDatetime.Text = "创建日期";

			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelCreateDatetime);

			// 

			// labelCreateUser

			// 

			this.labelCreateUser.AutoSize = false;

			this.labelCreateUser.Location = new System.Drawing.Point(292, 369);

			this.labelCreateUser.Name = "labelCreateUser";

			this.labelCreateUser.Size = new System.Drawing.Size(112, 16);

			this.labelCreateUser.TabIndex = 59;

			this.labelCreateUser.Text = "创建用户";

			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelCreateUser);

			// 

			// labelLastUpdateDatetime

			// 

			this.labelLastUpdateDatetime.AutoSize = false;

			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(10, 391);

			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";

			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(112, 16);

			this.labelLastUpdateDatetime.TabIndex = 61;

			this.labelLastUpdateDatetime.Text = "修改日期";

			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelLastUpdateDatetime);

			// 

			// labelLastUpdateUser

			// 

			this.labelLastUpdateUser.AutoSize = false;

			this.labelLastUpdateUser.Location = new System.Drawing.Point(292, 391);

			this.labelLastUpdateUser.Name = "labelLastUpdateUser";

			this.labelLastUpdateUser.Size = new System.Drawing.Size(112, 16);

			this.labelLastUpdateUser.TabIndex = 63;

			this.labelLastUpdateUser.Text = "修改用户";

			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.Controls.Add(this.labelLastUpdateUser);

			// 

			// txtEmployeeID

			// 

			this.txtEmployeeID.Location = new System.Drawing.Point(132, 12);

			this.txtEmployeeID.Name = "txtEmployeeID";

			this.txtEmployeeID.Size = new System.Drawing.Size(160, 160);

			this.txtEmployeeID.TabIndex = 2;

			this.txtEmployeeID.ReadOnly = false;

			this.Controls.Add(this.txtEmployeeID);

			// 

			// lkpCompanyCode

			// 

			this.lkpCompanyCode.Location = new System.Drawing.Point(414, 12);

			this.lkpCompanyCode.Name = "lkpCompanyCode";

			this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);

			this.lkpCompanyCode.TabIndex = 4;

            this.lkpCompanyCode.ReadOnly = false;

			this.Controls.Add(this.lkpCompanyCode);

			// 

			// lkpOfficeCode

			// 

			this.lkpOfficeCode.Location = new System.Drawing.Point(132, 34);

			this.lkpOfficeCode.Name = "lkpOfficeCode";

			this.lkpOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.lkpOfficeCode.Size = new System.Drawing.Size(160, 160);

			this.lkpOfficeCode.TabIndex = 6;

            this.lkpOfficeCode.ReadOnly = false;

			this.Controls.Add(this.lkpOfficeCode);

			// 

			// bteTermLeader

			// 

			this.bteTermLeader.Location = new System.Drawing.Point(414, 34);

			this.bteTermLeader.Name = "bteTermLeader";

			this.bteTermLeader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton()});

			this.bteTermLeader.Size = new System.Drawing.Size(160, 160);

			this.bteTermLeader.TabIndex = 8;

            this.bteTermLeader.ReadOnly = false;

			this.Controls.Add(this.bteTermLeader);

			// 

			// txtName

			// 

			this.txtName.Location = new System.Drawing.Point(132, 56);

			this.txtName.Name = "txtName";

			this.txtName.Size = new System.Drawing.Size(160, 160);

			this.txtName.TabIndex = 10;

			this.txtName.ReadOnly = false;

			this.Controls.Add(this.txtName);

			// 

			// txtID

			// 

			this.txtID.Location = new System.Drawing.Point(414, 56);

			this.txtID.Name = "txtID";

			this.txtID.Size = new System.Drawing.Size(160, 160);

			this.txtID.TabIndex = 12;

			this.txtID.ReadOnly = false;

			this.Controls.Add(this.txtID);

			// 

			// lkpTitle

			// 

			this.lkpTitle.Location = new System.Drawing.Point(132, 78);

			this.lkpTitle.Name = "lkpTitle";

			this.lkpTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.lkpTitle.Size = new System.Drawing.Size(160, 160);

			this.lkpTitle.TabIndex = 14;

            this.lkpTitle.ReadOnly = false;

			this.Controls.Add(this.lkpTitle);

			// 

			// txtTitleOfCourtesy

			// 

			this.txtTitleOfCourtesy.Location = new System.Drawing.Point(414, 78);

			this.txtTitleOfCourtesy.Name = "txtTitleOfCourtesy";

			this.txtTitleOfCourtesy.Size = new System.Drawing.Size(160, 160);

			this.txtTitleOfCourtesy.TabIndex = 16;

			this.txtTitleOfCourtesy.ReadOnly = false;

			this.Controls.Add(this.txtTitleOfCourtesy);

			// 

			// dteBirthDate

			// 

			this.dteBirthDate.Location = new System.Drawing.Point(132, 100);

			this.dteBirthDate.Name = "dteBirthDate";

			this.dteBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.dteBirthDate.Size = new System.Drawing.Size(160, 160);

			this.dteBirthDate.TabIndex = 18;

			this.dteBirthDate.ReadOnly = false;

			this.Controls.Add(this.dteBirthDate);

			// 

			// txtAddress

			// 

			this.txtAddress.Location = new System.Drawing.Point(414, 100);

			this.txtAddress.Name = "txtAddress";

			this.txtAddress.Size = new System.Drawing.Size(160, 160);

			this.txtAddress.TabIndex = 20;

			this.txtAddress.ReadOnly = false;

			this.Controls.Add(this.txtAddress);

			// 

			// txtEMail

			// 

			this.txtEMail.Location = new System.Drawing.Point(132, 122);

			this.txtEMail.Name = "txtEMail";

			this.txtEMail.Size = new System.Drawing.Size(160, 160);

			this.txtEMail.TabIndex = 22;

			this.txtEMail.ReadOnly = false;

			this.Controls.Add(this.txtEMail);

			// 

			// txtPhoto

			// 

			this.txtPhoto.Location = new System.Drawing.Point(414, 122);

			this.txtPhoto.Name = "txtPhoto";

			this.txtPhoto.Size = new System.Drawing.Size(160, 160);

			this.txtPhoto.TabIndex = 24;

			this.txtPhoto.ReadOnly = false;

			this.Controls.Add(this.txtPhoto);

			// 

			// txtMobile

			// 

			this.txtMobile.Location = new System.Drawing.Point(132, 144);

			this.txtMobile.Name = "txtMobile";

			this.txtMobile.Size = new System.Drawing.Size(160, 160);

			this.txtMobile.TabIndex = 26;

			this.txtMobile.ReadOnly = false;

			this.Controls.Add(this.txtMobile);

			// 

			// txtNotes

			// 

			this.txtNotes.Location = new System.Drawing.Point(414, 144);

			this.txtNotes.Name = "txtNotes";

			this.txtNotes.Size = new System.Drawing.Size(160, 160);

			this.txtNotes.TabIndex = 28;

			this.txtNotes.ReadOnly = false;

			this.Controls.Add(this.txtNotes);

			// 

			// txtExtension

			// 

			this.txtExtension.Location = new System.Drawing.Point(132, 166);

			this.txtExtension.Name = "txtExtension";

			this.txtExtension.Size = new System.Drawing.Size(160, 160);

			this.txtExtension.TabIndex = 30;

			this.txtExtension.ReadOnly = false;

			this.Controls.Add(this.txtExtension);

			// 

			// chkIsSystemUser

			// 

			this.chkIsSystemUser.Location = new System.Drawing.Point(414, 166);

			this.chkIsSystemUser.Name = "chkIsSystemUser";

			this.chkIsSystemUser.Properties.Caption = "是系统操作用户";

			this.chkIsSystemUser.Size = new System.Drawing.Size(160, 160);

			this.chkIsSystemUser.TabIndex = 32;

			this.chkIsSystemUser.Text = "是系统操作用户";

			this.chkIsSystemUser.ReadOnly = false;

			this.Controls.Add(this.chkIsSystemUser);

			// 

			// txtUserCode

			// 

			this.txtUserCode.Location = new System.Drawing.Point(132, 188);

			this.txtUserCode.Name = "txtUserCode";

			this.txtUserCode.Size = new System.Drawing.Size(160, 160);

			this.txtUserCode.TabIndex = 34;

			this.txtUserCode.ReadOnly = false;

			this.Controls.Add(this.txtUserCode);

			// 

			// txtEducationLevel

			// 

			this.txtEducationLevel.Location = new System.Drawing.Point(414, 188);

			this.txtEducationLevel.Name = "txtEducationLevel";

			this.txtEducationLevel.Size = new System.Drawing.Size(160, 160);

			this.txtEducationLevel.TabIndex = 36;

			this.txtEducationLevel.ReadOnly = false;

			this.Controls.Add(this.txtEducationLevel);

			// 

			// lkpTechnicalLevel

			// 

			this.lkpTechnicalLevel.Location = new System.Drawing.Point(132, 210);

			this.lkpTechnicalLevel.Name = "lkpTechnicalLevel";

			this.lkpTechnicalLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.lkpTechnicalLevel.Size = new System.Drawing.Size(160, 160);

			this.lkpTechnicalLevel.TabIndex = 38;

            this.lkpTechnicalLevel.ReadOnly = false;

			this.Controls.Add(this.lkpTechnicalLevel);

			// 

			// txtOUID

			// 

			this.txtOUID.Location = new System.Drawing.Point(414, 210);

			this.txtOUID.Name = "txtOUID";

			this.txtOUID.Size = new System.Drawing.Size(160, 160);

			this.txtOUID.TabIndex = 40;

			this.txtOUID.ReadOnly = false;

			this.Controls.Add(this.txtOUID);

			// 

			// dteEntryTime

			// 

			this.dteEntryTime.Location = new System.Drawing.Point(132, 232);

			this.dteEntryTime.Name = "dteEntryTime";

			this.dteEntryTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.dteEntryTime.Size = new System.Drawing.Size(160, 160);

			this.dteEntryTime.TabIndex = 42;

			this.dteEntryTime.ReadOnly = false;

			this.Controls.Add(this.dteEntryTime);

			// 

			// dteDepartureTme

			// 

			this.dteDepartureTme.Location = new System.Drawing.Point(414, 232);

			this.dteDepartureTme.Name = "dteDepartureTme";

			this.dteDepartureTme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.dteDepartureTme.Size = new System.Drawing.Size(160, 160);

			this.dteDepartureTme.TabIndex = 44;

			this.dteDepartureTme.ReadOnly = false;

			this.Controls.Add(this.dteDepartureTme);

			// 

			// txtFamilyStatus

			// 

			this.txtFamilyStatus.Location = new System.Drawing.Point(132, 254);

			this.txtFamilyStatus.Name = "txtFamilyStatus";

			this.txtFamilyStatus.Size = new System.Drawing.Size(160, 160);

			this.txtFamilyStatus.TabIndex = 46;

			this.txtFamilyStatus.ReadOnly = false;

			this.Controls.Add(this.txtFamilyStatus);

			// 

			// txtPostsStatus

			// 

			this.txtPostsStatus.Location = new System.Drawing.Point(414, 254);

			this.txtPostsStatus.Name = "txtPostsStatus";

			this.txtPostsStatus.Size = new System.Drawing.Size(160, 160);

			this.txtPostsStatus.TabIndex = 48;

			this.txtPostsStatus.ReadOnly = false;

			this.Controls.Add(this.txtPostsStatus);

			// 

			// txtStatus

			// 

			this.txtStatus.Location = new System.Drawing.Point(132, 276);

			this.txtStatus.Name = "txtStatus";

			this.txtStatus.Size = new System.Drawing.Size(160, 160);

			this.txtStatus.TabIndex = 50;

			this.txtStatus.ReadOnly = false;

			this.Controls.Add(this.txtStatus);

			// 

			// memRemark

			// 

			this.memRemark.Location = new System.Drawing.Point(132, 298);

			this.memRemark.Name = "memRemark";

			this.memRemark.Size = new System.Drawing.Size(442, 43);

			this.memRemark.TabIndex = 52;

			this.memRemark.ReadOnly = false;

			this.Controls.Add(this.memRemark);

			// 

			// txtApprovalUser

			// 

			this.txtApprovalUser.Location = new System.Drawing.Point(132, 342);

			this.txtApprovalUser.Name = "txtApprovalUser";

			this.txtApprovalUser.Size = new System.Drawing.Size(160, 160);

			this.txtApprovalUser.TabIndex = 54;

			this.txtApprovalUser.ReadOnly = false;

			this.Controls.Add(this.txtApprovalUser);

			// 

			// dteApprovalDatetime

			// 

			this.dteApprovalDatetime.Location = new System.Drawing.Point(414, 342);

			this.dteApprovalDatetime.Name = "dteApprovalDatetime";

			this.dteApprovalDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.dteApprovalDatetime.Size = new System.Drawing.Size(160, 160);

			this.dteApprovalDatetime.TabIndex = 56;

			this.dteApprovalDatetime.ReadOnly = false;

			this.Controls.Add(this.dteApprovalDatetime);

			// 

			// dteCreateDatetime

			// 

			this.dteCreateDatetime.Location = new System.Drawing.Point(132, 364);

			this.dteCreateDatetime.Name = "dteCreateDatetime";

			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);

			this.dteCreateDatetime.TabIndex = 58;

			this.dteCreateDatetime.ReadOnly = true;

			this.Controls.Add(this.dteCreateDatetime);

			// 

			// txtCreateUser

			// 

			this.txtCreateUser.Location = new System.Drawing.Point(414, 364);

			this.txtCreateUser.Name = "txtCreateUser";

			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);

			this.txtCreateUser.TabIndex = 60;

			this.txtCreateUser.ReadOnly = true;

			this.Controls.Add(this.txtCreateUser);

			// 

			// dteLastUpdateDatetime

			// 

			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(132, 386);

			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";

			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);

			this.dteLastUpdateDatetime.TabIndex = 62;

			this.dteLastUpdateDatetime.ReadOnly = true;

			this.Controls.Add(this.dteLastUpdateDatetime);

			// 

			// txtLastUpdateUser

			// 

			this.txtLastUpdateUser.Location = new System.Drawing.Point(414, 386);

			this.txtLastUpdateUser.Name = "txtLastUpdateUser";

			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);

			this.txtLastUpdateUser.TabIndex = 64;

			this.txtLastUpdateUser.ReadOnly = true;

			this.Controls.Add(this.txtLastUpdateUser);

			// 

			// cmdOk

			// 

			this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

			this.AuthorizProvider.SetAuthorizable(this.cmdOk,false);

			this.AuthorizProvider.SetDescription(this.cmdOk,"");

			this.AuthorizProvider.SetParent(this.cmdOk,"");

			this.AuthorizProvider.SetID(this.cmdOk,"");

			this.cmdOk.Location = new System.Drawing.Point(449,412);

			this.cmdOk.Name = "cmdOk";

            this.cmdOk.ReadOnly = false;

            this.cmdOk.RightEnable = true;

			this.cmdOk.Size = new System.Drawing.Size(60,24);

			this.cmdOk.TabIndex = 31;

			this.cmdOk.Text = "确认";

			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);

			this.Controls.Add(this.cmdOk);

			// 

			// cmdClose

			// 

			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

			this.AuthorizProvider.SetAuthorizable(this.cmdClose,false);

			this.AuthorizProvider.SetDescription(this.cmdClose,"");

			this.AuthorizProvider.SetParent(this.cmdClose,"");

			this.AuthorizProvider.SetID(this.cmdClose,"");

			this.cmdClose.Location = new System.Drawing.Point(514, 412);

			this.cmdClose.Name = "cmdClose";

            this.cmdClose.ReadOnly = false;

            this.cmdClose.RightEnable = true;

			this.cmdClose.Size = new System.Drawing.Size(60,24);

			this.cmdClose.TabIndex = 31;

			this.cmdClose.Text = "关闭";

			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);

			this.Controls.Add(this.cmdClose);

			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeID.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.lkpOfficeCode.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.bteTermLeader.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.lkpTitle.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtTitleOfCourtesy.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.dteBirthDate.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtPhoto.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtExtension.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.chkIsSystemUser.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtEducationLevel.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.lkpTechnicalLevel.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtOUID.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.dteEntryTime.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.dteDepartureTme.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtFamilyStatus.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtPostsStatus.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtApprovalUser.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.dteApprovalDatetime.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();

			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();

			this.AuthorizProvider.SetAuthorizable(this,false);

			this.AuthorizProvider.SetDescription(this,"查看");

			this.AuthorizProvider.SetID(this,"");

			this.AuthorizProvider.SetParent(this,"");

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);

			this.AutoScroll = true;

			this.ClientSize = new System.Drawing.Size(594, 447);

			this.Name = "frmOGEmployees";

			this.Text = "查看员工信息";

			this.ResumeLayout(false);

			this.PerformLayout();

		}
		#endregion
	}
}
