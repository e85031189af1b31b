/*
 * A WinForms panel for editing a single MTTorlalioSeries entity. The constructors only store the
 * entity and the edit flag, so nothing touches the entity until the control loads. On load, an
 * entity that is not yet persistent gets its audit fields stamped from the current user session.
 * The controls are then passed to Binding with the entity and the edit flag, and the brand and
 * class lookup editors are handed to their providers. The editors for the audit fields are built
 * read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ALLATRO.Utils;
using G2.Glob;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Serial;
using G2.Session;
using SYSATIX.Entity;
using Label = ALLATRO.UI.Controls.Label;
using UserControl = ALLATRO.UI.Controls.UserControl;
using G2.Factory;

namespace SYSATIX.Client.UserControl
{
  /// <summary>
  /// Edit panel for one MTTorlalioSeries record; set Entity before load, since binding and audit
  /// defaults are applied only in OnLoadEx.
  /// </summary>
  public class ctlMTTorlalioSeries : ALLATRO.UI.Controls.UserControl
  {
    /// <summary>
    /// Read only in OnLoadEx, so a change made after load does not reach the Binding call.
    /// </summary>
    private bool enableEdit;
    private BRAMENEX.Entity.MTTorlalioSeries entity;

    private ALLATRO.UI.Controls.Label labelTorlalioSeries;
    private ALLATRO.UI.Controls.Label labelSeqNum;
    private ALLATRO.UI.Controls.Label labelSeriesId;
    private ALLATRO.UI.Controls.Label labelTorlalioBrand;
    private ALLATRO.UI.Controls.Label labelDescription;
    private ALLATRO.UI.Controls.Label labelTorlalioClass;
    private ALLATRO.UI.Controls.Label labelRemark;
    private ALLATRO.UI.Controls.Label labelCreateUser;
    private ALLATRO.UI.Controls.Label labelCreateDatetime;
    private ALLATRO.UI.Controls.Label labelLastUpdateUser;
    private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
    private ALLATRO.UI.Controls.TextEdit txtTorlalioSeries;
    private ALLATRO.UI.Controls.SpinEdit spiSeqNum;
    private ALLATRO.UI.Controls.TextEdit txtSeriesId;
    private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioBrand;
    private ALLATRO.UI.Controls.TextEdit txtDescription;
    private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioClass;
    private ALLATRO.UI.Controls.TextEdit txtRemark;
    private ALLATRO.UI.Controls.TextEdit txtCreateUser;
    private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
    private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
    private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
    private System.ComponentModel.IContainer components = null;

    public ctlMTTorlalioSeries()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Stores the entity and flag without validating them; a null entity leaves the control
    /// unbound.
    /// </summary>
    public ctlMTTorlalioSeries(BRAMENEX.Entity.MTTorlalioSeries entity, bool enableEdit)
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
    public BRAMENEX.Entity.MTTorlalioSeries Entity
    {
      get { return entity; }
      set { entity = value; }
    }
    protected override void OnLoadEx(EventArgs e)
    {
      base.OnLoadEx(e);
      // Stamping happens only for entities not yet persistent and only when a session exists. Each
      // key is checked first, so an entity lacking a property is skipped for that field. The two
      // timestamps come from separate DateTime.Now reads.
      if(Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
      {
        if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
          Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
        if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
          Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
          Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
          Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
          Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
          Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
      }
      // Runs after stamping so the bound controls show the values that were just set.
      if (Entity != null)
        this.Binding(this.Controls, typeof (BRAMENEX.Entity.MTTorlalioSeries), Entity, EnableEdit);
      // Runs even when Entity is null, so the lookup lists are still set up on an unbound panel.
      BasicProvide.BeginSetLoopUpEdit(this, typeof (SYSATIX.Client.Provider.MTTorlalioBrandProvider), lkpTorlalioBrand, true, true);
      BasicProvide.BeginSetLoopUpEdit(this, typeof (SYSATIX.Client.Provider.MTTorlalioClassProvider), lkpTorlalioClass, true, true);
    }
    protected override void Dispose(bool disposing)
    {
      // Only a managed dispose releases the components container; the base class handles the rest.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Called from both constructors. It lays out two columns, with labels at x 10 and 308 and
    /// editors at 148 and 446, on rows 22 pixels apart.
    /// </summary>
    protected virtual void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioSeries));
      this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label();
      this.labelSeqNum = new ALLATRO.UI.Controls.Label();
      this.labelSeriesId = new ALLATRO.UI.Controls.Label();
      this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label();
      this.labelDescription = new ALLATRO.UI.Controls.Label();
      this.labelTorlalioClass = new ALLATRO.UI.Controls.Label();
      this.labelRemark = new ALLATRO.UI.Controls.Label();
      this.labelCreateUser = new ALLATRO.UI.Controls.Label();
      this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
      this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
      this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
      this.txtTorlalioSeries = new ALLATRO.UI.Controls.TextEdit();
      this.spiSeqNum = new ALLATRO.UI.Controls.SpinEdit();
      this.txtSeriesId = new ALLATRO.UI.Controls.TextEdit();
      this.lkpTorlalioBrand = new ALLATRO.UI.Controls.LookUpEdit();
      this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
      this.lkpTorlalioClass = new ALLATRO.UI.Controls.LookUpEdit();
      this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
      this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
      this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
      this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
      this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spiSeqNum.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSeriesId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioClass.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelTorlalioSeries
      // 
      this.labelTorlalioSeries.AutoSize = false;
      this.labelTorlalioSeries.Location = new System.Drawing.Point(10, 17);
      this.labelTorlalioSeries.Name = "labelTorlalioSeries";
      this.labelTorlalioSeries.Size = new System.Drawing.Size(128, 16);
      this.labelTorlalioSeries.TabIndex = 1;
      this.labelTorlalioSeries.Text = "系列";
      this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelTorlalioSeries);
      // 
      // labelSeqNum
      // 
      this.labelSeqNum.AutoSize = false;
      this.labelSeqNum.Location = new System.Drawing.Point(308, 17);
      this.labelSeqNum.Name = "labelSeqNum";
      this.labelSeqNum.Size = new System.Drawing.Size(128, 16);
      this.labelSeqNum.TabIndex = 3;
      this.labelSeqNum.Text = "序号";
      this.labelSeqNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelSeqNum);
      // 
      // labelSeriesId
      // 
      this.labelSeriesId.AutoSize = false;
      this.labelSeriesId.Location = new System.Drawing.Point(10, 39);
      this.labelSeriesId.Name = "labelSeriesId";
      this.labelSeriesId.Size = new System.Drawing.Size(128, 16);
      this.labelSeriesId.TabIndex = 5;
      this.labelSeriesId.Text = "SeriesId";
      this.labelSeriesId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelSeriesId);
      // 
      // labelTorlalioBrand
      // 
      this.labelTorlalioBrand.AutoSize = false;
      this.labelTorlalioBrand.Location = new System.Drawing.Point(308, 39);
      this.labelTorlalioBrand.Name = "labelTorlalioBrand";
      this.labelTorlalioBrand.Size = new System.Drawing.Size(128, 16);
      this.labelTorlalioBrand.TabIndex = 7;
      this.labelTorlalioBrand.Text = "品牌";
      this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelTorlalioBrand);
      // 
      // labelDescription
      // 
      this.labelDescription.AutoSize = false;
      this.labelDescription.Location = new System.Drawing.Point(10, 61);
      this.labelDescription.Name = "labelDescription";
      this.labelDescription.Size = new System.Drawing.Size(128, 16);
      this.labelDescription.TabIndex = 9;
      this.labelDescription.Text = "描述";
      this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelDescription);
      // 
      // labelTorlalioClass
      // 
      this.labelTorlalioClass.AutoSize = false;
      this.labelTorlalioClass.Location = new System.Drawing.Point(10, 83);
      this.labelTorlalioClass.Name = "labelTorlalioClass";
      this.labelTorlalioClass.Size = new System.Drawing.Size(128, 16);
      this.labelTorlalioClass.TabIndex = 11;
      this.labelTorlalioClass.Text = "款式";
      this.labelTorlalioClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelTorlalioClass);
      // 
      // labelRemark
      // 
      this.labelRemark.AutoSize = false;
      this.labelRemark.Location = new System.Drawing.Point(10, 105);
      this.labelRemark.Name = "labelRemark";
      this.labelRemark.Size = new System.Drawing.Size(128, 16);
      this.labelRemark.TabIndex = 13;
      this.labelRemark.Text = "备注";
      this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelRemark);
      // 
      // labelCreateUser
      // 
      this.labelCreateUser.AutoSize = false;
      this.labelCreateUser.Location = new System.Drawing.Point(10, 127);
      this.labelCreateUser.Name = "labelCreateUser";
      this.labelCreateUser.Size = new System.Drawing.Size(128, 16);
      this.labelCreateUser.TabIndex = 15;
      this.labelCreateUser.Text = "创建用户";
      this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelCreateUser);
      // 
      // labelCreateDatetime
      // 
      this.labelCreateDatetime.AutoSize = false;
      this.labelCreateDatetime.Location = new System.Drawing.Point(308, 127);
      this.labelCreateDatetime.Name = "labelCreateDatetime";
      this.labelCreateDatetime.Size = new System.Drawing.Size(128, 16);
      this.labelCreateDatetime.TabIndex = 17;
      this.labelCreateDatetime.Text = "创建日期";
      this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelCreateDatetime);
      // 
      // labelLastUpdateUser
      // 
      this.labelLastUpdateUser.AutoSize = false;
      this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 149);
      this.labelLastUpdateUser.Name = "labelLastUpdateUser";
      this.labelLastUpdateUser.Size = new System.Drawing.Size(128, 16);
      this.labelLastUpdateUser.TabIndex = 19;
      this.labelLastUpdateUser.Text = "修改用户";
      this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelLastUpdateUser);
      // 
      // labelLastUpdateDatetime
      // 
      this.labelLastUpdateDatetime.AutoSize = false;
      this.labelLastUpdateDatetime.Location = new System.Drawing.Point(308, 149);
      this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
      this.labelLastUpdateDatetime.Size = new System.Drawing.Size(128, 16);
      this.labelLastUpdateDatetime.TabIndex = 21;
      this.labelLastUpdateDatetime.Text = "修改日期";
      this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelLastUpdateDatetime);
      // 
      // txtTorlalioSeries
      // 
      this.txtTorlalioSeries.Location = new System.Drawing.Point(148, 12);
      this.txtTorlalioSeries.Name = "txtTorlalioSeries";
      this.txtTorlalioSeries.Size = new System.Drawing.Size(160, 160);
      this.txtTorlalioSeries.TabIndex = 2;
      this.txtTorlalioSeries.ReadOnly = false;
      this.Controls.Add(this.txtTorlalioSeries);
      // 
      // spiSeqNum
      // 
      this.spiSeqNum.Location = new System.Drawing.Point(446, 12);
      this.spiSeqNum.Name = "spiSeqNum";
      this.spiSeqNum.Size = new System.Drawing.Size(160, 160);
      this.spiSeqNum.TabIndex = 4;
      this.spiSeqNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spiSeqNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spiSeqNum.ReadOnly = false;
      this.Controls.Add(this.spiSeqNum);
      // 
      // txtSeriesId
      // 
      this.txtSeriesId.Location = new System.Drawing.Point(148, 34);
      this.txtSeriesId.Name = "txtSeriesId";
      this.txtSeriesId.Size = new System.Drawing.Size(160, 160);
      this.txtSeriesId.TabIndex = 6;
      this.txtSeriesId.ReadOnly = false;
      this.Controls.Add(this.txtSeriesId);
      // 
      // lkpTorlalioBrand
      // 
      this.lkpTorlalioBrand.Location = new System.Drawing.Point(446, 34);
      this.lkpTorlalioBrand.Name = "lkpTorlalioBrand";
      this.lkpTorlalioBrand.Size = new System.Drawing.Size(160, 160);
      this.lkpTorlalioBrand.TabIndex = 8;
      this.lkpTorlalioBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lkpTorlalioBrand.ReadOnly = false;
      this.Controls.Add(this.lkpTorlalioBrand);
      // 
      // txtDescription
      // 
      this.txtDescription.Location = new System.Drawing.Point(148, 56);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(458, 458);
      this.txtDescription.TabIndex = 10;
      this.txtDescription.ReadOnly = false;
      this.Controls.Add(this.txtDescription);
      // 
      // lkpTorlalioClass
      // 
      this.lkpTorlalioClass.Location = new System.Drawing.Point(148, 78);
      this.lkpTorlalioClass.Name = "lkpTorlalioClass";
      this.lkpTorlalioClass.Size = new System.Drawing.Size(160, 160);
      this.lkpTorlalioClass.TabIndex = 12;
      this.lkpTorlalioClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lkpTorlalioClass.ReadOnly = false;
      this.Controls.Add(this.lkpTorlalioClass);
      // 
      // txtRemark
      // 
      this.txtRemark.Location = new System.Drawing.Point(148, 100);
      this.txtRemark.Name = "txtRemark";
      this.txtRemark.Size = new System.Drawing.Size(458, 458);
      this.txtRemark.TabIndex = 14;
      this.txtRemark.ReadOnly = false;
      this.Controls.Add(this.txtRemark);
      // 
      // txtCreateUser
      // 
      this.txtCreateUser.Location = new System.Drawing.Point(148, 122);
      this.txtCreateUser.Name = "txtCreateUser";
      this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
      this.txtCreateUser.TabIndex = 16;
      this.txtCreateUser.ReadOnly = true;
      this.Controls.Add(this.txtCreateUser);
      // 
      // dteCreateDatetime
      // 
      this.dteCreateDatetime.Location = new System.Drawing.Point(446, 122);
      this.dteCreateDatetime.Name = "dteCreateDatetime";
      this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
      this.dteCreateDatetime.TabIndex = 18;
      this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dteCreateDatetime.ReadOnly = true;
      this.Controls.Add(this.dteCreateDatetime);
      // 
      // txtLastUpdateUser
      // 
      this.txtLastUpdateUser.Location = new System.Drawing.Point(148, 144);
      this.txtLastUpdateUser.Name = "txtLastUpdateUser";
      this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
      this.txtLastUpdateUser.TabIndex = 20;
      this.txtLastUpdateUser.ReadOnly = true;
      this.Controls.Add(this.txtLastUpdateUser);
      // 
      // dteLastUpdateDatetime
      // 
      this.dteLastUpdateDatetime.Location = new System.Drawing.Point(446, 144);
      this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
      this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
      this.dteLastUpdateDatetime.TabIndex = 22;
      this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dteLastUpdateDatetime.ReadOnly = true;
      this.Controls.Add(this.dteLastUpdateDatetime);
      ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spiSeqNum.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSeriesId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioClass.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
      ALLATRO.UI.Base.AuthorizProvider.SetAuthorizable(this, false);
      ALLATRO.UI.Base.AuthorizProvider.SetDescription(this, "查看");
      ALLATRO.UI.Base.AuthorizProvider.SetID(this, "");
      ALLATRO.UI.Base.AuthorizProvider.SetParent(this, "");
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(626, 205);
      this.Name = "ctlMTTorlalioSeries";
      this.Text = "查看摩托车系列";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
