using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using G2.Glob;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;
using G2.Session;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;
namespace SYSATIX.Client.Detail
{
public class frmOGCompanyVehicle  : FormEx
{
	private bool enableEdit;
	private PRIROLOR.Entity.OGCompanyVehicle entity;

	 private ALLATRO.UI.Controls.Label labelCompanyCode;
	 private ALLATRO.UI.Controls.Label labelTorlalioModels;
	 private ALLATRO.UI.Controls.Label labelModelsName;
	 private ALLATRO.UI.Controls.Label labelRatedStock;
	 private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
	 private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioModels;
	 private ALLATRO.UI.Controls.TextEdit txtModelsName;
	 private ALLATRO.UI.Controls.SpinEdit spiRatedStock;
	private System.ComponentModel.IContainer components = null;	
	
	/// <summary>
	/// Constructor
	/// </summary>
	public frmOGCompanyVehicle()
	{
		//
		// Windows Form Designer support
		//
		this.InitializeComponent();
	}

	/// <summary>
	/// Constructor
	/// </summary>
	public frmOGCompanyVehicle(PRIROLOR.Entity.OGCompanyVehicle entity,bool enableEdit)
	{
		//
		// Windows Form Designer support
		//
		this.InitializeComponent();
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
			this.enableEdit=value;
		}
	}

	public PRIROLOR.Entity.OGCompanyVehicle Entity
	{
		get
		{
			return this.entity;
		}
		set
		{
			this.entity=value;
		}
	}
	
	protected override void OnLoadEx(EventArgs e) 
	{
		base.OnLoadEx(e);

		if ((this.Entity!=null)&&(! this.Entity.IsPersistent)&&(G2UserSession.GetUserSession()!=null))
		{
			if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) {
				this.Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
			}
			if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) {
				this.Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
			}
			if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) {
				this.Entity.SetAttributeValue("CreateDatetime",System.DateTime.Now);
			}
			if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) {
				this.Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
			}
			if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) {
				this.Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
			}
			if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) {
				this.Entity.SetAttributeValue("LastUpdateDatetime",System.DateTime.Now);
			}
		}
		
		if(this.Entity != null)
			this.Binding(this.Controls, typeof(PRIROLOR.Entity.OGCompanyVehicle), this.Entity, this.EnableEdit);

		BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), this.lkpCompanyCode, true, true);
		BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioModelsProvider), this.lkpTorlalioModels, true, true);
		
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
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
				components.Dispose();
		}
		base.Dispose( disposing );
	}
		
	protected virtual void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGCompanyVehicle));
        this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
        this.labelTorlalioModels = new ALLATRO.UI.Controls.Label();
        this.labelModelsName = new ALLATRO.UI.Controls.Label();
        this.labelRatedStock = new ALLATRO.UI.Controls.Label();
        this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
        this.lkpTorlalioModels = new ALLATRO.UI.Controls.LookUpEdit();
        this.txtModelsName = new ALLATRO.UI.Controls.TextEdit();
        this.spiRatedStock = new ALLATRO.UI.Controls.SpinEdit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spiRatedStock.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // labelCompanyCode
        // 
        this.labelCompanyCode.AutoSize = false;
        this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
        this.labelCompanyCode.Name = "labelCompanyCode";
        this.labelCompanyCode.Size = new System.Drawing.Size(64, 16);
        this.labelCompanyCode.TabIndex = 1;
        this.labelCompanyCode.Text = "客户代码";
        this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelCompanyCode);
        // 
        // labelTorlalioModels
        // 
        this.labelTorlalioModels.AutoSize = false;
        this.labelTorlalioModels.Location = new System.Drawing.Point(244, 17);
        this.labelTorlalioModels.Name = "labelTorlalioModels";
        this.labelTorlalioModels.Size = new System.Drawing.Size(64, 16);
        this.labelTorlalioModels.TabIndex = 3;
        this.labelTorlalioModels.Text = "车型代码";
        this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelTorlalioModels);
        // 
        // labelModelsName
        // 
        this.labelModelsName.AutoSize = false;
        this.labelModelsName.Location = new System.Drawing.Point(10, 39);
        this.labelModelsName.Name = "labelModelsName";
        this.labelModelsName.Size = new System.Drawing.Size(64, 16);
        this.labelModelsName.TabIndex = 5;
        this.labelModelsName.Text = "车型名称";
        this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelModelsName);
        // 
        // labelRatedStock
        // 
        this.labelRatedStock.AutoSize = false;
        this.labelRatedStock.Location = new System.Drawing.Point(244, 39);
        this.labelRatedStock.Name = "labelRatedStock";
        this.labelRatedStock.Size = new System.Drawing.Size(64, 16);
        this.labelRatedStock.TabIndex = 7;
        this.labelRatedStock.Text = "额定库存";
        this.labelRatedStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelRatedStock);
        // 
        // lkpCompanyCode
        // 
        this.lkpCompanyCode.Location = new System.Drawing.Point(84, 12);
        this.lkpCompanyCode.Name = "lkpCompanyCode";
        this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
        this.lkpCompanyCode.TabIndex = 2;
        this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpCompanyCode.ReadOnly = false;
        this.Controls.Add(this.lkpCompanyCode);
        // 
        // lkpTorlalioModels
        // 
        this.lkpTorlalioModels.Location = new System.Drawing.Point(318, 12);
        this.lkpTorlalioModels.Name = "lkpTorlalioModels";
        this.lkpTorlalioModels.Size = new System.Drawing.Size(160, 160);
        this.lkpTorlalioModels.TabIndex = 4;
        this.lkpTorlalioModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpTorlalioModels.ReadOnly = false;
        this.Controls.Add(this.lkpTorlalioModels);
        // 
        // txtModelsName
        // 
        this.txtModelsName.Location = new System.Drawing.Point(84, 34);
        this.txtModelsName.Name = "txtModelsName";
        this.txtModelsName.Size = new System.Drawing.Size(160, 160);
        this.txtModelsName.TabIndex = 6;
        this.txtModelsName.ReadOnly = false;
        this.Controls.Add(this.txtModelsName);
        // 
        // spiRatedStock
        // 
        this.spiRatedStock.Location = new System.Drawing.Point(318, 34);
        this.spiRatedStock.Name = "spiRatedStock";
        this.spiRatedStock.Size = new System.Drawing.Size(160, 160);
        this.spiRatedStock.TabIndex = 8;
        this.spiRatedStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spiRatedStock.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.spiRatedStock.ReadOnly = false;
        this.Controls.Add(this.spiRatedStock);
        ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spiRatedStock.Properties)).EndInit();
        AuthorizProvider.SetAuthorizable(this,false);
        AuthorizProvider.SetDescription(this,"查看");
        AuthorizProvider.SetID(this,"");
        AuthorizProvider.SetParent(this,"");
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(498, 95);
        this.Name = "frmOGCompanyVehicle";
        this.Text = "查看经销商主营车型";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
