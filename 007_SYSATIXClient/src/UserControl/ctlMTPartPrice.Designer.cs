using System;

namespace SYSATIX.Client.UserControl
{
    public class ctlMTPartPrice : ALLATRO.UI.Controls.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALLATRO.UI.Controls.Label labelPriceID;

        private ALLATRO.UI.Controls.Label labelDefaultRetailPrices;

        private ALLATRO.UI.Controls.Label labelPartCode;

        private ALLATRO.UI.Controls.Label labelDefaultWholePrices;

        private ALLATRO.UI.Controls.Label labelDefaultPurchasingPrices;

        private ALLATRO.UI.Controls.Label labelDefaultRebate;

        private ALLATRO.UI.Controls.Label labelDefaultAward;

        private ALLATRO.UI.Controls.Label labelDefaultTariff;

        private ALLATRO.UI.Controls.Label labelDefaultPrices4Sanbao;

        private ALLATRO.UI.Controls.Label labelDefaultPrices4Rebound;

        private ALLATRO.UI.Controls.Label labelEffectiveFrom;

        private ALLATRO.UI.Controls.Label labelEffectiveTo;

        private ALLATRO.UI.Controls.Label labelCreateUser;

        private ALLATRO.UI.Controls.Label labelCreateDatetime;

        private ALLATRO.UI.Controls.Label labelLastUpdateUser;

        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;


        private ALLATRO.UI.Controls.SpinEdit spiPriceID;

        private ALLATRO.UI.Controls.SpinEdit spiDefaultRetailPrices;

        private ALLATRO.UI.Controls.TextEdit txtPartCode;

        private ALLATRO.UI.Controls.SpinEdit spiDefaultWholePrices;

        private ALLATRO.UI.Controls.SpinEdit spiDefaultPurchasingPrices;

        private ALLATRO.UI.Controls.SpinEdit spiDefaultRebate;

        private ALLATRO.UI.Controls.SpinEdit spiDefaultAward;

        private ALLATRO.UI.Controls.SpinEdit spiDefaultTariff;

        private ALLATRO.UI.Controls.SpinEdit spiDefaultPrices4Sanbao;

        private ALLATRO.UI.Controls.SpinEdit spiDefaultPrices4Rebound;

        private ALLATRO.UI.Controls.DateEdit dteEffectiveFrom;

        private ALLATRO.UI.Controls.DateEdit dteEffectiveTo;

        private ALLATRO.UI.Controls.TextEdit txtCreateUser;

        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;

        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;

        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTPartPrice));
            this.labelPriceID = new ALLATRO.UI.Controls.Label();
            this.labelDefaultRetailPrices = new ALLATRO.UI.Controls.Label();
            this.labelPartCode = new ALLATRO.UI.Controls.Label();
            this.labelDefaultWholePrices = new ALLATRO.UI.Controls.Label();
            this.labelDefaultPurchasingPrices = new ALLATRO.UI.Controls.Label();
            this.labelDefaultRebate = new ALLATRO.UI.Controls.Label();
            this.labelDefaultAward = new ALLATRO.UI.Controls.Label();
            this.labelDefaultTariff = new ALLATRO.UI.Controls.Label();
            this.labelDefaultPrices4Sanbao = new ALLATRO.UI.Controls.Label();
            this.labelDefaultPrices4Rebound = new ALLATRO.UI.Controls.Label();
            this.labelEffectiveFrom = new ALLATRO.UI.Controls.Label();
            this.labelEffectiveTo = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.spiPriceID = new ALLATRO.UI.Controls.SpinEdit();
            this.spiDefaultRetailPrices = new ALLATRO.UI.Controls.SpinEdit();
            this.txtPartCode = new ALLATRO.UI.Controls.TextEdit();
            this.spiDefaultWholePrices = new ALLATRO.UI.Controls.SpinEdit();
            this.spiDefaultPurchasingPrices = new ALLATRO.UI.Controls.SpinEdit();
            this.spiDefaultRebate = new ALLATRO.UI.Controls.SpinEdit();
            this.spiDefaultAward = new ALLATRO.UI.Controls.SpinEdit();
            this.spiDefaultTariff = new ALLATRO.UI.Controls.SpinEdit();
            this.spiDefaultPrices4Sanbao = new ALLATRO.UI.Controls.SpinEdit();
            this.spiDefaultPrices4Rebound = new ALLATRO.UI.Controls.SpinEdit();
            this.dteEffectiveFrom = new ALLATRO.UI.Controls.DateEdit();
            this.dteEffectiveTo = new ALLATRO.UI.Controls.DateEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPriceID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultRetailPrices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultWholePrices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultPurchasingPrices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultRebate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultAward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultTariff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultPrices4Sanbao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultPrices4Rebound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEffectiveFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEffectiveTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPriceID
            // 
            this.labelPriceID.AutoSize = false;
            this.labelPriceID.Location = new System.Drawing.Point(10, 17);
            this.labelPriceID.Name = "labelPriceID";
            this.labelPriceID.Size = new System.Drawing.Size(112, 16);
            this.labelPriceID.TabIndex = 1;
            this.labelPriceID.Text = "价格表编号";
            this.labelPriceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPriceID);
            // 
            // labelDefaultRetailPrices
            // 
            this.labelDefaultRetailPrices.AutoSize = false;
            this.labelDefaultRetailPrices.Location = new System.Drawing.Point(292, 17);
            this.labelDefaultRetailPrices.Name = "labelDefaultRetailPrices";
            this.labelDefaultRetailPrices.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultRetailPrices.TabIndex = 3;
            this.labelDefaultRetailPrices.Text = "参考零售价";
            this.labelDefaultRetailPrices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultRetailPrices);
            // 
            // labelPartCode
            // 
            this.labelPartCode.AutoSize = false;
            this.labelPartCode.Location = new System.Drawing.Point(10, 39);
            this.labelPartCode.Name = "labelPartCode";
            this.labelPartCode.Size = new System.Drawing.Size(112, 16);
            this.labelPartCode.TabIndex = 5;
            this.labelPartCode.Text = "配件编码";
            this.labelPartCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPartCode);
            // 
            // labelDefaultWholePrices
            // 
            this.labelDefaultWholePrices.AutoSize = false;
            this.labelDefaultWholePrices.Location = new System.Drawing.Point(292, 39);
            this.labelDefaultWholePrices.Name = "labelDefaultWholePrices";
            this.labelDefaultWholePrices.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultWholePrices.TabIndex = 7;
            this.labelDefaultWholePrices.Text = "参考批发价";
            this.labelDefaultWholePrices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultWholePrices);
            // 
            // labelDefaultPurchasingPrices
            // 
            this.labelDefaultPurchasingPrices.AutoSize = false;
            this.labelDefaultPurchasingPrices.Location = new System.Drawing.Point(10, 61);
            this.labelDefaultPurchasingPrices.Name = "labelDefaultPurchasingPrices";
            this.labelDefaultPurchasingPrices.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultPurchasingPrices.TabIndex = 9;
            this.labelDefaultPurchasingPrices.Text = "参考进货价";
            this.labelDefaultPurchasingPrices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultPurchasingPrices);
            // 
            // labelDefaultRebate
            // 
            this.labelDefaultRebate.AutoSize = false;
            this.labelDefaultRebate.Location = new System.Drawing.Point(292, 61);
            this.labelDefaultRebate.Name = "labelDefaultRebate";
            this.labelDefaultRebate.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultRebate.TabIndex = 11;
            this.labelDefaultRebate.Text = "参考返利";
            this.labelDefaultRebate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultRebate);
            // 
            // labelDefaultAward
            // 
            this.labelDefaultAward.AutoSize = false;
            this.labelDefaultAward.Location = new System.Drawing.Point(10, 83);
            this.labelDefaultAward.Name = "labelDefaultAward";
            this.labelDefaultAward.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultAward.TabIndex = 13;
            this.labelDefaultAward.Text = "参考奖励";
            this.labelDefaultAward.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultAward);
            // 
            // labelDefaultTariff
            // 
            this.labelDefaultTariff.AutoSize = false;
            this.labelDefaultTariff.Location = new System.Drawing.Point(292, 83);
            this.labelDefaultTariff.Name = "labelDefaultTariff";
            this.labelDefaultTariff.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultTariff.TabIndex = 15;
            this.labelDefaultTariff.Text = "参考运价";
            this.labelDefaultTariff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultTariff);
            // 
            // labelDefaultPrices4Sanbao
            // 
            this.labelDefaultPrices4Sanbao.AutoSize = false;
            this.labelDefaultPrices4Sanbao.Location = new System.Drawing.Point(10, 105);
            this.labelDefaultPrices4Sanbao.Name = "labelDefaultPrices4Sanbao";
            this.labelDefaultPrices4Sanbao.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultPrices4Sanbao.TabIndex = 17;
            this.labelDefaultPrices4Sanbao.Text = "参考三包价";
            this.labelDefaultPrices4Sanbao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultPrices4Sanbao);
            // 
            // labelDefaultPrices4Rebound
            // 
            this.labelDefaultPrices4Rebound.AutoSize = false;
            this.labelDefaultPrices4Rebound.Location = new System.Drawing.Point(292, 105);
            this.labelDefaultPrices4Rebound.Name = "labelDefaultPrices4Rebound";
            this.labelDefaultPrices4Rebound.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultPrices4Rebound.TabIndex = 19;
            this.labelDefaultPrices4Rebound.Text = "参考三包返厂价";
            this.labelDefaultPrices4Rebound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultPrices4Rebound);
            // 
            // labelEffectiveFrom
            // 
            this.labelEffectiveFrom.AutoSize = false;
            this.labelEffectiveFrom.Location = new System.Drawing.Point(10, 127);
            this.labelEffectiveFrom.Name = "labelEffectiveFrom";
            this.labelEffectiveFrom.Size = new System.Drawing.Size(112, 16);
            this.labelEffectiveFrom.TabIndex = 21;
            this.labelEffectiveFrom.Text = "起始有效期";
            this.labelEffectiveFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEffectiveFrom);
            // 
            // labelEffectiveTo
            // 
            this.labelEffectiveTo.AutoSize = false;
            this.labelEffectiveTo.Location = new System.Drawing.Point(292, 127);
            this.labelEffectiveTo.Name = "labelEffectiveTo";
            this.labelEffectiveTo.Size = new System.Drawing.Size(112, 16);
            this.labelEffectiveTo.TabIndex = 23;
            this.labelEffectiveTo.Text = "截至有效期";
            this.labelEffectiveTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEffectiveTo);
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 149);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(112, 16);
            this.labelCreateUser.TabIndex = 25;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(292, 149);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(112, 16);
            this.labelCreateDatetime.TabIndex = 27;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateDatetime);
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 171);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(112, 16);
            this.labelLastUpdateUser.TabIndex = 29;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(292, 171);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(112, 16);
            this.labelLastUpdateDatetime.TabIndex = 31;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);
            // 
            // spiPriceID
            // 
            this.spiPriceID.Location = new System.Drawing.Point(132, 12);
            this.spiPriceID.Name = "spiPriceID";
            this.spiPriceID.Size = new System.Drawing.Size(160, 160);
            this.spiPriceID.TabIndex = 2;
            this.spiPriceID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiPriceID.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiPriceID.ReadOnly = false;
            this.Controls.Add(this.spiPriceID);
            // 
            // spiDefaultRetailPrices
            // 
            this.spiDefaultRetailPrices.Location = new System.Drawing.Point(414, 12);
            this.spiDefaultRetailPrices.Name = "spiDefaultRetailPrices";
            this.spiDefaultRetailPrices.Size = new System.Drawing.Size(160, 160);
            this.spiDefaultRetailPrices.TabIndex = 4;
            this.spiDefaultRetailPrices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDefaultRetailPrices.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDefaultRetailPrices.ReadOnly = false;
            this.Controls.Add(this.spiDefaultRetailPrices);
            // 
            // txtPartCode
            // 
            this.txtPartCode.Location = new System.Drawing.Point(132, 34);
            this.txtPartCode.Name = "txtPartCode";
            this.txtPartCode.Size = new System.Drawing.Size(160, 160);
            this.txtPartCode.TabIndex = 6;
            this.txtPartCode.ReadOnly = false;
            this.Controls.Add(this.txtPartCode);
            // 
            // spiDefaultWholePrices
            // 
            this.spiDefaultWholePrices.Location = new System.Drawing.Point(414, 34);
            this.spiDefaultWholePrices.Name = "spiDefaultWholePrices";
            this.spiDefaultWholePrices.Size = new System.Drawing.Size(160, 160);
            this.spiDefaultWholePrices.TabIndex = 8;
            this.spiDefaultWholePrices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDefaultWholePrices.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDefaultWholePrices.ReadOnly = false;
            this.Controls.Add(this.spiDefaultWholePrices);
            // 
            // spiDefaultPurchasingPrices
            // 
            this.spiDefaultPurchasingPrices.Location = new System.Drawing.Point(132, 56);
            this.spiDefaultPurchasingPrices.Name = "spiDefaultPurchasingPrices";
            this.spiDefaultPurchasingPrices.Size = new System.Drawing.Size(160, 160);
            this.spiDefaultPurchasingPrices.TabIndex = 10;
            this.spiDefaultPurchasingPrices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDefaultPurchasingPrices.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDefaultPurchasingPrices.ReadOnly = false;
            this.Controls.Add(this.spiDefaultPurchasingPrices);
            // 
            // spiDefaultRebate
            // 
            this.spiDefaultRebate.Location = new System.Drawing.Point(414, 56);
            this.spiDefaultRebate.Name = "spiDefaultRebate";
            this.spiDefaultRebate.Size = new System.Drawing.Size(160, 160);
            this.spiDefaultRebate.TabIndex = 12;
            this.spiDefaultRebate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDefaultRebate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDefaultRebate.ReadOnly = false;
            this.Controls.Add(this.spiDefaultRebate);
            // 
            // spiDefaultAward
            // 
            this.spiDefaultAward.Location = new System.Drawing.Point(132, 78);
            this.spiDefaultAward.Name = "spiDefaultAward";
            this.spiDefaultAward.Size = new System.Drawing.Size(160, 160);
            this.spiDefaultAward.TabIndex = 14;
            this.spiDefaultAward.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDefaultAward.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDefaultAward.ReadOnly = false;
            this.Controls.Add(this.spiDefaultAward);
            // 
            // spiDefaultTariff
            // 
            this.spiDefaultTariff.Location = new System.Drawing.Point(414, 78);
            this.spiDefaultTariff.Name = "spiDefaultTariff";
            this.spiDefaultTariff.Size = new System.Drawing.Size(160, 160);
            this.spiDefaultTariff.TabIndex = 16;
            this.spiDefaultTariff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDefaultTariff.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDefaultTariff.ReadOnly = false;
            this.Controls.Add(this.spiDefaultTariff);
            // 
            // spiDefaultPrices4Sanbao
            // 
            this.spiDefaultPrices4Sanbao.Location = new System.Drawing.Point(132, 100);
            this.spiDefaultPrices4Sanbao.Name = "spiDefaultPrices4Sanbao";
            this.spiDefaultPrices4Sanbao.Size = new System.Drawing.Size(160, 160);
            this.spiDefaultPrices4Sanbao.TabIndex = 18;
            this.spiDefaultPrices4Sanbao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDefaultPrices4Sanbao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDefaultPrices4Sanbao.ReadOnly = false;
            this.Controls.Add(this.spiDefaultPrices4Sanbao);
            // 
            // spiDefaultPrices4Rebound
            // 
            this.spiDefaultPrices4Rebound.Location = new System.Drawing.Point(414, 100);
            this.spiDefaultPrices4Rebound.Name = "spiDefaultPrices4Rebound";
            this.spiDefaultPrices4Rebound.Size = new System.Drawing.Size(160, 160);
            this.spiDefaultPrices4Rebound.TabIndex = 20;
            this.spiDefaultPrices4Rebound.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDefaultPrices4Rebound.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDefaultPrices4Rebound.ReadOnly = false;
            this.Controls.Add(this.spiDefaultPrices4Rebound);
            // 
            // dteEffectiveFrom
            // 
            this.dteEffectiveFrom.Location = new System.Drawing.Point(132, 122);
            this.dteEffectiveFrom.Name = "dteEffectiveFrom";
            this.dteEffectiveFrom.Size = new System.Drawing.Size(160, 160);
            this.dteEffectiveFrom.TabIndex = 22;
            this.dteEffectiveFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEffectiveFrom.ReadOnly = false;
            this.Controls.Add(this.dteEffectiveFrom);
            // 
            // dteEffectiveTo
            // 
            this.dteEffectiveTo.Location = new System.Drawing.Point(414, 122);
            this.dteEffectiveTo.Name = "dteEffectiveTo";
            this.dteEffectiveTo.Size = new System.Drawing.Size(160, 160);
            this.dteEffectiveTo.TabIndex = 24;
            this.dteEffectiveTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEffectiveTo.ReadOnly = false;
            this.Controls.Add(this.dteEffectiveTo);
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(132, 144);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 26;
            this.txtCreateUser.ReadOnly = true;
            this.Controls.Add(this.txtCreateUser);
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.Location = new System.Drawing.Point(414, 144);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 28;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteCreateDatetime);
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.Location = new System.Drawing.Point(132, 166);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 30;
            this.txtLastUpdateUser.ReadOnly = true;
            this.Controls.Add(this.txtLastUpdateUser);
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(414, 166);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 32;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteLastUpdateDatetime);
            ((System.ComponentModel.ISupportInitialize)(this.spiPriceID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultRetailPrices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultWholePrices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultPurchasingPrices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultRebate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultAward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultTariff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultPrices4Sanbao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDefaultPrices4Rebound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEffectiveFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEffectiveTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(594, 227);
            this.Name = "ctlMTPartPrice";
            this.Text = "查看配件价格表";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary> 
        /// 构造函数
        /// </summary>
        public ctlMTPartPrice()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// 构造函数
        /// </summary>
		/// <param name="entity">MTPartPrice实体对象</param>
		/// <param name="enableEdit">启用配件价格表编辑</param>
        public ctlMTPartPrice(SYSATIX.Entity.MTPartPrice entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }


        bool enableEdit = false;
        /// <summary>
		/// 启用配件价格表编辑
		/// </summary>
		public bool EnableEdit
		{
			get { return this.enableEdit; }
			set { this.enableEdit = value; }
		}
		
        SYSATIX.Entity.MTPartPrice entity;
        /// <summary>
		/// MTPartPrice实体类
		/// </summary>
		public SYSATIX.Entity.MTPartPrice Entity
		{
			get { return this.entity; }
			set { this.entity = value; }
		}

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
      
            #region 初始化默认值

            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }
            #endregion
           
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(SYSATIX.Entity.MTPartPrice), this.Entity, this.EnableEdit);

        }






	}
}
