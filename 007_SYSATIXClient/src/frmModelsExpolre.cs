/*
 * A tree explorer form for a four-level hierarchy: brand, series, category, model. The constructor
 * fixes the level order in NodeTypeList and turns on lazy mode, so GetDataSource loads only the
 * brand collection and GetRetrieveTables tells the base explorer which tables to fetch when a node
 * expands. Save walks the whole loaded tree and copies category and series fields down onto each
 * model. It then validates the changed entries and saves only if no messages came back.
 * RebuildNewMenu and newProduct_Click let a saved node create a child of the next level down.
 */
namespace SYSATIX.Client
{
    using SYSATIX.Entity;
    using BRAMENEX.Entity;
    using SYSATIX.Client.Controller;
    using ALLATRO.Persistence;
    using ALLATRO.UI.Authorize;
    using ALLATRO.UI.Explorer;
    using ALLATRO.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmModelsExpolre : ExplorerEx
    {
        /// <summary>
        /// These authorization wrappers are attached to the TreeView's delete, edit, move, new and
        /// save hooks in InitializeComponent.
        /// </summary>
        private ALLATRO.UI.Authorize.AuthorizableControl treeViewDelete;
        private System.ComponentModel.IContainer components;
        private BarItemAuthorizable barItemAuthorizable4New;
        private BarItemAuthorizable barItemAuthorizable4Delete;
        private BarItemAuthorizable barItemAuthorizable4Edit;
        private BarItemAuthorizable barItemAuthorizable4Save;
        private ALLATRO.UI.Authorize.AuthorizableControl treeViewSave;
        private ALLATRO.UI.Authorize.AuthorizableControl treeViewNew;
        private ALLATRO.UI.Authorize.AuthorizableControl treeViewEdit;
        private ALLATRO.UI.Authorize.AuthorizableControl treeViewMove;

        public frmModelsExpolre()
        {
            this.InitializeComponent();
            // The order runs from root to leaf, and Save passes this same list to SaveWithChanged.
            this.NodeTypeList = new string[] { "MTTorlalioBrand", "MTTorlalioSeries", "MTTorlalioCategory", "MTTorlalioModels" };
            this.IsLazyMode = true;
        }

        /// <summary>
        /// The constructor sets IsLazyMode to true, so the brand collection from RetrieveByZip is
        /// the normal result. Save casts DataSource to that collection type.
        /// </summary>
        protected override object GetDataSource()
        {
            if (this.IsLazyMode)
            {
                PersistenceCollection<MTTorlalioBrand> collection = new PersistenceCollection<MTTorlalioBrand>();
                collection.RetrieveByZip();
                return collection;
            }
            return ProductController.GetTorlalioModelList();
        }
        /// <summary>
        /// Models are leaves and return null. Every other level returns its own table plus its
        /// child's table, e.g. a series yields [MTTorlalioSeries, MTTorlalioCategory]. An unmatched
        /// type gets an empty list.
        /// </summary>
        protected override List<string> GetRetrieveTables(PersistenceEntity entiy)
        {
            List<string> list = new List<string>();
            if (entiy is MTTorlalioModels)
            {
                list = null;
            }
            else if (entiy is MTTorlalioCategory)
            {
                list.Add("MTTorlalioCategory");
                list.Add("MTTorlalioModels");
            }
            else if (entiy is MTTorlalioSeries)
            {
                list.Add("MTTorlalioSeries");
                list.Add("MTTorlalioCategory");
            }
            else if (entiy is MTTorlalioBrand)
            {
                list.Add("MTTorlalioBrand");
                list.Add("MTTorlalioSeries");
            }
            return list;
        }

        /// <summary>
        /// Each wrapper gets an ID and a parent ID. A tree action and its bar item share one ID,
        /// and edit, save and move all share a single ID, so one permission governs each group.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeViewDelete = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            TreeView.cmiDelete.Text = "删除";
            TreeView.cmiCollapseAll.Text = "收起";
            TreeView.cmiExpandAll.Text = "展开";
            TreeView.cmiMoveDown.Text = "下移";
            TreeView.cmiMoveUp.Text = "上移";
            TreeView.cmiNew.Text = "新增";
            TreeView.cmiSave.Text = "保存";
            this.barItemAuthorizable4New = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Delete = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Edit = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Save = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.treeViewSave = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.treeViewNew = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.treeViewEdit = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.treeViewMove = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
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
            this.TreeView.Size = new System.Drawing.Size(316, 207);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(322, 24);
            this.panelControl1.Size = new System.Drawing.Size(423, 272);
            // 
            // treeViewDelete
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.treeViewDelete, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.treeViewDelete, "删除车型");
            this.treeViewDelete.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.treeViewDelete, "2E87E374-BE75-4248-B1EA-3D652B4A777A");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.treeViewDelete, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.treeViewDelete.ReadOnly = false;
            this.treeViewDelete.RightEnable = true;
            // 
            // barItemAuthorizable4New
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4New, true);
            this.barItemAuthorizable4New.BarItem = this.bbiNew;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.barItemAuthorizable4New, "新增车型");
            this.barItemAuthorizable4New.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.barItemAuthorizable4New, "6BCADD0C-3412-434A-BEB0-9B62AAEE7904");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.barItemAuthorizable4New, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.barItemAuthorizable4New.ReadOnly = false;
            this.barItemAuthorizable4New.RightEnable = true;
            // 
            // barItemAuthorizable4Delete
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Delete, true);
            this.barItemAuthorizable4Delete.BarItem = this.bbiDelete;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.barItemAuthorizable4Delete, "删除车型");
            this.barItemAuthorizable4Delete.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.barItemAuthorizable4Delete, "2E87E374-BE75-4248-B1EA-3D652B4A777A");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.barItemAuthorizable4Delete, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.barItemAuthorizable4Delete.ReadOnly = false;
            this.barItemAuthorizable4Delete.RightEnable = true;
            // 
            // barItemAuthorizable4Edit
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Edit, true);
            this.barItemAuthorizable4Edit.BarItem = this.bbiProperty;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.barItemAuthorizable4Edit, "车型信息维护");
            this.barItemAuthorizable4Edit.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.barItemAuthorizable4Edit, "28770412-ADC9-483B-828C-7F1672696CBE");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.barItemAuthorizable4Edit, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.barItemAuthorizable4Edit.ReadOnly = false;
            this.barItemAuthorizable4Edit.RightEnable = true;
            // 
            // barItemAuthorizable4Save
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Save, true);
            this.barItemAuthorizable4Save.BarItem = this.bbiSave;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.barItemAuthorizable4Save, "车型信息维护");
            this.barItemAuthorizable4Save.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.barItemAuthorizable4Save, "28770412-ADC9-483B-828C-7F1672696CBE");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.barItemAuthorizable4Save, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.barItemAuthorizable4Save.ReadOnly = false;
            this.barItemAuthorizable4Save.RightEnable = true;
            // 
            // treeViewSave
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.treeViewSave, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.treeViewSave, "车型信息维护");
            this.treeViewSave.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.treeViewSave, "28770412-ADC9-483B-828C-7F1672696CBE");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.treeViewSave, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.treeViewSave.ReadOnly = false;
            this.treeViewSave.RightEnable = true;
            // 
            // treeViewNew
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.treeViewNew, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.treeViewNew, "新增车型");
            this.treeViewNew.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.treeViewNew, "6BCADD0C-3412-434A-BEB0-9B62AAEE7904");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.treeViewNew, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.treeViewNew.ReadOnly = false;
            this.treeViewNew.RightEnable = true;
            // 
            // treeViewEdit
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.treeViewEdit, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.treeViewEdit, "车型信息维护");
            this.treeViewEdit.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.treeViewEdit, "28770412-ADC9-483B-828C-7F1672696CBE");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.treeViewEdit, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.treeViewEdit.ReadOnly = false;
            this.treeViewEdit.RightEnable = true;
            // 
            // treeViewMove
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.treeViewMove, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.treeViewMove, "车型信息维护");
            this.treeViewMove.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.treeViewMove, "28770412-ADC9-483B-828C-7F1672696CBE");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.treeViewMove, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.treeViewMove.ReadOnly = false;
            this.treeViewMove.RightEnable = true;
            // 
            // frmModelsExpolre
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(745, 296);
            this.CurrentStatus = null;
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this, "组织结构");
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.Name = "frmModelsExpolre";
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this, "6507C792-CCEF-40BB-9FE1-A6270673C514");
            this.ShowFolder = false;
            this.Text = "摩托车型信息";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        public override void Save(IPersistenceCollection recordset)
        {
            WaitHandler.Hourglass(true);
            try
            {
                // This cast throws if DataSource is not a brand collection, which the lazy path
                // guarantees.
                PersistenceCollection<MTTorlalioBrand> persistences = (PersistenceCollection<MTTorlalioBrand>)this.DataSource;
                List<string> messages = new List<string>();
                persistences.ForEach(delegate(MTTorlalioBrand brand)
                {
                    brand.TorlalioSeriesList.ForEach(series =>
                    {
                        series.TorlalioCategoryList.ForEach(category =>
                        {
                            // Only categories and models with changes add validation messages.
                            // Brands and series are not checked here.
                            if (category.HasDataChange)
                            {
                                messages.AddRange(category.FieldValidity());
                            }
                            category.TorlalioModelsList.ForEach(model =>
                            {
                                // Models take brand, series, category and class fields from their
                                // parents on every save, changed or not, before they are
                                // validated.
                                model.TorlalioBrand = series.TorlalioBrand;
                                model.TorlalioSeries = series.TorlalioSeries;
                                model.TorlalioCategory = category.TorlalioCategory;
                                model.GBClass = category.GBClass;
                                model.FrameType = category.FrameType;
                                model.TorlalioClass = category.TorlalioClass;
                                if (model.HasDataChange)
                                {
                                    messages.AddRange(model.FieldValidity());
                                }

                            });
                        });
                    });
                });
                // Any message stops the save entirely, and the finally block still clears the
                // hourglass.
                if (messages.Count > 0)
                {
                    MessageBox.Show(string.Join("\r\n", messages.ToArray()));
                    return;
                }
                // The list is a copy of NodeTypeList, the brand-to-model order.
                List<string> nodeTypeList = new List<string>(base.NodeTypeList);
                persistences.SaveWithChanged(nodeTypeList);
                WaitHandler.Hourglass(false);
                MessageBox.Show("数据保存成功！");
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }


        /// <summary>
        /// The menu is cleared and rebuilt for each node, with at most one child-level button.
        /// Models get no button and fall through to the base menu.
        /// </summary>
        protected override void RebuildNewMenu(TreeNode node, ToolStripMenuItem newMenu, PersistenceEntity source)
        {
            newMenu.Visible = true;
            newMenu.DropDown.Items.Clear();
            ToolStripButton btn = null;
            if (source is MTTorlalioBrand)
                btn = new ToolStripButton("系列");
            else if (source is MTTorlalioSeries)
                btn = new ToolStripButton("车型类别");
            else if (source is MTTorlalioCategory)
                btn = new ToolStripButton("车型");
            if (btn != null)
            {
                btn.Width = 60;
                btn.Click += new EventHandler(newProduct_Click);
                newMenu.DropDown.Items.Add(btn);
            }
            else
            {
                base.RebuildNewMenu(node, newMenu, source);
            }
        }

        private void newProduct_Click(object sender, EventArgs e)
        {
            PersistenceEntity entity = base.TreeView.SelectedEnttiy;
            // A child can only be added under a parent that is already persisted, so unsaved
            // parents are refused.
            if (!entity.IsPersistent)
            {
                MessageBox.Show("请先保存当前修改");
                return;
            }
            PersistenceEntity newEntity = null;
            if (entity is MTTorlalioBrand)
                newEntity = ((MTTorlalioBrand)entity).TorlalioSeriesList.AddNew();
            if (entity is MTTorlalioSeries)
                newEntity = ((MTTorlalioSeries)entity).TorlalioCategoryList.AddNew();
            if (entity is MTTorlalioCategory)
                newEntity = ((MTTorlalioCategory)entity).TorlalioModelsList.AddNew();
            if (newEntity != null)
            {
                // The new child gets column values copied from its parent before the tree shows it
                // and selects it.
                newEntity.SetColumnsValue(entity);
                TreeView.FillTreeAndSelected(TreeView.SelectedNode, newEntity);
            }
        }
    }
}
