/*
 * Shows dues records (MSDues) in a DevExpress grid hosted by the TableEdite base form. The
 * constructor runs InitializeComponent, which builds twelve columns bound by field name to their
 * editors, hides the navigator buttons, adds the grid to panelControl2 and passes grid and view to
 * the base through GridControl and MainView. It then sets CollectionType to a persistence
 * collection of MSDues. OnLoadEx adds a double-click handler once the base load has finished.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ALLATRO.UI;
using G2.Session;
using MS.Common;
using ALLATRO.Persistence;
using MS.Entity;
using System.Transactions;
using CALNERO.Client;

namespace MS.Client.Grid
{
	/// <summary>
	/// UI Type: a list template winform form , use it as parent form
	/// </summary>
	public partial class frmMSDuesGrid : TableEdite
	{
        /// <summary>
        /// Grid control that hosts gridView; InitializeComponent also hands it to the base form as
        /// GridControl.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        /// <summary>
        /// One column per MSDues field, matched by FieldName and shown in VisibleIndex order 1 to
        /// 12.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesMemberShipNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesMemberCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesDuesYear;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesDuesDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesDuesAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesChecker;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesLastUpdateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMSDuesLastUpdateUser;

        /// <summary>
        /// Editors for the columns: text edits for strings, date edits with a dropdown button for
        /// the three dates, and a spin edit for the amount.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSDuesMemberShipNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSDuesMemberCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSDuesCardID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSDuesMemberName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSDuesDuesYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSDuesDuesDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSDuesDuesAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSDuesChecker;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSDuesCreateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSDuesCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSDuesLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSDuesLastUpdateUser;

        /// <summary>
        /// Created first in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// constructor needed by .NET Form Designer
        /// </summary>
        public frmMSDuesGrid() : base()
		{
			// InitializeComponent is virtual, so a subclass override runs here, before that
			// subclass's own constructor body.
			InitializeComponent();
            // Set after the grid is built, naming the collection type of MSDues records for this
            // form.
            this.CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<MS.Entity.MSDues>);
        }

        #region Properities

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool enableEdit = false;

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        #endregion

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Handler is attached only after the base load has run.
            gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
        }

  		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The disposing flag is true only on an explicit Dispose; the finalizer path leaves
			// managed components alone.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			// Runs on both paths so the base form releases its own resources.
			base.Dispose( disposing );
		}

        #region codes created by UI generator, please don't modify manually

        /// <summary>
        /// This method would be invoked by UI Generator to initialize component.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMSDuesGrid));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMSDuesMemberShipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesMemberCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesDuesYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesDuesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesDuesAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesChecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSDuesLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMSDuesMemberShipNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSDuesMemberCategory = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSDuesCardID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSDuesMemberName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSDuesDuesYear = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSDuesDuesDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSDuesDuesAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSDuesChecker = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSDuesCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSDuesCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSDuesLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSDuesLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesMemberShipNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesMemberCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesCardID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesMemberName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesDuesYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesDuesDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesDuesAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesChecker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesLastUpdateUser)).BeginInit();
            this.SuspendLayout();

            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;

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

            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gridControl.Location = new System.Drawing.Point(0, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";

            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemMSDuesMemberShipNo,
            this.repositoryitemMSDuesMemberCategory,
            this.repositoryitemMSDuesCardID,
            this.repositoryitemMSDuesMemberName,
            this.repositoryitemMSDuesDuesYear,
            this.repositoryitemMSDuesDuesDate,
            this.repositoryitemMSDuesDuesAmount,
            this.repositoryitemMSDuesChecker,
            this.repositoryitemMSDuesCreateDatetime,
            this.repositoryitemMSDuesCreateUser,
            this.repositoryitemMSDuesLastUpdateDatetime,
            this.repositoryitemMSDuesLastUpdateUser});
            this.gridControl.Size = new System.Drawing.Size(895, 322);

            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = false;

            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});

            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMSDuesMemberShipNo,
            this.gcolMSDuesMemberCategory,
            this.gcolMSDuesCardID,
            this.gcolMSDuesMemberName,
            this.gcolMSDuesDuesYear,
            this.gcolMSDuesDuesDate,
            this.gcolMSDuesDuesAmount,
            this.gcolMSDuesChecker,
            this.gcolMSDuesCreateDatetime,
            this.gcolMSDuesCreateUser,
            this.gcolMSDuesLastUpdateDatetime,
            this.gcolMSDuesLastUpdateUser});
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
            // gcolMSDuesMemberShipNo
            // 
            this.gcolMSDuesMemberShipNo.Caption = "会员卡号";
            this.gcolMSDuesMemberShipNo.Name = "gcolMSDuesMemberShipNo";
            this.gcolMSDuesMemberShipNo.ColumnEdit = this.repositoryitemMSDuesMemberShipNo;

            this.gcolMSDuesMemberShipNo.Visible = true;
            this.gcolMSDuesMemberShipNo.FieldName = "MemberShipNo";
            this.gcolMSDuesMemberShipNo.VisibleIndex = 1;
            // 
            // gcolMSDuesMemberCategory
            // 
            this.gcolMSDuesMemberCategory.Caption = "会员类别";
            this.gcolMSDuesMemberCategory.Name = "gcolMSDuesMemberCategory";
            this.gcolMSDuesMemberCategory.ColumnEdit = this.repositoryitemMSDuesMemberCategory;

            this.gcolMSDuesMemberCategory.Visible = true;
            this.gcolMSDuesMemberCategory.FieldName = "MemberCategory";
            this.gcolMSDuesMemberCategory.VisibleIndex = 2;
            // 
            // gcolMSDuesCardID
            // 
            this.gcolMSDuesCardID.Caption = "E卡号";
            this.gcolMSDuesCardID.Name = "gcolMSDuesCardID";
            this.gcolMSDuesCardID.ColumnEdit = this.repositoryitemMSDuesCardID;

            this.gcolMSDuesCardID.Visible = true;
            this.gcolMSDuesCardID.FieldName = "CardID";
            this.gcolMSDuesCardID.VisibleIndex = 3;
            // 
            // gcolMSDuesMemberName
            // 
            this.gcolMSDuesMemberName.Caption = "姓名";
            this.gcolMSDuesMemberName.Name = "gcolMSDuesMemberName";
            this.gcolMSDuesMemberName.ColumnEdit = this.repositoryitemMSDuesMemberName;

            this.gcolMSDuesMemberName.Visible = true;
            this.gcolMSDuesMemberName.FieldName = "MemberName";
            this.gcolMSDuesMemberName.VisibleIndex = 4;
            // 
            // gcolMSDuesDuesYear
            // 
            this.gcolMSDuesDuesYear.Caption = "会费年度";
            this.gcolMSDuesDuesYear.Name = "gcolMSDuesDuesYear";
            this.gcolMSDuesDuesYear.ColumnEdit = this.repositoryitemMSDuesDuesYear;

            this.gcolMSDuesDuesYear.Visible = true;
            this.gcolMSDuesDuesYear.FieldName = "DuesYear";
            this.gcolMSDuesDuesYear.VisibleIndex = 5;
            // 
            // gcolMSDuesDuesDate
            // 
            this.gcolMSDuesDuesDate.Caption = "缴交日期";
            this.gcolMSDuesDuesDate.Name = "gcolMSDuesDuesDate";
            this.gcolMSDuesDuesDate.ColumnEdit = this.repositoryitemMSDuesDuesDate;

            this.gcolMSDuesDuesDate.Visible = true;
            this.gcolMSDuesDuesDate.FieldName = "DuesDate";
            this.gcolMSDuesDuesDate.VisibleIndex = 6;
            // 
            // gcolMSDuesDuesAmount
            // 
            this.gcolMSDuesDuesAmount.Caption = "会费";
            this.gcolMSDuesDuesAmount.Name = "gcolMSDuesDuesAmount";
            this.gcolMSDuesDuesAmount.ColumnEdit = this.repositoryitemMSDuesDuesAmount;

            this.gcolMSDuesDuesAmount.Visible = true;
            this.gcolMSDuesDuesAmount.FieldName = "DuesAmount";
            this.gcolMSDuesDuesAmount.VisibleIndex = 7;
            // 
            // gcolMSDuesChecker
            // 
            this.gcolMSDuesChecker.Caption = "收银人";
            this.gcolMSDuesChecker.Name = "gcolMSDuesChecker";
            this.gcolMSDuesChecker.ColumnEdit = this.repositoryitemMSDuesChecker;

            this.gcolMSDuesChecker.Visible = true;
            this.gcolMSDuesChecker.FieldName = "Checker";
            this.gcolMSDuesChecker.VisibleIndex = 8;
            // 
            // gcolMSDuesCreateDatetime
            // 
            this.gcolMSDuesCreateDatetime.Caption = "创建日期";
            this.gcolMSDuesCreateDatetime.Name = "gcolMSDuesCreateDatetime";
            this.gcolMSDuesCreateDatetime.ColumnEdit = this.repositoryitemMSDuesCreateDatetime;

            this.gcolMSDuesCreateDatetime.Visible = true;
            this.gcolMSDuesCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSDuesCreateDatetime.VisibleIndex = 9;
            // 
            // gcolMSDuesCreateUser
            // 
            this.gcolMSDuesCreateUser.Caption = "创建用户";
            this.gcolMSDuesCreateUser.Name = "gcolMSDuesCreateUser";
            this.gcolMSDuesCreateUser.ColumnEdit = this.repositoryitemMSDuesCreateUser;

            this.gcolMSDuesCreateUser.Visible = true;
            this.gcolMSDuesCreateUser.FieldName = "CreateUser";
            this.gcolMSDuesCreateUser.VisibleIndex = 10;
            // 
            // gcolMSDuesLastUpdateDatetime
            // 
            this.gcolMSDuesLastUpdateDatetime.Caption = "修改日期";
            this.gcolMSDuesLastUpdateDatetime.Name = "gcolMSDuesLastUpdateDatetime";
            this.gcolMSDuesLastUpdateDatetime.ColumnEdit = this.repositoryitemMSDuesLastUpdateDatetime;

            this.gcolMSDuesLastUpdateDatetime.Visible = true;
            this.gcolMSDuesLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSDuesLastUpdateDatetime.VisibleIndex = 11;
            // 
            // gcolMSDuesLastUpdateUser
            // 
            this.gcolMSDuesLastUpdateUser.Caption = "修改用户";
            this.gcolMSDuesLastUpdateUser.Name = "gcolMSDuesLastUpdateUser";
            this.gcolMSDuesLastUpdateUser.ColumnEdit = this.repositoryitemMSDuesLastUpdateUser;

            this.gcolMSDuesLastUpdateUser.Visible = true;
            this.gcolMSDuesLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSDuesLastUpdateUser.VisibleIndex = 12;
            // 
            // repositoryitemMSDuesMemberShipNo
            // 
            this.repositoryitemMSDuesMemberShipNo.AutoHeight = false;
            this.repositoryitemMSDuesMemberShipNo.Name = "repositoryitemMSDuesMemberShipNo";

            // 
            // repositoryitemMSDuesMemberCategory
            // 
            this.repositoryitemMSDuesMemberCategory.AutoHeight = false;
            this.repositoryitemMSDuesMemberCategory.Name = "repositoryitemMSDuesMemberCategory";

            // 
            // repositoryitemMSDuesCardID
            // 
            this.repositoryitemMSDuesCardID.AutoHeight = false;
            this.repositoryitemMSDuesCardID.Name = "repositoryitemMSDuesCardID";

            // 
            // repositoryitemMSDuesMemberName
            // 
            this.repositoryitemMSDuesMemberName.AutoHeight = false;
            this.repositoryitemMSDuesMemberName.Name = "repositoryitemMSDuesMemberName";

            // 
            // repositoryitemMSDuesDuesYear
            // 
            this.repositoryitemMSDuesDuesYear.AutoHeight = false;
            this.repositoryitemMSDuesDuesYear.Name = "repositoryitemMSDuesDuesYear";

            // 
            // repositoryitemMSDuesDuesDate
            // 
            this.repositoryitemMSDuesDuesDate.AutoHeight = false;
            this.repositoryitemMSDuesDuesDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSDuesDuesDate.Name = "repositoryitemMSDuesDuesDate";

            // 
            // repositoryitemMSDuesDuesAmount
            // 
            this.repositoryitemMSDuesDuesAmount.AutoHeight = false;
            this.repositoryitemMSDuesDuesAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSDuesDuesAmount.Name = "repositoryitemMSDuesDuesAmount";

            // 
            // repositoryitemMSDuesChecker
            // 
            this.repositoryitemMSDuesChecker.AutoHeight = false;
            this.repositoryitemMSDuesChecker.Name = "repositoryitemMSDuesChecker";

            // 
            // repositoryitemMSDuesCreateDatetime
            // 
            this.repositoryitemMSDuesCreateDatetime.AutoHeight = false;
            this.repositoryitemMSDuesCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSDuesCreateDatetime.Name = "repositoryitemMSDuesCreateDatetime";

            // 
            // repositoryitemMSDuesCreateUser
            // 
            this.repositoryitemMSDuesCreateUser.AutoHeight = false;
            this.repositoryitemMSDuesCreateUser.Name = "repositoryitemMSDuesCreateUser";

            // 
            // repositoryitemMSDuesLastUpdateDatetime
            // 
            this.repositoryitemMSDuesLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMSDuesLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSDuesLastUpdateDatetime.Name = "repositoryitemMSDuesLastUpdateDatetime";

            // 
            // repositoryitemMSDuesLastUpdateUser
            // 
            this.repositoryitemMSDuesLastUpdateUser.AutoHeight = false;
            this.repositoryitemMSDuesLastUpdateUser.Name = "repositoryitemMSDuesLastUpdateUser";

            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);

            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");



            this.GridControl = this.gridControl;

            this.MainView = this.gridView;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);

            this.AutoScroll = true;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(580, 400);

            this.Name = "frmMSDuesGrid";
            this.Text = "会费记录列表";
            this.ResumeLayout(false);
            this.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesMemberShipNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesMemberCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesCardID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesMemberName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesDuesYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesDuesDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesDuesAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesChecker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSDuesLastUpdateUser)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
