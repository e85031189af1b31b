/*
 * A WinForms editor panel for one BRAMENEX MTTorlalioCategory record. On load it fills cmbGBClass,
 * sets up the three lookup editors and binds every child control to Entity, honouring EnableEdit.
 * ResetDataSource swaps in another record later and reapplies the read-only rules. The cmdActivity
 * button flips IsNewTorlalioModels, saves it, reloads the record's model list and refreshes the
 * badge through ShowByNewTorlalioModels. Entity and EnableEdit must be set before the control
 * loads, because OnLoadEx binds with whatever values they hold at that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using G2.Factory;
using G2.Glob;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;
using ALLATRO.Persistence;
using SYSATIX.Entity;


namespace SYSATIX.Client
{
	/// <summary>
	/// ctlMTTorlalioCategory 的摘要说明。
	/// </summary>
	/// <remarks>
	/// 	<list type='bullet'>
	///			<listheader>
	///				<term>版本</term>
	///				<description>说明</description>
	///			</listheader>
	///			<item><term>1.0.0.0</term><description>新建文档</description></item>
	/// 	</list>
	/// </remarks>

	public class ctlMTTorlalioCategory : ALLATRO.UI.Controls.UserControl
	{
        /// <summary>
        /// Backing value for EnableEdit, passed to Binding in OnLoadEx as the edit flag.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// The bound record. It may be null, and every method that touches it checks for null
        /// first.
        /// </summary>
        private BRAMENEX.Entity.MTTorlalioCategory entity;
		private ALLATRO.UI.Controls.Label labelTorlalioCategory;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtTorlalioCategory;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		private ALLATRO.UI.Controls.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.ComboBox cmbGBClass;
        private ALLATRO.UI.Controls.TextEdit txtSeqNum;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.LookUpEdit lkpFrameType;
        private ALLATRO.UI.Controls.LookUpEdit lkpGradesType;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioClass;
        /// <summary>
        /// Badge showing the IsNewTorlalioModels state, kept in sync by ShowByNewTorlalioModels.
        /// </summary>
        private ALLATRO.UI.Controls.Label lblIsNewTorlalioModels;
        private ALLATRO.UI.Controls.Button cmdActivity;
        private ALLATRO.UI.Controls.CheckEdit chkFreeShipping;

		private System.ComponentModel.IContainer components = null;

		public ctlMTTorlalioCategory()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

        /// <summary>
        /// Stores the record and edit flag after the designer setup. Nothing is bound here; binding
        /// waits for OnLoadEx.
        /// </summary>
        public ctlMTTorlalioCategory(BRAMENEX.Entity.MTTorlalioCategory entity, bool enableEdit)
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();

            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get
            {
                return this.enableEdit;
            }
            set
            {
                this.enableEdit = value;
            }
        }

        public BRAMENEX.Entity.MTTorlalioCategory Entity
        {
            get
            {
                return this.entity;
            }
            set
            {
                this.entity = value;
            }
        }


        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Clearing first keeps the combo from collecting duplicate entries if OnLoadEx runs
            // again.
            cmbGBClass.Properties.Items.Clear();
            cmbGBClass.Properties.Items.AddRange(SYSATIX.Client.Controller.DictionaryController.GetGBClass());
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTFrameTypeProvider),    lkpFrameType, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioClassProvider),    lkpTorlalioClass, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDGradesTypeViewProvider), lkpGradesType, true, false);
            // Binding runs after the combo and lookups are prepared and covers every control in
            // this.Controls.
            this.Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioCategory), this.Entity, this.EnableEdit);

            // Does nothing while Entity is null, so the designer badge text stays visible.
            this.ShowByNewTorlalioModels();
        }

        /// <summary>
        /// The entity passed in must be a PersistenceEntity, because the IsPersistent check casts
        /// it directly. If it is not an MTTorlalioCategory, Entity becomes null.
        /// </summary>
        public override void ResetDataSource(object entity, bool allowEdit)
        {
            base.ResetDataSource(entity, allowEdit);
            this.Entity = entity as BRAMENEX.Entity.MTTorlalioCategory;
            // The category key can be typed only for records that have not been saved yet. Once
            // the record is persistent, the field locks.
            this.txtTorlalioCategory.ReadOnly = ((PersistenceEntity)entity).IsPersistent;
            // The four audit fields stay read-only whatever allowEdit is.
            this.txtCreateUser.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.ShowByNewTorlalioModels();
        }

        /// <summary>
        /// The flag is toggled only after the user confirms. Before that, the handler requires a
        /// loaded record and requires that it has already been saved.
        /// </summary>
        private void cmdActivity_Click(object sender, EventArgs e)
        {
            if (this.Entity == null)
            {
                MessageBox.Show("请先加载数据！");
                return;
            }
            if (!Entity.IsPersistent)
            {
                MessageBox.Show("请先保存数据！");
                return;
            }
            // GetTips is read here, before the toggle, so the prompt describes the action about to
            // happen.
            if (MessageBox.Show(this.GetTips(), "新车型操作提示", MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                // The change is saved at once rather than waiting for the form's own save. For
                // example, false becomes true, the list reloads, the button shows the cancel
                // caption and the success message gains the alert note.
                this.Entity.IsNewTorlalioModels = !this.Entity.IsNewTorlalioModels;
                this.Entity.Save();
                this.Entity.TorlalioModelsList.RetrieveByParent();
                this.ShowByNewTorlalioModels();
                MessageBox.Show("设置成功！" + (this.Entity.IsNewTorlalioModels ? " 该大类下车型若发生质量信息反馈，将发送【新品】质量警报" : ""));
            }
        }

        /// <summary>
        /// Picks the cancel prompt or the set-all prompt from the current, untoggled flag. It
        /// assumes Entity is not null, which cmdActivity_Click has already checked.
        /// </summary>
        private string GetTips()
        {
            if (this.Entity.IsNewTorlalioModels)
            {
                return "是否取消当前大类的新车型设置？";
            }
            else
            {
                return "此操作将会设置当前大类下的所有车型为【新车型】,是否继续此操作？";
            }
        }

        /// <summary>
        /// This keeps the badge and the button caption in step with IsNewTorlalioModels. When Entity is
        /// null, both keep their previous or designer values.
        /// </summary>
        private void ShowByNewTorlalioModels()
        {
            if (this.Entity != null)
            {
                if (this.Entity.IsNewTorlalioModels)
                {
                    this.lblIsNewTorlalioModels.Text = "新车型";
                    this.lblIsNewTorlalioModels.BackColor = SystemColors.Highlight;
                    this.cmdActivity.Text = "取消新车型";
                }
                else
                {
                    this.lblIsNewTorlalioModels.Text = "";
                    this.lblIsNewTorlalioModels.BackColor = Color.Transparent;
                    this.cmdActivity.Text = "设为新车型";
                }
            }
        }


		/// <summary>
		/// Releases the designer container. cmdActivity is created without it, so it is released
		/// with the other child controls by the base Dispose.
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

		#region 组件设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new Container();
            this.labelTorlalioCategory = new ALLATRO.UI.Controls.Label(this.components);
            this.labelDescription = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTorlalioCategory = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmbGBClass = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.txtSeqNum = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpFrameType = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpGradesType = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpTorlalioClass = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lblIsNewTorlalioModels = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdActivity = new ALLATRO.UI.Controls.Button();
            this.chkFreeShipping = new ALLATRO.UI.Controls.CheckEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGBClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFrameType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGradesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFreeShipping.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTorlalioCategory
            // 
            this.labelTorlalioCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioCategory.Location = new System.Drawing.Point(91, 17);
            this.labelTorlalioCategory.Name = "labelTorlalioCategory";
            this.labelTorlalioCategory.Size = new System.Drawing.Size(79, 16);
            this.labelTorlalioCategory.TabIndex = 1;
            this.labelTorlalioCategory.Text = "车型类别";
            this.labelTorlalioCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(91, 179);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(79, 16);
            this.labelDescription.TabIndex = 7;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(91, 204);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(79, 16);
            this.labelRemark.TabIndex = 9;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(10, 385);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(160, 16);
            this.labelCreateUser.TabIndex = 11;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(340, 385);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(160, 16);
            this.labelCreateDatetime.TabIndex = 13;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 412);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(160, 16);
            this.labelLastUpdateUser.TabIndex = 15;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(340, 412);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(160, 16);
            this.labelLastUpdateDatetime.TabIndex = 17;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTorlalioCategory
            // 
            this.txtTorlalioCategory.AllowNullInput = true;
            this.txtTorlalioCategory.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtTorlalioCategory.EnterMoveNextControl = true;
            this.txtTorlalioCategory.Location = new System.Drawing.Point(180, 15);
            this.txtTorlalioCategory.MaxLength = 0;
            this.txtTorlalioCategory.Name = "txtTorlalioCategory";
            this.txtTorlalioCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioCategory.ReadOnly = false;
            this.txtTorlalioCategory.Size = new System.Drawing.Size(160, 21);
            this.txtTorlalioCategory.TabIndex = 0;
            this.txtTorlalioCategory.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(180, 177);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(490, 21);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(180, 383);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 8;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Time;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(510, 383);
            this.dteCreateDatetime.MaxLength = 0;
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCreateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteCreateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCreateDatetime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCreateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime(0);
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteCreateDatetime.TabIndex = 9;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(180, 410);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 10;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Time;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(510, 410);
            this.dteLastUpdateDatetime.MaxLength = 0;
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteLastUpdateDatetime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteLastUpdateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime(0);
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteLastUpdateDatetime.TabIndex = 11;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemark.Location = new System.Drawing.Point(180, 204);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(490, 174);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(91, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "排放标准";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGBClass
            // 
            this.cmbGBClass.AllowNullInput = true;
            this.cmbGBClass.EnterMoveNextControl = true;
            this.cmbGBClass.Location = new System.Drawing.Point(180, 69);
            this.cmbGBClass.MaxLength = 0;
            this.cmbGBClass.Name = "cmbGBClass";
            this.cmbGBClass.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
            this.cmbGBClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGBClass.ReadOnly = false;
            this.cmbGBClass.Size = new System.Drawing.Size(160, 21);
            this.cmbGBClass.TabIndex = 1;
            this.cmbGBClass.ValidateGroup = null;
            // 
            // txtSeqNum
            // 
            this.txtSeqNum.AllowNullInput = true;
            this.txtSeqNum.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtSeqNum.EnterMoveNextControl = true;
            this.txtSeqNum.Location = new System.Drawing.Point(180, 42);
            this.txtSeqNum.MaxLength = 0;
            this.txtSeqNum.Name = "txtSeqNum";
            this.txtSeqNum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSeqNum.Properties.Mask.EditMask = "n0";
            this.txtSeqNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSeqNum.ReadOnly = false;
            this.txtSeqNum.Size = new System.Drawing.Size(160, 21);
            this.txtSeqNum.TabIndex = 2;
            this.txtSeqNum.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(100, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "顺序号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(91, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 16);
            this.label3.TabIndex = 23;
            this.label3.Text = "款式";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(91, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "档次";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(91, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 16);
            this.label5.TabIndex = 25;
            this.label5.Text = "车体类别";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpFrameType
            // 
            this.lkpFrameType.AllowNullInput = true;
            this.lkpFrameType.CodeField = null;
            this.lkpFrameType.EnterMoveNextControl = true;
            this.lkpFrameType.Location = new System.Drawing.Point(180, 123);
            this.lkpFrameType.MaxLength = 0;
            this.lkpFrameType.Name = "lkpFrameType";
            this.lkpFrameType.NameControl = null;
            this.lkpFrameType.NameField = null;
            this.lkpFrameType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpFrameType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpFrameType.Properties.NullText = "";
            this.lkpFrameType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpFrameType.ReadOnly = false;
            this.lkpFrameType.Size = new System.Drawing.Size(160, 21);
            this.lkpFrameType.TabIndex = 71;
            this.lkpFrameType.ValidateGroup = null;
            // 
            // lkpGradesType
            // 
            this.lkpGradesType.AllowNullInput = true;
            this.lkpGradesType.CodeField = null;
            this.lkpGradesType.EnterMoveNextControl = true;
            this.lkpGradesType.Location = new System.Drawing.Point(180, 150);
            this.lkpGradesType.MaxLength = 0;
            this.lkpGradesType.Name = "lkpGradesType";
            this.lkpGradesType.NameControl = null;
            this.lkpGradesType.NameField = null;
            this.lkpGradesType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpGradesType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpGradesType.Properties.NullText = "";
            this.lkpGradesType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpGradesType.ReadOnly = false;
            this.lkpGradesType.Size = new System.Drawing.Size(160, 21);
            this.lkpGradesType.TabIndex = 70;
            this.lkpGradesType.ValidateGroup = null;
            // 
            // lkpTorlalioClass
            // 
            this.lkpTorlalioClass.AllowNullInput = true;
            this.lkpTorlalioClass.CodeField = null;
            this.lkpTorlalioClass.EnterMoveNextControl = true;
            this.lkpTorlalioClass.Location = new System.Drawing.Point(180, 96);
            this.lkpTorlalioClass.MaxLength = 0;
            this.lkpTorlalioClass.Name = "lkpTorlalioClass";
            this.lkpTorlalioClass.NameControl = null;
            this.lkpTorlalioClass.NameField = null;
            this.lkpTorlalioClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpTorlalioClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioClass.Properties.NullText = "";
            this.lkpTorlalioClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpTorlalioClass.ReadOnly = false;
            this.lkpTorlalioClass.Size = new System.Drawing.Size(160, 21);
            this.lkpTorlalioClass.TabIndex = 72;
            this.lkpTorlalioClass.ValidateGroup = null;
            // 
            // lblIsNewTorlalioModels
            // 
            this.lblIsNewTorlalioModels.BackColor = System.Drawing.SystemColors.Highlight;
            this.lblIsNewTorlalioModels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblIsNewTorlalioModels.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsNewTorlalioModels.ForeColor = System.Drawing.Color.Transparent;
            this.lblIsNewTorlalioModels.Location = new System.Drawing.Point(447, 28);
            this.lblIsNewTorlalioModels.Name = "lblIsNewTorlalioModels";
            this.lblIsNewTorlalioModels.Size = new System.Drawing.Size(102, 32);
            this.lblIsNewTorlalioModels.TabIndex = 160;
            this.lblIsNewTorlalioModels.Text = "新";
            this.lblIsNewTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdActivity
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.cmdActivity, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.cmdActivity, "基础数据\\摩托车基础数据\\产品信息\\设置新车型");
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.cmdActivity, "D8FECA44-2A26-4D64-BEAC-91D73C4C1897");
            this.cmdActivity.Location = new System.Drawing.Point(447, 69);
            this.cmdActivity.Name = "cmdActivity";
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.cmdActivity, "");
            this.cmdActivity.ReadOnly = false;
            this.cmdActivity.RightEnable = true;
            this.cmdActivity.Size = new System.Drawing.Size(102, 36);
            this.cmdActivity.TabIndex = 161;
            this.cmdActivity.Text = "设为新车型";
            this.cmdActivity.ToolTip = "系统根据新车型设置做新品质量信息警报";
            this.cmdActivity.Click += new System.EventHandler(this.cmdActivity_Click);
            // 
            // chkFreeShipping
            // 
            this.chkFreeShipping.AllowNullInput = false;
            this.chkFreeShipping.Location = new System.Drawing.Point(447, 144);
            this.chkFreeShipping.MaxLength = 0;
            this.chkFreeShipping.Name = "chkFreeShipping";
            this.chkFreeShipping.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.chkFreeShipping.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkFreeShipping.Properties.Appearance.Options.UseFont = true;
            this.chkFreeShipping.Properties.Appearance.Options.UseForeColor = true;
            this.chkFreeShipping.Properties.Caption = "是免费配送车型";
            this.chkFreeShipping.Properties.ReadOnly = true;
            this.chkFreeShipping.ReadOnly = true;
            this.chkFreeShipping.Size = new System.Drawing.Size(176, 24);
            this.chkFreeShipping.TabIndex = 162;
            this.chkFreeShipping.ValidateGroup = null;
            // 
            // ctlMTTorlalioCategory
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.Controls.Add(this.chkFreeShipping);
            this.Controls.Add(this.cmdActivity);
            this.Controls.Add(this.lblIsNewTorlalioModels);
            this.Controls.Add(this.lkpTorlalioClass);
            this.Controls.Add(this.lkpFrameType);
            this.Controls.Add(this.lkpGradesType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSeqNum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbGBClass);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelTorlalioCategory);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtTorlalioCategory);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this, "286E45BB-F41B-47FA-98CE-0B01F4B7B94E");
            this.Name = "ctlMTTorlalioCategory";
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(694, 460);
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGBClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFrameType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGradesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFreeShipping.Properties)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
