/*
 * Shows motorcycle product records as a five-level tree: brand, series, category, models and
 * product. The user can add a child under a saved node and save the selected entity. The
 * constructor fixes the node types and turns on lazy mode, and GetDataSource loads the root
 * brands. GetRetrieveTables names the tables to read for a given node, and RebuildNewMenu offers
 * one child-creation button per level, all sharing one click handler. Save walks the whole loaded
 * tree, copies parent fields downward and validates changed categories and models, then saves only
 * the selected entity.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI.Explorer;
using ALLATRO.UI.Authorize;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Controller;

namespace SYSATIX.Client{
    public class frmProductExplore : ExplorerEx{

        private AuthorizableControl treeViewDelete;
        /// <summary>
        /// Table names run from the root level to the leaf level.
        /// </summary>
        private List<string> TABLES_LIST = new List<string>();

        public frmProductExplore(){
            InitializeComponent();
            // GetDataSource checks this flag, so with it true the tree starts from brand records
            // only.
            this.IsLazyMode = true;
            this.TABLES_LIST.AddRange(new string[] {"MTTorlalioBrand",
                                                    "MTTorlalioSeries",
                                                    "MTTorlalioCategory",
                                                    "MTTorlalioModels",
                                                    "MTTorlalioProduct"});
            // ToArray takes a copy, so later edits to TABLES_LIST do not reach NodeTypeList.
            this.NodeTypeList = TABLES_LIST.ToArray();
            // The property button is hidden, though InitializeComponent still binds an edit
            // authorization wrapper to it.
            this.bbiProperty.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        protected override object GetDataSource() {
            if (this.IsLazyMode) {
                PersistenceCollection<MTTorlalioBrand> recordset = new PersistenceCollection<MTTorlalioBrand>();
                recordset.RetrieveByZip();
                return recordset;
            } else {
                // Save later casts DataSource to a brand collection, so this branch must produce
                // that type for Save to work.
                return ProductController.GetTorlalioProductList();
            }
        }

        /// <summary>
        /// Each level returns its own table plus its child table. For example, a series node yields
        /// MTTorlalioSeries and MTTorlalioCategory. A product is the leaf and gets null rather than
        /// an empty list, and an entity of none of these types gets an empty list.
        /// </summary>
        protected override List<string> GetRetrieveTables(PersistenceEntity entiy) {
            var retrieveFrom = new List<string>();
            if (entiy is MTTorlalioProduct) {
                retrieveFrom = null;
            } else if (entiy is MTTorlalioModels) {
                retrieveFrom.Add("MTTorlalioModels");
                retrieveFrom.Add("MTTorlalioProduct");
            } else if (entiy is MTTorlalioCategory) {
                retrieveFrom.Add("MTTorlalioCategory");
                retrieveFrom.Add("MTTorlalioModels");
            } else if (entiy is MTTorlalioSeries) {
                retrieveFrom.Add("MTTorlalioSeries");
                retrieveFrom.Add("MTTorlalioCategory");
            } else if (entiy is MTTorlalioBrand) {
                retrieveFrom.Add("MTTorlalioBrand");
                retrieveFrom.Add("MTTorlalioSeries");
            }
            return retrieveFrom;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.treeViewDelete = new AuthorizableControl(this.components);
            this.barItemAuthorizable4New = new BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Delete = new BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Edit = new BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Save = new BarItemAuthorizable(this.components);
            this.treeViewSave = new AuthorizableControl(this.components);
            this.treeViewNew = new AuthorizableControl(this.components);
            this.treeViewEdit = new AuthorizableControl(this.components);
            this.treeViewMove = new AuthorizableControl(this.components);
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
            this.TreeView.Size = new System.Drawing.Size(316, 353);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(322, 26);
            this.panelControl1.Size = new System.Drawing.Size(465, 418);
            // 
            // treeViewDelete
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewDelete, true);
            this.AuthorizProvider.SetDescription(this.treeViewDelete, "删除摩托车产品");
            this.treeViewDelete.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewDelete, "4832AE48-8F4F-415D-A55B-EAB0E1AF41A1");
            this.AuthorizProvider.SetParent(this.treeViewDelete, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.treeViewDelete.ReadOnly = false;
            this.treeViewDelete.RightEnable = true;
            // 
            // barItemAuthorizable4New
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4New, true);
            this.barItemAuthorizable4New.BarItem = this.bbiNew;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4New, "新增摩托车产品");
            this.barItemAuthorizable4New.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4New, "0A513AA9-8AA0-4563-BE35-AE07E0434C19");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4New, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.barItemAuthorizable4New.ReadOnly = false;
            this.barItemAuthorizable4New.RightEnable = true;
            // 
            // barItemAuthorizable4Delete
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Delete, true);
            this.barItemAuthorizable4Delete.BarItem = this.bbiDelete;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Delete, "删除摩托车产品");
            this.barItemAuthorizable4Delete.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Delete, "4832AE48-8F4F-415D-A55B-EAB0E1AF41A1");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Delete, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.barItemAuthorizable4Delete.ReadOnly = false;
            this.barItemAuthorizable4Delete.RightEnable = true;
            // 
            // barItemAuthorizable4Edit
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Edit, true);
            this.barItemAuthorizable4Edit.BarItem = this.bbiProperty;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Edit, "摩托车产品维护");
            this.barItemAuthorizable4Edit.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Edit, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Edit, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.barItemAuthorizable4Edit.ReadOnly = false;
            this.barItemAuthorizable4Edit.RightEnable = true;
            // 
            // barItemAuthorizable4Save
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Save, true);
            this.barItemAuthorizable4Save.BarItem = this.bbiSave;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Save, "摩托车产品信息维护");
            this.barItemAuthorizable4Save.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Save, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Save, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.barItemAuthorizable4Save.ReadOnly = false;
            this.barItemAuthorizable4Save.RightEnable = true;
            // 
            // treeViewSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewSave, true);
            this.AuthorizProvider.SetDescription(this.treeViewSave, "摩托车产品信息维护");
            this.treeViewSave.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewSave, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.AuthorizProvider.SetParent(this.treeViewSave, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.treeViewSave.ReadOnly = false;
            this.treeViewSave.RightEnable = true;
            // 
            // treeViewNew
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewNew, true);
            this.AuthorizProvider.SetDescription(this.treeViewNew, "新增摩托车产品");
            this.treeViewNew.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewNew, "0A513AA9-8AA0-4563-BE35-AE07E0434C19");
            this.AuthorizProvider.SetParent(this.treeViewNew, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.treeViewNew.ReadOnly = false;
            this.treeViewNew.RightEnable = true;
            // 
            // treeViewEdit
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewEdit, true);
            this.AuthorizProvider.SetDescription(this.treeViewEdit, "摩托车产品维护");
            this.treeViewEdit.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewEdit, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.AuthorizProvider.SetParent(this.treeViewEdit, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.treeViewEdit.ReadOnly = false;
            this.treeViewEdit.RightEnable = true;
            // 
            // treeViewMove
            // 
            this.AuthorizProvider.SetAuthorizable(this.treeViewMove, true);
            this.AuthorizProvider.SetDescription(this.treeViewMove, "摩托车产品维护");
            this.treeViewMove.Enabled = true;
            this.AuthorizProvider.SetID(this.treeViewMove, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.AuthorizProvider.SetParent(this.treeViewMove, "78CC1018-0A89-4918-842F-78D0A64CE791");
            this.treeViewMove.ReadOnly = false;
            this.treeViewMove.RightEnable = true;
            // 
            // frmProductExplore
            // 
            this.AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(787, 444);
            this.CurrentStatus = null;
            this.AuthorizProvider.SetDescription(this, "摩托车产品类型定义");
            this.AuthorizProvider.SetID(this, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.Name = "frmProductExplore";
            this.AuthorizProvider.SetParent(this, "6507C792-CCEF-40BB-9FE1-A6270673C514");
            this.ShowFolder = false;
            this.Text = "摩托车产品信息";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private BarItemAuthorizable barItemAuthorizable4New;
        private BarItemAuthorizable barItemAuthorizable4Delete;
        private BarItemAuthorizable barItemAuthorizable4Edit;
        private System.ComponentModel.IContainer components;

        private BarItemAuthorizable barItemAuthorizable4Save;
        private AuthorizableControl treeViewSave;
        private AuthorizableControl treeViewNew;
        private AuthorizableControl treeViewEdit;
        private AuthorizableControl treeViewMove;

        protected override void RebuildNewMenu(TreeNode node, ToolStripMenuItem newMenu, PersistenceEntity source) {
            newMenu.Visible = true;
            // The old buttons are cleared first so they do not pile up each time the menu is
            // rebuilt.
            newMenu.DropDown.Items.Clear();
            ToolStripButton newLineItem = null;
            if (source is MTTorlalioBrand) {
                newLineItem = new ToolStripButton("系列");
            } else if (source is MTTorlalioSeries) {
                newLineItem = new ToolStripButton("车型");
            } else if (source is MTTorlalioCategory) {
                newLineItem = new ToolStripButton("车型配置");
            } else if (source is MTTorlalioModels) {
                newLineItem = new ToolStripButton("产品(颜色)");
            }
            // Only the four parent levels get a button. A product, or any other type, falls
            // through to the base menu.
            if (newLineItem != null) {
                newLineItem.Width = 60;
                // Every button shares one handler, which decides what to create from the selected
                // entity's type, not from the button.
                newLineItem.Click += new System.EventHandler(this.newProduct_Click);
                newMenu.DropDown.Items.Add(newLineItem);
            } else {
                base.RebuildNewMenu(node, newMenu, source);
            }
        }

        private void newProduct_Click(object sender, System.EventArgs e) {
            PersistenceEntity currEntity = TreeView.SelectedEnttiy;
            // If the parent is not yet persistent, it gets a message and no child.
            if (!currEntity.IsPersistent) {
                MessageBox.Show("请先保存当前修改");
                return;
            }
            PersistenceEntity newProduct = null;
            // A selected product matches none of these tests, so newProduct stays null and nothing
            // is added.
            if (currEntity is MTTorlalioBrand) newProduct = ((MTTorlalioBrand)currEntity).TorlalioSeriesList.AddNew();
            if (currEntity is MTTorlalioSeries) newProduct = ((MTTorlalioSeries)currEntity).TorlalioCategoryList.AddNew();
            if (currEntity is MTTorlalioCategory) newProduct = ((MTTorlalioCategory)currEntity).TorlalioModelsList.AddNew();
            if (currEntity is MTTorlalioModels) newProduct = ((MTTorlalioModels)currEntity).TorlalioProductList.AddNew();
            if (newProduct != null) {
                newProduct.SetColumnsValue(currEntity);
                // A models record is only created under a category, so the cast of currEntity to
                // MTTorlalioCategory holds. The brand is taken from that category's series.
                if (newProduct is MTTorlalioModels) {
                    ((MTTorlalioModels)newProduct).TorlalioBrand = ((MTTorlalioCategory)currEntity).GetTorlalioSeriesRef().TorlalioBrand;
                }
                // Refills the tree under the selected node with the new entity selected.
                TreeView.FillTreeAndSelected(TreeView.SelectedNode, newProduct);
            }
        }

        public override void Save(IPersistenceCollection recordset) {
            // The finally block turns the hourglass off again, even on the early return after
            // validation messages or on an exception.
            ALLATRO.UI.WaitHandler.Hourglass(true);
            try {
                var productCollection = (PersistenceCollection<MTTorlalioBrand>)this.DataSource;
                List<string> messages = new List<string>();
                // Messages are gathered across every loaded brand, not just the selection, and all
                // of this runs before anything is saved.
                productCollection.ForEach(delegate(MTTorlalioBrand brand) {
                    brand.TorlalioSeriesList.ForEach(delegate(MTTorlalioSeries series) {
                        series.TorlalioCategoryList.ForEach(delegate(MTTorlalioCategory category) {
                            // Only categories with changes are validated; unchanged ones are
                            // skipped.
                            if (category.HasDataChange) {
                                messages.AddRange(category.FieldValidity());
                            }
                            category.TorlalioModelsList.ForEach(delegate(MTTorlalioModels model) {
                                // 数据填充
                                model.TorlalioBrand = series.TorlalioBrand;
                                // Parent fields are copied into every model before its own check,
                                // so validation sees the values inherited from series and
                                // category.
                                model.TorlalioSeries = series.TorlalioSeries;
                                model.TorlalioCategory = category.TorlalioCategory;
                                model.GBClass = category.GBClass;
                                model.FrameType = category.FrameType;
                                model.TorlalioClass = category.TorlalioClass;

                                if (model.HasDataChange) {
                                    messages.AddRange(model.FieldValidity());
                                }
                                // Products only get fields copied here; they are not validated in
                                // this pass.
                                model.TorlalioProductList.ForEach(delegate(MTTorlalioProduct product) {
                                    // Products take TorlalioBrand from the brand node, while models
                                    // take it from series.TorlalioBrand, so the series must already
                                    // carry its brand.
                                    product.TorlalioBrand = brand.TorlalioBrand;
                                    product.TorlalioSeries = series.TorlalioSeries;
                                    product.TorlalioCategory = category.TorlalioCategory;
                                    product.TorlalioModels = model.TorlalioModels;
                                    product.GradesType = model.GradesType;
                                    product.PackageType = model.PackageType;
                                    product.EngineModels = model.EngineModels;
                                });
                            });
                        });
                    });
                });
                // Any message stops the save. All messages are shown together, one per line.
                if (messages.Count > 0) {
                    MessageBox.Show(string.Join("\r\n", messages.ToArray()));
                    return;
                }
                // Only the selected entity is saved. With no selection, nothing is saved and no
                // tip appears.
                if (this.SelectedEntity != null) {
                    if (this.SelectedEntity.Save()) {
                        base.ShowAutoHideTips("数据保存成功！");
                    } else {
                        base.ShowAutoHideTips("无法保存数据，请检查数据是否正确！");
                    }
                }
            } finally {
                ALLATRO.UI.WaitHandler.Hourglass(false);
            }
        }
    }
}
