/*
 * Presents a receipt/payment type record, as its labels read, with a flag field on the first row
 * and a wider description field below it. Callers supply the entity and whether editing is allowed
 * before the form loads, either through the constructor or through the two properties. Loading
 * first calls the base handler. Then, for an entity that IsPersistent reports as unsaved and only
 * while a user session exists, it writes the session's user code, office code and the current time
 * into whichever create and last-update fields the entity's persistence metadata declares. Finally
 * the entity is passed to Binding along with the edit flag.
 */
namespace SYSATIX.Client.Detail
{
    #region Using
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using SYSATIX.Entity;
    using G2.Session;
    using ALLATRO.UI;
    using ALLATRO.UI.Controls;

    using G2.Factory;
    using ALLATRO.Persistence;
    #endregion

    /// <summary>
    /// 收付款类型 的摘要说明。
    /// </summary>
    public class frmCDCollectionTypeView : FormEx
    {
        /// <summary>
        /// Stored only; it takes effect when OnLoadEx forwards it to Binding.
        /// </summary>
        private bool enableEdit;

        private CDCollectionTypeView entity;

        private ALLATRO.UI.Controls.Label labelRPFlag;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtRPFlag;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCDCollectionTypeView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Controls are built before the entity and flag are stored, and nothing is bound until
        /// load.
        /// </summary>
        public frmCDCollectionTypeView(CDCollectionTypeView entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        public CDCollectionTypeView Entity
        {
            get { return entity; }
            set { entity = value; }
        }


        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            //单据第一次加载时，新增状态需要初始化一些信息，包括创建及最后修改的柜员、机构和时间
            if (Entity != null && Entity.IsPersistent == false && G2UserSession.GetUserSession() != null)
            {
                // An entity already saved, with IsPersistent true, never reaches here, so its
                // existing creation stamps are not overwritten when it is viewed again.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                // DateTime.Now is read once for CreateDatetime and again for LastUpdateDatetime,
                // so the two can differ by the time between the calls.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            //如果绑定合作到界面，则加载实体，并根据实体状态刷新实体上的数据
            if (Entity != null)
                Binding(Controls, typeof(CDCollectionTypeView), Entity, EnableEdit);
        }

        #region event


        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Unlike the OK and Cancel handlers, this one leaves DialogResult as None before closing.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the container was created.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDCollectionTypeView));
            this.labelRPFlag = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtRPFlag = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRPFlag
            // 
            this.labelRPFlag.AutoSize = false;
            this.labelRPFlag.Location = new System.Drawing.Point(10, 17);
            this.labelRPFlag.Name = "labelRPFlag";
            this.labelRPFlag.Size = new System.Drawing.Size(64, 16);
            this.labelRPFlag.TabIndex = 1;
            this.labelRPFlag.Text = "收付类型";
            this.labelRPFlag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRPFlag);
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
            // txtRPFlag
            // 
            this.txtRPFlag.Location = new System.Drawing.Point(84, 12);
            this.txtRPFlag.Name = "txtRPFlag";
            this.txtRPFlag.Size = new System.Drawing.Size(160, 160);
            this.txtRPFlag.TabIndex = 2;
            this.txtRPFlag.ReadOnly = false;
            this.Controls.Add(this.txtRPFlag);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            ((System.ComponentModel.ISupportInitialize)(this.txtRPFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            // 
            // Form
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmCDCollectionTypeView";
            this.Text = "查看收付款类型";
            this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
