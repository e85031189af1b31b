namespace SYSATIX.Client.UserControl
{
    /// <summary>
    /// 仓库库位
    /// </summary>
    public partial class ctlWHSlots 
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 关闭清理时用到的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法;不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlWHSlots));
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.labelWarehouseCode = new ALLATRO.UI.Controls.Label();
            this.labelSlot = new ALLATRO.UI.Controls.Label();
            this.labelParentSlot = new ALLATRO.UI.Controls.Label();
            this.labelLevel = new ALLATRO.UI.Controls.Label();
            this.labelFitter = new ALLATRO.UI.Controls.Label();
            this.labelSlotType = new ALLATRO.UI.Controls.Label();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpWarehouseCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtSlot = new ALLATRO.UI.Controls.TextEdit();
            this.lkpParentSlot = new ALLATRO.UI.Controls.LookUpEdit();
            this.spiLevel = new ALLATRO.UI.Controls.SpinEdit();
            this.txtFitter = new ALLATRO.UI.Controls.TextEdit();
            this.txtSlotType = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParentSlot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlotType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(96, 16);
            this.labelCompanyCode.TabIndex = 1;
            this.labelCompanyCode.Text = "公司";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // labelWarehouseCode
            // 
            this.labelWarehouseCode.AutoSize = false;
            this.labelWarehouseCode.Location = new System.Drawing.Point(276, 17);
            this.labelWarehouseCode.Name = "labelWarehouseCode";
            this.labelWarehouseCode.Size = new System.Drawing.Size(96, 16);
            this.labelWarehouseCode.TabIndex = 3;
            this.labelWarehouseCode.Text = "仓库编码";
            this.labelWarehouseCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelWarehouseCode);
            // 
            // labelSlot
            // 
            this.labelSlot.AutoSize = false;
            this.labelSlot.Location = new System.Drawing.Point(10, 39);
            this.labelSlot.Name = "labelSlot";
            this.labelSlot.Size = new System.Drawing.Size(96, 16);
            this.labelSlot.TabIndex = 5;
            this.labelSlot.Text = "库位编码";
            this.labelSlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSlot);
            // 
            // labelParentSlot
            // 
            this.labelParentSlot.AutoSize = false;
            this.labelParentSlot.Location = new System.Drawing.Point(276, 39);
            this.labelParentSlot.Name = "labelParentSlot";
            this.labelParentSlot.Size = new System.Drawing.Size(96, 16);
            this.labelParentSlot.TabIndex = 7;
            this.labelParentSlot.Text = "上级库位";
            this.labelParentSlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelParentSlot);
            // 
            // labelLevel
            // 
            this.labelLevel.AutoSize = false;
            this.labelLevel.Location = new System.Drawing.Point(10, 61);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(96, 16);
            this.labelLevel.TabIndex = 9;
            this.labelLevel.Text = "级别";
            this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLevel);
            // 
            // labelFitter
            // 
            this.labelFitter.AutoSize = false;
            this.labelFitter.Location = new System.Drawing.Point(276, 61);
            this.labelFitter.Name = "labelFitter";
            this.labelFitter.Size = new System.Drawing.Size(96, 16);
            this.labelFitter.TabIndex = 11;
            this.labelFitter.Text = "适合堆放车型";
            this.labelFitter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFitter);
            // 
            // labelSlotType
            // 
            this.labelSlotType.AutoSize = false;
            this.labelSlotType.Location = new System.Drawing.Point(10, 83);
            this.labelSlotType.Name = "labelSlotType";
            this.labelSlotType.Size = new System.Drawing.Size(96, 16);
            this.labelSlotType.TabIndex = 13;
            this.labelSlotType.Text = "库位类别";
            this.labelSlotType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSlotType);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(116, 12);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 2;
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.Controls.Add(this.lkpCompanyCode);
            // 
            // lkpWarehouseCode
            // 
            this.lkpWarehouseCode.Location = new System.Drawing.Point(382, 12);
            this.lkpWarehouseCode.Name = "lkpWarehouseCode";
            this.lkpWarehouseCode.Size = new System.Drawing.Size(160, 160);
            this.lkpWarehouseCode.TabIndex = 4;
            this.lkpWarehouseCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpWarehouseCode.ReadOnly = false;
            this.Controls.Add(this.lkpWarehouseCode);
            // 
            // txtSlot
            // 
            this.txtSlot.Location = new System.Drawing.Point(116, 34);
            this.txtSlot.Name = "txtSlot";
            this.txtSlot.Size = new System.Drawing.Size(160, 160);
            this.txtSlot.TabIndex = 6;
            this.txtSlot.ReadOnly = false;
            this.Controls.Add(this.txtSlot);
            // 
            // lkpParentSlot
            // 
            this.lkpParentSlot.Location = new System.Drawing.Point(382, 34);
            this.lkpParentSlot.Name = "lkpParentSlot";
            this.lkpParentSlot.Size = new System.Drawing.Size(160, 160);
            this.lkpParentSlot.TabIndex = 8;
            this.lkpParentSlot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpParentSlot.ReadOnly = false;
            this.Controls.Add(this.lkpParentSlot);
            // 
            // spiLevel
            // 
            this.spiLevel.Location = new System.Drawing.Point(116, 56);
            this.spiLevel.Name = "spiLevel";
            this.spiLevel.Size = new System.Drawing.Size(160, 160);
            this.spiLevel.TabIndex = 10;
            this.spiLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiLevel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiLevel.ReadOnly = false;
            this.Controls.Add(this.spiLevel);
            // 
            // txtFitter
            // 
            this.txtFitter.Location = new System.Drawing.Point(382, 56);
            this.txtFitter.Name = "txtFitter";
            this.txtFitter.Size = new System.Drawing.Size(160, 160);
            this.txtFitter.TabIndex = 12;
            this.txtFitter.ReadOnly = false;
            this.Controls.Add(this.txtFitter);
            // 
            // txtSlotType
            // 
            this.txtSlotType.Location = new System.Drawing.Point(116, 78);
            this.txtSlotType.Name = "txtSlotType";
            this.txtSlotType.Size = new System.Drawing.Size(160, 160);
            this.txtSlotType.TabIndex = 14;
            this.txtSlotType.ReadOnly = false;
            this.Controls.Add(this.txtSlotType);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParentSlot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlotType.Properties)).EndInit();
            AuthorizProvider.SetDescription(this,"查看");
            AuthorizProvider.SetID(this,"");
            AuthorizProvider.SetParent(this,"");
            AuthorizProvider.SetAuthorizable(this,false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 139);
            this.Name = "ctlWHSlots";
            this.Text = "查看仓库库位";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
