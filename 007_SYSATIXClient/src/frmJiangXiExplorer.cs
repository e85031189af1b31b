/*
 * An explorer form for the province, area, city and district tree of the province named in
 * GlobParamers.Province. GetDataSource loads that province with its related tables and keeps it in
 * the Province field. newSub_Click hangs new children from that field, and Save persists it, so
 * GetDataSource must run before either. RebuildNewMenu offers one child type per level, and
 * InitializeComponent ties authorization entries to the tree actions and bar buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data.SqlClient;

using SYSATIX.Entity;

using GMDistrict = BRAMENEX.Entity.GMDistrict;

using GMCity = BRAMENEX.Entity.GMCity;

using BRAMENEX.Entity;

using ALLATRO.Persistence;
using G2.Glob;
using ALLATRO.UI.Authorize;
using G2.Serial;
using ALLATRO.UI;
using ALLATRO.UI.Explorer;


namespace SYSATIX.Client
{
	/// <summary>
	/// 省行政区域浏览
	/// </summary>
	public class frmJiangXiExplorer : ExplorerEx
	{
		/// <summary>
		/// Save, Edit, Move and Delete share one authorization ID in InitializeComponent, while New
		/// has its own.
		/// </summary>
		private ALLATRO.UI.Authorize.AuthorizableControl treeViewSave;
		private ALLATRO.UI.Authorize.AuthorizableControl treeViewNew;
		private ALLATRO.UI.Authorize.AuthorizableControl treeViewEdit;
		private ALLATRO.UI.Authorize.AuthorizableControl treeViewMove;
		private ALLATRO.UI.Authorize.AuthorizableControl treeViewDelete;
		private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4New;
		private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Delete;
		private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Edit;
		private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Save;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public frmJiangXiExplorer()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// The loaded tree root; Save writes through it.
		/// </summary>
		BRAMENEX.Entity.GMProvince Province;
		protected override object GetDataSource()
		{
			Province = new GMProvince();
			Province.Province = GlobParamers.Province;
            // Loads the province together with its area, city and district tables in one call.
            Province.RetrieveAll("GMProvince","GMArea","GMCity","GMDistrict");
			return Province;
		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.treeViewSave = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.treeViewNew = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.treeViewEdit = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.treeViewMove = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.treeViewDelete = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.barItemAuthorizable4New = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Delete = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Edit = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Save = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TreeView
            // 
            this.TreeView.Authorizable4Delete = this.treeViewDelete;
            this.TreeView.Authorizable4Edit = this.treeViewEdit;
            this.TreeView.Authorizable4Move = this.treeViewMove;
            this.TreeView.Authorizable4New = this.treeViewNew;
            this.TreeView.Authorizable4Save = this.treeViewSave;
            this.TreeView.LineColor = System.Drawing.Color.Black;
            this.TreeView.ShowFolder = false;
            this.TreeView.Size = new System.Drawing.Size(316, 532);
            // 
            // treeViewSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewSave, true);
            this.AuthorizProvider.SetDescription(this.treeViewSave, "行政地区维护");
            this.treeViewSave.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewSave, "5C47A841-04D7-4910-A003-3162C3B11591");
            this.AuthorizProvider.SetParent(this.treeViewSave, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.treeViewSave.ReadOnly = false;
            this.treeViewSave.RightEnable = true;
            // 
            // treeViewNew
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewNew, true);
            this.AuthorizProvider.SetDescription(this.treeViewNew, "新增地理行政区信息");
            this.treeViewNew.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewNew, "50A1BCD4-5CB5-4C40-A956-EBB708B27E31");
            this.AuthorizProvider.SetParent(this.treeViewNew, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.treeViewNew.ReadOnly = false;
            this.treeViewNew.RightEnable = true;
            // 
            // treeViewEdit
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewEdit, true);
            this.AuthorizProvider.SetDescription(this.treeViewEdit, "行政地区维护");
            this.treeViewEdit.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewEdit, "5C47A841-04D7-4910-A003-3162C3B11591");
            this.AuthorizProvider.SetParent(this.treeViewEdit, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.treeViewEdit.ReadOnly = false;
            this.treeViewEdit.RightEnable = true;
            // 
            // treeViewMove
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewMove, true);
            this.AuthorizProvider.SetDescription(this.treeViewMove, "行政地区维护");
            this.treeViewMove.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewMove, "5C47A841-04D7-4910-A003-3162C3B11591");
            this.AuthorizProvider.SetParent(this.treeViewMove, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.treeViewMove.ReadOnly = false;
            this.treeViewMove.RightEnable = true;
            // 
            // treeViewDelete
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewDelete, true);
            this.AuthorizProvider.SetDescription(this.treeViewDelete, "行政地区维护");
            this.treeViewDelete.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewDelete, "5C47A841-04D7-4910-A003-3162C3B11591");
            this.AuthorizProvider.SetParent(this.treeViewDelete, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.treeViewDelete.ReadOnly = false;
            this.treeViewDelete.RightEnable = true;
            // 
            // barItemAuthorizable4New
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4New, true);
            this.barItemAuthorizable4New.BarItem = this.bbiNew;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4New, "新增地理行政区信息");
            this.barItemAuthorizable4New.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4New, "50A1BCD4-5CB5-4C40-A956-EBB708B27E31");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4New, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.barItemAuthorizable4New.ReadOnly = false;
            this.barItemAuthorizable4New.RightEnable = true;
            // 
            // barItemAuthorizable4Delete
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Delete, true);
            this.barItemAuthorizable4Delete.BarItem = this.bbiDelete;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Delete, "行政地区维护");
            this.barItemAuthorizable4Delete.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Delete, "5C47A841-04D7-4910-A003-3162C3B11591");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Delete, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.barItemAuthorizable4Delete.ReadOnly = false;
            this.barItemAuthorizable4Delete.RightEnable = true;
            // 
            // barItemAuthorizable4Edit
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Edit, true);
            this.barItemAuthorizable4Edit.BarItem = this.bbiProperty;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Edit, "行政地区维护");
            this.barItemAuthorizable4Edit.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Edit, "5C47A841-04D7-4910-A003-3162C3B11591");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Edit, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.barItemAuthorizable4Edit.ReadOnly = false;
            this.barItemAuthorizable4Edit.RightEnable = true;
            // 
            // barItemAuthorizable4Save
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Save, true);
            this.barItemAuthorizable4Save.BarItem = this.bbiSave;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Save, "行政地区维护");
            this.barItemAuthorizable4Save.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Save, "5C47A841-04D7-4910-A003-3162C3B11591");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Save, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.barItemAuthorizable4Save.ReadOnly = false;
            this.barItemAuthorizable4Save.RightEnable = true;
            // 
            // frmJiangXiExplorer
            // 
            this.AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(970, 585);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "443C4B43-CFF8-47B4-80D5-9AA9B603338D");
            this.Name = "frmJiangXiExplorer";
            this.AuthorizProvider.SetParent(this, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
            this.ShowFolder = false;
            this.Text = "省行政区域浏览";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		protected override void RebuildNewMenu(TreeNode node, ToolStripMenuItem newMenu, ALLATRO.Persistence.PersistenceEntity source)
		{
			newMenu.Visible = true;
			newMenu.DropDown.Items.Clear(); 
			ToolStripButton tbtn = null;
			// Separate ifs: each entity level gets one child button. A district, or any other
			// type, falls to the base menu.
			if (source is BRAMENEX.Entity.GMProvince)  tbtn = new ToolStripButton("行政地区");
			if (source is BRAMENEX.Entity.GMArea) tbtn = new ToolStripButton("市/县");
			if (source is BRAMENEX.Entity.GMCity) tbtn = new ToolStripButton("乡镇/街道");
			if(tbtn!=null)
			{
				tbtn.Width = 120;
				tbtn.Click += new EventHandler(newSub_Click);
				newMenu.DropDown.Items.Add(tbtn); 
			}
			else
				base.RebuildNewMenu (node,newMenu, source); 
		}


		private void newSub_Click(object sender, EventArgs e)
		{
			// The child is created under the selected tree entity, not under the Province field
			// directly.
			ALLATRO.Persistence.PersistenceEntity obj = (ALLATRO.Persistence.PersistenceEntity)TreeView.SelectedEnttiy;

			ALLATRO.Persistence.PersistenceEntity temp = null;
			if(obj is BRAMENEX.Entity.GMProvince)
			{
				// A new area copies Province, a new city copies Province and Area, and a new
				// district copies only City.
				temp = ((BRAMENEX.Entity.GMProvince)obj).AreaList.AddNew(); 
				((BRAMENEX.Entity.GMArea)temp).Province = ((BRAMENEX.Entity.GMProvince)obj).Province;
			}
			if(obj is BRAMENEX.Entity.GMArea)
			{
				temp = ((BRAMENEX.Entity.GMArea)obj).CityList.AddNew();
				((BRAMENEX.Entity.GMCity)temp).Province = ((BRAMENEX.Entity.GMArea)obj).Province;
				((BRAMENEX.Entity.GMCity)temp).Area = ((BRAMENEX.Entity.GMArea)obj).Area;
			}
			if(obj is BRAMENEX.Entity.GMCity)
			{
				temp = ((BRAMENEX.Entity.GMCity)obj).DistrictList.AddNew(); 
				((BRAMENEX.Entity.GMDistrict)temp).City = ((BRAMENEX.Entity.GMCity)obj).City;
			}
			// Redraws the selected node and selects the new child; nothing happens for a district
			// or an empty selection.
			if(obj!=null&&temp!=null)
			{
				TreeView.FillTreeAndSelected( TreeView.SelectedNode , temp); 
			}
		}
		/// <summary>
		/// The recordset argument is ignored; every changed table reachable from Province is saved.
		/// </summary>
		public override void Save(ALLATRO.Persistence.IPersistenceCollection recordset)
		{
            Province.SaveAllWithChanged(Province.GetTableList());
		}
	}
}
