/*
 * A dialog that gathers price-adjustment settings for a product collection and runs them in one
 * call. There are three rows, for business, wholesale and retail prices. Each row has an integer
 * increase, a unit of "分" or "%", and an include checkbox. A radio group picks the scope: index 0
 * for the whole list, 1 for the selection. On execute, the handler sends the collection and all
 * ten values to BusinessControll.AdjustPrice, keeps the returned collection in Result, and closes
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using SOLBENO.Entity;
using ALLATRO.Persistence;
using SOLBENO.Controll;
using Panel = System.Windows.Forms.Panel;
using Label = System.Windows.Forms.Label;

namespace SOLBENO.Client.Price
{
    public class frmPriceAdjustment : FormEx
    {
        private Panel panel2;
        private DevExpress.XtraEditors.RadioGroup rdoRange4Do;
        private ALLATRO.UI.Controls.Button cmdAdjustment;
        private System.Windows.Forms.CheckBox chkInclude4Retail;
        private System.Windows.Forms.CheckBox chkInclude4List;
        private ALLATRO.UI.Controls.ComboBox cboTactics4Retail;
        private ALLATRO.UI.Controls.ComboBox cboTactics4List;
        private ALLATRO.UI.Controls.TextEdit txtIncrease4Retail;
        private ALLATRO.UI.Controls.TextEdit txtIncrease4List;
        private Label label3;
        private Label label2;
        private Label label4;
        private Label label12;
        private Label label9;
        private Label label1;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private System.Windows.Forms.CheckBox chkInclude4Biz;
        private ALLATRO.UI.Controls.ComboBox cboTactics4Biz;
        private ALLATRO.UI.Controls.TextEdit txtIncrease4Biz;
        private Label label14;
        private Label label13;
        private IContainer components = null;

        //数据源
        PersistenceCollection<SOLBENOProduct> _PriceList = null;

        /// <summary>
        /// The collection passed in is held as the dialog's input and is read only when the execute
        /// button is pressed.
        /// </summary>
        public frmPriceAdjustment(PersistenceCollection<SOLBENOProduct> _list)
        {
            InitializeComponent();
            _PriceList = _list;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器修改的代码

        /// <summary>
        /// Sets the starting values the handler reads: increases of 500, 500 and 1000 for business,
        /// wholesale and retail, unit "分" for every row, scope 0, and all checkboxes unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoRange4Do = new DevExpress.XtraEditors.RadioGroup();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.cmdAdjustment = new ALLATRO.UI.Controls.Button();
            this.chkInclude4Retail = new System.Windows.Forms.CheckBox();
            this.chkInclude4List = new System.Windows.Forms.CheckBox();
            this.cboTactics4Retail = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboTactics4List = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.txtIncrease4Retail = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtIncrease4List = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkInclude4Biz = new System.Windows.Forms.CheckBox();
            this.cboTactics4Biz = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.txtIncrease4Biz = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoRange4Do.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4Retail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4List.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4Retail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4List.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4Biz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4Biz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkInclude4Biz);
            this.panel2.Controls.Add(this.cboTactics4Biz);
            this.panel2.Controls.Add(this.txtIncrease4Biz);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.rdoRange4Do);
            this.panel2.Controls.Add(this.cmdCancel);
            this.panel2.Controls.Add(this.cmdAdjustment);
            this.panel2.Controls.Add(this.chkInclude4Retail);
            this.panel2.Controls.Add(this.chkInclude4List);
            this.panel2.Controls.Add(this.cboTactics4Retail);
            this.panel2.Controls.Add(this.cboTactics4List);
            this.panel2.Controls.Add(this.txtIncrease4Retail);
            this.panel2.Controls.Add(this.txtIncrease4List);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(446, 282);
            this.panel2.TabIndex = 11;
            // 
            // rdoRange4Do
            // 
            this.rdoRange4Do.EditValue = 0;
            this.rdoRange4Do.Location = new System.Drawing.Point(55, 107);
            this.rdoRange4Do.Name = "rdoRange4Do";
            this.rdoRange4Do.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "列表全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "列表选择")});
            this.rdoRange4Do.Size = new System.Drawing.Size(133, 40);
            this.rdoRange4Do.TabIndex = 5;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            AuthorizProvider.SetDescription(this.cmdCancel, "");
            AuthorizProvider.SetID(this.cmdCancel, "6652F19A-2B3D-4BC9-9E0A-2FA10B9A1104");
            this.cmdCancel.Location = new System.Drawing.Point(127, 248);
            this.cmdCancel.Name = "cmdCancel";
            AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(76, 31);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdAdjustment
            // 
            this.cmdAdjustment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdAdjustment, false);
            AuthorizProvider.SetDescription(this.cmdAdjustment, "");
            AuthorizProvider.SetID(this.cmdAdjustment, "87577EFF-C926-4CCF-AC3F-DBFA72CEE32D");
            this.cmdAdjustment.Location = new System.Drawing.Point(6, 248);
            this.cmdAdjustment.Name = "cmdAdjustment";
            AuthorizProvider.SetParent(this.cmdAdjustment, "");
            this.cmdAdjustment.ReadOnly = false;
            this.cmdAdjustment.RightEnable = true;
            this.cmdAdjustment.Size = new System.Drawing.Size(76, 31);
            this.cmdAdjustment.TabIndex = 0;
            this.cmdAdjustment.Text = "执行";
            this.cmdAdjustment.Click += new System.EventHandler(this.cmdAdjustment_Click);
            // 
            // chkInclude4Retail
            // 
            this.chkInclude4Retail.AutoSize = true;
            this.chkInclude4Retail.Location = new System.Drawing.Point(274, 84);
            this.chkInclude4Retail.Name = "chkInclude4Retail";
            this.chkInclude4Retail.Size = new System.Drawing.Size(15, 14);
            this.chkInclude4Retail.TabIndex = 4;
            this.chkInclude4Retail.UseVisualStyleBackColor = true;
            // 
            // chkInclude4List
            // 
            this.chkInclude4List.AutoSize = true;
            this.chkInclude4List.Location = new System.Drawing.Point(274, 56);
            this.chkInclude4List.Name = "chkInclude4List";
            this.chkInclude4List.Size = new System.Drawing.Size(15, 14);
            this.chkInclude4List.TabIndex = 4;
            this.chkInclude4List.UseVisualStyleBackColor = true;
            // 
            // cboTactics4Retail
            // 
            this.cboTactics4Retail.AllowNullInput = true;
            this.cboTactics4Retail.EditValue = "分";
            this.cboTactics4Retail.EnterMoveNextControl = true;
            this.cboTactics4Retail.Location = new System.Drawing.Point(112, 80);
            this.cboTactics4Retail.MaxLength = 0;
            this.cboTactics4Retail.Name = "cboTactics4Retail";
            this.cboTactics4Retail.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboTactics4Retail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTactics4Retail.Properties.Items.AddRange(new object[] {
            "分",
            "%"});
            this.cboTactics4Retail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTactics4Retail.ReadOnly = false;
            this.cboTactics4Retail.Size = new System.Drawing.Size(41, 21);
            this.cboTactics4Retail.TabIndex = 3;
            this.cboTactics4Retail.ValidateGroup = null;
            // 
            // cboTactics4List
            // 
            this.cboTactics4List.AllowNullInput = true;
            this.cboTactics4List.EditValue = "分";
            this.cboTactics4List.EnterMoveNextControl = true;
            this.cboTactics4List.Location = new System.Drawing.Point(112, 53);
            this.cboTactics4List.MaxLength = 0;
            this.cboTactics4List.Name = "cboTactics4List";
            this.cboTactics4List.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboTactics4List.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTactics4List.Properties.Items.AddRange(new object[] {
            "分",
            "%"});
            this.cboTactics4List.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTactics4List.ReadOnly = false;
            this.cboTactics4List.Size = new System.Drawing.Size(41, 21);
            this.cboTactics4List.TabIndex = 3;
            this.cboTactics4List.ValidateGroup = null;
            // 
            // txtIncrease4Retail
            // 
            this.txtIncrease4Retail.AllowNullInput = true;
            this.txtIncrease4Retail.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtIncrease4Retail.EditValue = "1000";
            this.txtIncrease4Retail.EnterMoveNextControl = true;
            this.txtIncrease4Retail.Location = new System.Drawing.Point(57, 80);
            this.txtIncrease4Retail.MaxLength = 0;
            this.txtIncrease4Retail.Name = "txtIncrease4Retail";
            this.txtIncrease4Retail.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtIncrease4Retail.Properties.EditFormat.FormatString = "n0";
            this.txtIncrease4Retail.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncrease4Retail.ReadOnly = false;
            this.txtIncrease4Retail.Size = new System.Drawing.Size(55, 21);
            this.txtIncrease4Retail.TabIndex = 1;
            this.txtIncrease4Retail.ValidateGroup = null;
            // 
            // txtIncrease4List
            // 
            this.txtIncrease4List.AllowNullInput = true;
            this.txtIncrease4List.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtIncrease4List.EditValue = "500";
            this.txtIncrease4List.EnterMoveNextControl = true;
            this.txtIncrease4List.Location = new System.Drawing.Point(57, 53);
            this.txtIncrease4List.MaxLength = 0;
            this.txtIncrease4List.Name = "txtIncrease4List";
            this.txtIncrease4List.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtIncrease4List.Properties.EditFormat.FormatString = "n0";
            this.txtIncrease4List.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncrease4List.ReadOnly = false;
            this.txtIncrease4List.Size = new System.Drawing.Size(55, 21);
            this.txtIncrease4List.TabIndex = 1;
            this.txtIncrease4List.ValidateGroup = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(153, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "的策略，生成零售价";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "的策略，生成批发价";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "按底价+";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(194, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "的数据，执行此策略";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "显示";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "按底价+";
            // 
            // chkInclude4Biz
            // 
            this.chkInclude4Biz.AutoSize = true;
            this.chkInclude4Biz.Location = new System.Drawing.Point(274, 29);
            this.chkInclude4Biz.Name = "chkInclude4Biz";
            this.chkInclude4Biz.Size = new System.Drawing.Size(15, 14);
            this.chkInclude4Biz.TabIndex = 10;
            this.chkInclude4Biz.UseVisualStyleBackColor = true;
            // 
            // cboTactics4Biz
            // 
            this.cboTactics4Biz.AllowNullInput = true;
            this.cboTactics4Biz.EditValue = "分";
            this.cboTactics4Biz.EnterMoveNextControl = true;
            this.cboTactics4Biz.Location = new System.Drawing.Point(112, 24);
            this.cboTactics4Biz.MaxLength = 0;
            this.cboTactics4Biz.Name = "cboTactics4Biz";
            this.cboTactics4Biz.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboTactics4Biz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTactics4Biz.Properties.Items.AddRange(new object[] {
            "分",
            "%"});
            this.cboTactics4Biz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTactics4Biz.ReadOnly = false;
            this.cboTactics4Biz.Size = new System.Drawing.Size(41, 21);
            this.cboTactics4Biz.TabIndex = 9;
            this.cboTactics4Biz.ValidateGroup = null;
            // 
            // txtIncrease4Biz
            // 
            this.txtIncrease4Biz.AllowNullInput = true;
            this.txtIncrease4Biz.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtIncrease4Biz.EditValue = "500";
            this.txtIncrease4Biz.EnterMoveNextControl = true;
            this.txtIncrease4Biz.Location = new System.Drawing.Point(57, 24);
            this.txtIncrease4Biz.MaxLength = 0;
            this.txtIncrease4Biz.Name = "txtIncrease4Biz";
            this.txtIncrease4Biz.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtIncrease4Biz.Properties.EditFormat.FormatString = "n0";
            this.txtIncrease4Biz.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncrease4Biz.ReadOnly = false;
            this.txtIncrease4Biz.Size = new System.Drawing.Size(55, 21);
            this.txtIncrease4Biz.TabIndex = 8;
            this.txtIncrease4Biz.ValidateGroup = null;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(153, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 14);
            this.label14.TabIndex = 6;
            this.label14.Text = "的策略，生成商务价";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 14);
            this.label13.TabIndex = 7;
            this.label13.Text = "按底价+";
            // 
            // frmPriceAdjustment
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 282);
            this.Controls.Add(this.panel2);
            this.AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmPriceAdjustment";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "价格调整";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoRange4Do.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4Retail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4List.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4Retail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4List.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4Biz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4Biz.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        //结果
        PersistenceCollection<SOLBENOProduct> _Result;

        /// <summary>
        /// Stays null until execute runs with a non-null input collection, so callers should check
        /// DialogResult before reading it.
        /// </summary>
        public PersistenceCollection<SOLBENOProduct> Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        //执行
        private void cmdAdjustment_Click(object sender, EventArgs e)
        {
            // A null editor value becomes an increase of 0 and a unit of "%". The default text
            // "500" converts to 500, but text that is not an integer makes Convert.ToInt32 throw.
            int _increase4biz = txtIncrease4Biz.EditValue == null ? 0 : Convert.ToInt32(txtIncrease4Biz.EditValue);
            string _tactics4biz = cboTactics4Biz.EditValue == null ? "%" : (string)cboTactics4Biz.EditValue;
            bool _include4biz = chkInclude4Biz.Checked;

            int _increase4list = txtIncrease4List.EditValue == null ? 0 : Convert.ToInt32(txtIncrease4List.EditValue);
            string _tactics4list = cboTactics4List.EditValue == null ? "%" : (string)cboTactics4List.EditValue;
            bool _include4list = chkInclude4List.Checked;


            int _increase4retail = txtIncrease4Retail.EditValue == null ? 0 : Convert.ToInt32(txtIncrease4Retail.EditValue);
            string _tactics4retail = cboTactics4Retail.EditValue == null ? "%" : (string)cboTactics4Retail.EditValue;
            bool _include4retail = chkInclude4Retail.Checked;

            // The radio items were added in order with values 0 and 1, so SelectedIndex matches
            // the item value.
            int _range4do = rdoRange4Do.SelectedIndex;

            if (_PriceList != null)
            {
                _Result = BusinessControll.AdjustPrice(_PriceList,
                _increase4biz, _tactics4biz, _include4biz,
                _increase4list, _tactics4list, _include4list,
                _increase4retail, _tactics4retail, _include4retail,
                _range4do);
            }

            // This runs even when the input collection is null, so the dialog can return OK with a
            // null Result.
            DialogResult = DialogResult.OK;
            Close();
        }
        //关闭
         private void cmdCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here and Result is left untouched.
            Close();
        }
    }
}
