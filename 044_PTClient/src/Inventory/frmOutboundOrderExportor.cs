/*
 * Splits an outbound order's pickup list into several scan files and moves the files the user
 * picks from the local PC to the PDA. Setting OutboundOrder builds the pickup list and fills the
 * item total. Editing the split count updates splitTimes and the items-per-file display. Build
 * passes the order and splitTimes to OutboundScanDataExportor and lists the files it reports.
 * Export then moves each selected file. Set OutboundOrder before Build, because DoExport hands the
 * property to the exporter as it stands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BELRELIO.Entity.PT;
using DC.FileController;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using G2.Factory;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using PT.Entity;

namespace PT.Client.Inventory {
    public class frmOutboundOrderExportor : ALLATRO.UI.FormEx {
        private ALLATRO.UI.Controls.Label lblSplitTimes;
        private ALLATRO.UI.Controls.Button cmdBuild;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.TextEdit txtSplitTimes;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtTotalItem;
        private ALLATRO.UI.Controls.TextEdit txtPageSize;
        private ALLATRO.UI.Controls.Label label2;
        private System.Windows.Forms.ListBox lstFiles;
        private ALLATRO.UI.Controls.Button cmdExport;
        private System.Windows.Forms.CheckBox chkSelectedAll;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblSplitTimes = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdBuild = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.txtSplitTimes = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTotalItem = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtPageSize = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.cmdExport = new ALLATRO.UI.Controls.Button();
            this.chkSelectedAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSplitTimes
            // 
            this.lblSplitTimes.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSplitTimes.Location = new System.Drawing.Point(244, 17);
            this.lblSplitTimes.Name = "lblSplitTimes";
            this.lblSplitTimes.Size = new System.Drawing.Size(71, 23);
            this.lblSplitTimes.TabIndex = 53;
            this.lblSplitTimes.Text = "分单数";
            this.lblSplitTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdBuild
            // 
            this.cmdBuild.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cmdBuild.Appearance.Options.UseFont = true;
            this.AuthorizProvider.SetAuthorizable(this.cmdBuild, false);
            this.AuthorizProvider.SetDescription(this.cmdBuild, "");
            this.AuthorizProvider.SetID(this.cmdBuild, "89264A43-E5E6-4E7A-AEE3-76FF6B3AAE1F");
            this.cmdBuild.Location = new System.Drawing.Point(71, 50);
            this.cmdBuild.Name = "cmdBuild";
            this.AuthorizProvider.SetParent(this.cmdBuild, "");
            this.cmdBuild.ReadOnly = false;
            this.cmdBuild.RightEnable = true;
            this.cmdBuild.Size = new System.Drawing.Size(131, 42);
            this.cmdBuild.TabIndex = 1;
            this.cmdBuild.Text = "生成(&B)";
            this.cmdBuild.Click += new System.EventHandler(this.cmdBuild_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cmdCancel.Appearance.Options.UseFont = true;
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.AuthorizProvider.SetID(this.cmdCancel, "CE595A54-C549-47B1-9FF4-F692DF9E4796");
            this.cmdCancel.Location = new System.Drawing.Point(552, 348);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(130, 42);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "关闭(&C)";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtSplitTimes
            // 
            this.txtSplitTimes.AllowNullInput = true;
            this.txtSplitTimes.EditValue = "1";
            this.txtSplitTimes.EnterMoveNextControl = true;
            this.txtSplitTimes.Location = new System.Drawing.Point(313, 12);
            this.txtSplitTimes.MaxLength = 0;
            this.txtSplitTimes.Name = "txtSplitTimes";
            this.txtSplitTimes.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSplitTimes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSplitTimes.Properties.Appearance.Options.UseFont = true;
            this.txtSplitTimes.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSplitTimes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSplitTimes.Properties.Mask.EditMask = "\\d";
            this.txtSplitTimes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSplitTimes.ReadOnly = false;
            this.txtSplitTimes.Size = new System.Drawing.Size(57, 32);
            this.txtSplitTimes.TabIndex = 0;
            this.txtSplitTimes.ValidateGroup = null;
            this.txtSplitTimes.EditValueChanged += new System.EventHandler(this.txtSplitTimes_EditValueChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 27);
            this.label1.TabIndex = 101;
            this.label1.Text = "出库总品种数";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalItem
            // 
            this.txtTotalItem.AllowNullInput = true;
            this.txtTotalItem.EditValue = "1";
            this.txtTotalItem.EnterMoveNextControl = true;
            this.txtTotalItem.Location = new System.Drawing.Point(151, 12);
            this.txtTotalItem.MaxLength = 0;
            this.txtTotalItem.Name = "txtTotalItem";
            this.txtTotalItem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTotalItem.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtTotalItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalItem.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalItem.Properties.Appearance.Options.UseFont = true;
            this.txtTotalItem.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalItem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalItem.Properties.Mask.EditMask = "\\d";
            this.txtTotalItem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalItem.Properties.ReadOnly = true;
            this.txtTotalItem.ReadOnly = true;
            this.txtTotalItem.Size = new System.Drawing.Size(87, 32);
            this.txtTotalItem.TabIndex = 5;
            this.txtTotalItem.ValidateGroup = null;
            // 
            // txtPageSize
            // 
            this.txtPageSize.AllowNullInput = true;
            this.txtPageSize.EditValue = "1";
            this.txtPageSize.EnterMoveNextControl = true;
            this.txtPageSize.Location = new System.Drawing.Point(563, 12);
            this.txtPageSize.MaxLength = 0;
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPageSize.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtPageSize.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageSize.Properties.Appearance.Options.UseBackColor = true;
            this.txtPageSize.Properties.Appearance.Options.UseFont = true;
            this.txtPageSize.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPageSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPageSize.Properties.Mask.EditMask = "\\d";
            this.txtPageSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPageSize.Properties.ReadOnly = true;
            this.txtPageSize.ReadOnly = true;
            this.txtPageSize.Size = new System.Drawing.Size(84, 32);
            this.txtPageSize.TabIndex = 1;
            this.txtPageSize.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(376, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 27);
            this.label2.TabIndex = 103;
            this.label2.Text = "每单品种数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstFiles
            // 
            this.lstFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFiles.FormattingEnabled = true;
            this.lstFiles.ItemHeight = 12;
            this.lstFiles.Location = new System.Drawing.Point(217, 50);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.ScrollAlwaysVisible = true;
            this.lstFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstFiles.Size = new System.Drawing.Size(315, 316);
            this.lstFiles.TabIndex = 104;
            // 
            // cmdExport
            // 
            this.cmdExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExport.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cmdExport.Appearance.Options.UseFont = true;
            this.AuthorizProvider.SetAuthorizable(this.cmdExport, false);
            this.AuthorizProvider.SetDescription(this.cmdExport, "");
            this.AuthorizProvider.SetID(this.cmdExport, "71D200B8-5933-46CB-BDC3-932F2D36DA3E");
            this.cmdExport.Location = new System.Drawing.Point(552, 50);
            this.cmdExport.Name = "cmdExport";
            this.AuthorizProvider.SetParent(this.cmdExport, "");
            this.cmdExport.ReadOnly = false;
            this.cmdExport.RightEnable = true;
            this.cmdExport.Size = new System.Drawing.Size(131, 42);
            this.cmdExport.TabIndex = 1;
            this.cmdExport.Text = "导出(&E)";
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // chkSelectedAll
            // 
            this.chkSelectedAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectedAll.AutoSize = true;
            this.chkSelectedAll.Location = new System.Drawing.Point(217, 372);
            this.chkSelectedAll.Name = "chkSelectedAll";
            this.chkSelectedAll.Size = new System.Drawing.Size(50, 18);
            this.chkSelectedAll.TabIndex = 105;
            this.chkSelectedAll.Text = "全选";
            this.chkSelectedAll.UseVisualStyleBackColor = true;
            this.chkSelectedAll.CheckedChanged += new System.EventHandler(this.chkSelectedAll_CheckedChanged);
            // 
            // frmOutboundOrderExportor
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 402);
            this.Controls.Add(this.chkSelectedAll);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.txtPageSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotalItem);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSplitTimes);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdExport);
            this.Controls.Add(this.cmdBuild);
            this.Controls.Add(this.lblSplitTimes);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmOutboundOrderExportor";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "导出出库单文件";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSplitTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        private PTOutboundOrder outboundOrder;

        public frmOutboundOrderExportor()
        {
            InitializeComponent();
        }

        public PTOutboundOrder OutboundOrder
        {
            get
            {
                return this.outboundOrder;
            }
            set
            {
                outboundOrder = value;
                // A null order is stored, but the counts keep their old text. Otherwise the page
                // size starts equal to the total, which is what a split count of 1 gives.
                if(outboundOrder != null) {
                    outboundOrder.BuildPickupList();
                    this.txtTotalItem.Text = outboundOrder.PickupList.Count.ToString();
                    this.txtPageSize.Text = this.txtTotalItem.Text;
                }
            }
        }

        protected override void OnLoadEx(EventArgs e) {
            base.OnLoadEx(e);
            // Selecting the text first means the first keystroke replaces the default 1.
            this.FocusInput();
        }

        private void FocusInput() {
            this.txtSplitTimes.SelectAll();
            this.txtSplitTimes.Focus();
        }

        private int splitTimes=1;
        /// <summary>
        /// The RegEx mask \d admits a single digit, so accepted counts run from 1 to 9. A cleared
        /// box or a 0 reaches the else branch.
        /// </summary>
        private void txtSplitTimes_EditValueChanged(object sender, EventArgs e)
        {
            // A failed parse keeps the last accepted splitTimes, which cmdBuild then passes to the exporter;
            // only a positive parse updates it and the page size.
            int parsedTimes;
            if (int.TryParse(this.txtSplitTimes.Text, out parsedTimes) && parsedTimes > 0)
            {
                splitTimes = parsedTimes;
                // Rounds up so no item is left out. For example, 25 items split 4 ways gives 6.25,
                // shown as 7 per file.
                this.txtPageSize.Text = Convert.ToString(Math.Ceiling(System.Convert.ToDecimal(this.txtTotalItem.Text) / splitTimes));
            }
            else {
                MessageBox.Show("请输入数字");
                FocusInput();
            }
        }

        private void cmdBuild_Click(object sender, EventArgs e) {
            this.RunWrapper(new DRunningWrapper(DoExport));
        }

        private void DoExport() {
            Controller.ScanDataExportor exportor = new Controller.OutboundScanDataExportor(OutboundOrder,splitTimes);
            // The list is replaced only when Extract returns true. On failure the previous file
            // list stays on screen.
            if(exportor.Extract()) {
                this.lstFiles.Items.Clear();
                this.lstFiles.Items.AddRange(exportor.ExportFiles.ToArray());
            }

        }

        private void cmdCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void chkSelectedAll_CheckedChanged(object sender, EventArgs e) {
            // Applies the box's state to every item, so unchecking also clears selections made by
            // hand.
            for(int i = 0; i < lstFiles.Items.Count;i++)
                lstFiles.SetSelected(i,chkSelectedAll.Checked);
        }

        private void cmdExport_Click(object sender, EventArgs e) {
            if (lstFiles.SelectedItems.Count < 1)
            {
                MessageBox.Show("在导出之前需要您在文件列表中选择需要传输的文件，请您选择.");
                return;
            }
            try
            {
                // Each item's text is used as the path. An exception ends the loop, so files
                // earlier in the selection may already have moved while later ones have not.
                foreach (var item in lstFiles.SelectedItems)
                {
                    PADFileControl.MoveFile(item.ToString(), PointType.LocalPC, PointType.PDA);
                }
                MessageBox.Show("文件传输成功");
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
}
}
