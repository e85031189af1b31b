/*
 * Lists MSConsume records in a DevExpress grid and opens a modal dialog for a record when it is
 * double-clicked. The constructor builds the grid through InitializeComponent and sets
 * CollectionType so the base TableEdite works with a PersistenceCollection of MSConsume. OnLoadEx
 * wires the double-click handler, which attaches the selected record to a dialog from GetDialog
 * and gives it a toolbar. The enableEdit flag, set through EnableEdit, is read each time a dialog
 * opens. It picks the dialog title and decides whether a delete button is offered.
 */
using System;
using System.Collections.Generic;

using ALLATRO.UI.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using ALLATRO.UI;
using ALLATRO.Persistence;
using MS.Entity;

namespace MS.Client.Grid
{
    public class frmMSConsumeGrid : ALLATRO.UI.TableEdite
    {
        /// <summary>
        /// Defaults to false, so unless EnableEdit is set the dialog opens without a delete button.
        /// </summary>
        bool enableEdit = false;

        /// <summary>
        /// Base loading runs first, then the handler is attached, so it is registered once per
        /// load.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.gridControl.DoubleClick += delegate
            {
                // Double-clicks with no selection, several selected rows, or a selected object
                // that is not an MSConsume do nothing.
                if (this.IsSingleSelected && this.Selected is MSConsume)
                {
                    MSConsume item = (MSConsume)this.Selected;
                    ALLATRO.UI.Dialog dlg = this.GetDialog();
                    dlg.Attach(item);
                    // Checked when the dialog opens, so changing EnableEdit after load still
                    // affects later dialogs.
                    if (enableEdit)
                        dlg.Text = "编辑记录";
                    else
                        dlg.Text = "查询记录";
                    // The base list is extended with this dialog's own buttons before being handed
                    // to the dialog's layout.
                    List<ALLATRO.UI.ToolBarButton> buttons = this.GetToolButtons();
                    ToolBarButton buttonOK = new ToolBarButton();
                    ToolBarButton buttonClose = new ToolBarButton();
                    // Close only shuts the dialog and leaves the record untouched.
                    buttonClose.Click += delegate
                    {
                        dlg.Close();
                    };
                    buttonClose.ImageIndex = 4;
                    buttonClose.Text = "关闭";
                    buttonOK.ImageIndex = 2;
                    buttonOK.Text = "删除";
                    // Despite its name, this button is labelled delete and removes the record.
                    buttonOK.Click += delegate
                    {
                        // The steps run in order: dismiss, close the dialog, then call
                        // base.DeleteSelected. The grid selection that opened the dialog is
                        // therefore what gets deleted.
                        tableLayout.Dismiss(true);
                        dlg.Close();
                        base.DeleteSelected();
                    };
                    buttons.Add(buttonClose);
                    // Close is always present, while delete is added only in edit mode.
                    if (enableEdit)
                        buttons.Add(buttonOK);
                    dlg.TableLayout.SetToolBarButtons(buttons);
                    // ShowDialog is modal, so the double-click handler does not return until the
                    // dialog closes.
                    dlg.ShowDialog();
                }
            };
        }

        public frmMSConsumeGrid()
        {
            InitializeComponent();
            // Must follow InitializeComponent and names the collection type the base grid form
            // works with.
            this.CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<MS.Entity.MSConsume>);
        }
        /// <summary>
        /// 获取或设置一个值，该值指示是否可编辑物品清单
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base cleanup runs and the container is left alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMSConsumeGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMSConsumeMemberShipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeConsumeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeConsumeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeDiscountRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeActualAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeChecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSConsumeLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMSConsumeMemberShipNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeCardID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeMemberName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeConsumeTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSConsumeConsumeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSConsumeDiscountRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSConsumeActualAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSConsumeChecker = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSConsumeCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSConsumeLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSConsumeLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeMemberShipNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCardID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeMemberName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeConsumeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeConsumeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeDiscountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeActualAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeChecker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeLastUpdateUser)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl.EmbeddedNavigator
            // 
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl.Location = new System.Drawing.Point(0, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMSConsumeMemberShipNo,
            this.repositoryitemMSConsumeCardID,
            this.repositoryitemMSConsumeMemberName,
            this.repositoryitemMSConsumeConsumeTime,
            this.repositoryitemMSConsumeConsumeAmount,
            this.repositoryitemMSConsumeDiscountRate,
            this.repositoryitemMSConsumeActualAmount,
            this.repositoryitemMSConsumeChecker,
            this.repositoryitemMSConsumeCreateDatetime,
            this.repositoryitemMSConsumeCreateUser,
            this.repositoryitemMSConsumeLastUpdateDatetime,
            this.repositoryitemMSConsumeLastUpdateUser});
            this.gridControl.Size = new System.Drawing.Size(895, 322);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMSConsumeMemberShipNo,
            this.gcolMSConsumeCardID,
            this.gcolMSConsumeMemberName,
            this.gcolMSConsumeConsumeTime,
            this.gcolMSConsumeConsumeAmount,
            this.gcolMSConsumeDiscountRate,
            this.gcolMSConsumeActualAmount,
            this.gcolMSConsumeChecker,
            this.gcolMSConsumeCreateDatetime,
            this.gcolMSConsumeCreateUser,
            this.gcolMSConsumeLastUpdateDatetime,
            this.gcolMSConsumeLastUpdateUser});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowGroup = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMSConsumeMemberShipNo
            // 
            this.gcolMSConsumeMemberShipNo.Caption = "\u4F1A\u5458\u5361\u53F7";
            this.gcolMSConsumeMemberShipNo.Name = "gcolMSConsumeMemberShipNo";
            this.gcolMSConsumeMemberShipNo.ColumnEdit = this.repositoryitemMSConsumeMemberShipNo;
            this.gcolMSConsumeMemberShipNo.Visible = true;
            this.gcolMSConsumeMemberShipNo.FieldName = "MemberShipNo";
            this.gcolMSConsumeMemberShipNo.VisibleIndex = 1;
            // 
            // gcolMSConsumeCardID
            // 
            this.gcolMSConsumeCardID.Caption = "E\u5361\u53F7";
            this.gcolMSConsumeCardID.Name = "gcolMSConsumeCardID";
            this.gcolMSConsumeCardID.ColumnEdit = this.repositoryitemMSConsumeCardID;
            this.gcolMSConsumeCardID.Visible = true;
            this.gcolMSConsumeCardID.FieldName = "CardID";
            this.gcolMSConsumeCardID.VisibleIndex = 2;
            // 
            // gcolMSConsumeMemberName
            // 
            this.gcolMSConsumeMemberName.Caption = "\u59D3\u540D";
            this.gcolMSConsumeMemberName.Name = "gcolMSConsumeMemberName";
            this.gcolMSConsumeMemberName.ColumnEdit = this.repositoryitemMSConsumeMemberName;
            this.gcolMSConsumeMemberName.Visible = true;
            this.gcolMSConsumeMemberName.FieldName = "MemberName";
            this.gcolMSConsumeMemberName.VisibleIndex = 3;
            // 
            // gcolMSConsumeConsumeTime
            // 
            this.gcolMSConsumeConsumeTime.Caption = "\u6D88\u8D39\u65F6\u95F4";
            this.gcolMSConsumeConsumeTime.Name = "gcolMSConsumeConsumeTime";
            this.gcolMSConsumeConsumeTime.ColumnEdit = this.repositoryitemMSConsumeConsumeTime;
            this.gcolMSConsumeConsumeTime.Visible = true;
            this.gcolMSConsumeConsumeTime.FieldName = "ConsumeTime";
            this.gcolMSConsumeConsumeTime.VisibleIndex = 4;
            // 
            // gcolMSConsumeConsumeAmount
            // 
            this.gcolMSConsumeConsumeAmount.Caption = "\u6D88\u8D39\u91D1\u989D";
            this.gcolMSConsumeConsumeAmount.Name = "gcolMSConsumeConsumeAmount";
            this.gcolMSConsumeConsumeAmount.ColumnEdit = this.repositoryitemMSConsumeConsumeAmount;
            this.gcolMSConsumeConsumeAmount.Visible = true;
            this.gcolMSConsumeConsumeAmount.FieldName = "ConsumeAmount";
            this.gcolMSConsumeConsumeAmount.VisibleIndex = 5;
            // 
            // gcolMSConsumeDiscountRate
            // 
            this.gcolMSConsumeDiscountRate.Caption = "\u6298\u6263\u7387";
            this.gcolMSConsumeDiscountRate.Name = "gcolMSConsumeDiscountRate";
            this.gcolMSConsumeDiscountRate.ColumnEdit = this.repositoryitemMSConsumeDiscountRate;
            this.gcolMSConsumeDiscountRate.Visible = true;
            this.gcolMSConsumeDiscountRate.FieldName = "DiscountRate";
            this.gcolMSConsumeDiscountRate.VisibleIndex = 6;
            // 
            // gcolMSConsumeActualAmount
            // 
            this.gcolMSConsumeActualAmount.Caption = "\u5B9E\u6536\u91D1\u989D";
            this.gcolMSConsumeActualAmount.Name = "gcolMSConsumeActualAmount";
            this.gcolMSConsumeActualAmount.ColumnEdit = this.repositoryitemMSConsumeActualAmount;
            this.gcolMSConsumeActualAmount.Visible = true;
            this.gcolMSConsumeActualAmount.FieldName = "ActualAmount";
            this.gcolMSConsumeActualAmount.VisibleIndex = 7;
            // 
            // gcolMSConsumeChecker
            // 
            this.gcolMSConsumeChecker.Caption = "\u6536\u94F6\u5458";
            this.gcolMSConsumeChecker.Name = "gcolMSConsumeChecker";
            this.gcolMSConsumeChecker.ColumnEdit = this.repositoryitemMSConsumeChecker;
            this.gcolMSConsumeChecker.Visible = true;
            this.gcolMSConsumeChecker.FieldName = "Checker";
            this.gcolMSConsumeChecker.VisibleIndex = 8;
            // 
            // gcolMSConsumeCreateDatetime
            // 
            this.gcolMSConsumeCreateDatetime.Caption = "\u521B\u5EFA\u65E5\u671F";
            this.gcolMSConsumeCreateDatetime.Name = "gcolMSConsumeCreateDatetime";
            this.gcolMSConsumeCreateDatetime.ColumnEdit = this.repositoryitemMSConsumeCreateDatetime;
            this.gcolMSConsumeCreateDatetime.Visible = true;
            this.gcolMSConsumeCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSConsumeCreateDatetime.VisibleIndex = 9;
            // 
            // gcolMSConsumeCreateUser
            // 
            this.gcolMSConsumeCreateUser.Caption = "\u521B\u5EFA\u7528\u6237";
            this.gcolMSConsumeCreateUser.Name = "gcolMSConsumeCreateUser";
            this.gcolMSConsumeCreateUser.ColumnEdit = this.repositoryitemMSConsumeCreateUser;
            this.gcolMSConsumeCreateUser.Visible = true;
            this.gcolMSConsumeCreateUser.FieldName = "CreateUser";
            this.gcolMSConsumeCreateUser.VisibleIndex = 10;
            // 
            // gcolMSConsumeLastUpdateDatetime
            // 
            this.gcolMSConsumeLastUpdateDatetime.Caption = "\u4FEE\u6539\u65E5\u671F";
            this.gcolMSConsumeLastUpdateDatetime.Name = "gcolMSConsumeLastUpdateDatetime";
            this.gcolMSConsumeLastUpdateDatetime.ColumnEdit = this.repositoryitemMSConsumeLastUpdateDatetime;
            this.gcolMSConsumeLastUpdateDatetime.Visible = true;
            this.gcolMSConsumeLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSConsumeLastUpdateDatetime.VisibleIndex = 11;
            // 
            // gcolMSConsumeLastUpdateUser
            // 
            this.gcolMSConsumeLastUpdateUser.Caption = "\u4FEE\u6539\u7528\u6237";
            this.gcolMSConsumeLastUpdateUser.Name = "gcolMSConsumeLastUpdateUser";
            this.gcolMSConsumeLastUpdateUser.ColumnEdit = this.repositoryitemMSConsumeLastUpdateUser;
            this.gcolMSConsumeLastUpdateUser.Visible = true;
            this.gcolMSConsumeLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSConsumeLastUpdateUser.VisibleIndex = 12;
            // 
            // repositoryitemMSConsumeMemberShipNo
            // 
            this.repositoryitemMSConsumeMemberShipNo.AutoHeight = false;
            this.repositoryitemMSConsumeMemberShipNo.Name = "repositoryitemMSConsumeMemberShipNo";
            // 
            // repositoryitemMSConsumeCardID
            // 
            this.repositoryitemMSConsumeCardID.AutoHeight = false;
            this.repositoryitemMSConsumeCardID.Name = "repositoryitemMSConsumeCardID";
            // 
            // repositoryitemMSConsumeMemberName
            // 
            this.repositoryitemMSConsumeMemberName.AutoHeight = false;
            this.repositoryitemMSConsumeMemberName.Name = "repositoryitemMSConsumeMemberName";
            // 
            // repositoryitemMSConsumeConsumeTime
            // 
            this.repositoryitemMSConsumeConsumeTime.AutoHeight = false;
            this.repositoryitemMSConsumeConsumeTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSConsumeConsumeTime.Name = "repositoryitemMSConsumeConsumeTime";
            // 
            // repositoryitemMSConsumeConsumeAmount
            // 
            this.repositoryitemMSConsumeConsumeAmount.AutoHeight = false;
            this.repositoryitemMSConsumeConsumeAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSConsumeConsumeAmount.Name = "repositoryitemMSConsumeConsumeAmount";
            // 
            // repositoryitemMSConsumeDiscountRate
            // 
            this.repositoryitemMSConsumeDiscountRate.AutoHeight = false;
            this.repositoryitemMSConsumeDiscountRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSConsumeDiscountRate.Name = "repositoryitemMSConsumeDiscountRate";
            // 
            // repositoryitemMSConsumeActualAmount
            // 
            this.repositoryitemMSConsumeActualAmount.AutoHeight = false;
            this.repositoryitemMSConsumeActualAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSConsumeActualAmount.Name = "repositoryitemMSConsumeActualAmount";
            // 
            // repositoryitemMSConsumeChecker
            // 
            this.repositoryitemMSConsumeChecker.AutoHeight = false;
            this.repositoryitemMSConsumeChecker.Name = "repositoryitemMSConsumeChecker";
            // 
            // repositoryitemMSConsumeCreateDatetime
            // 
            this.repositoryitemMSConsumeCreateDatetime.AutoHeight = false;
            this.repositoryitemMSConsumeCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSConsumeCreateDatetime.Name = "repositoryitemMSConsumeCreateDatetime";
            // 
            // repositoryitemMSConsumeCreateUser
            // 
            this.repositoryitemMSConsumeCreateUser.AutoHeight = false;
            this.repositoryitemMSConsumeCreateUser.Name = "repositoryitemMSConsumeCreateUser";
            // 
            // repositoryitemMSConsumeLastUpdateDatetime
            // 
            this.repositoryitemMSConsumeLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMSConsumeLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSConsumeLastUpdateDatetime.Name = "repositoryitemMSConsumeLastUpdateDatetime";
            // 
            // repositoryitemMSConsumeLastUpdateUser
            // 
            this.repositoryitemMSConsumeLastUpdateUser.AutoHeight = false;
            this.repositoryitemMSConsumeLastUpdateUser.Name = "repositoryitemMSConsumeLastUpdateUser";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);

            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");

            this.GridControl = gridControl;
            this.MainView = gridView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "frmMSConsumeGrid";
            this.Text = "消费记录列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeMemberShipNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCardID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeMemberName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeConsumeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeConsumeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeDiscountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeActualAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeChecker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSConsumeLastUpdateUser)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// These are created in InitializeComponent. Each column binds an MSConsume property
        /// through FieldName and uses the matching repository editor through ColumnEdit.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeMemberShipNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeConsumeTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeConsumeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeDiscountRate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeActualAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeChecker;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeLastUpdateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSConsumeLastUpdateUser;
        /// <summary>
        /// The editor kind follows the field type: text for strings, date for time fields, and spin
        /// for amounts and rate.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeMemberShipNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeCardID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeMemberName;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSConsumeConsumeTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSConsumeConsumeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSConsumeDiscountRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSConsumeActualAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeChecker;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSConsumeCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSConsumeLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSConsumeLastUpdateUser;
    }
}
