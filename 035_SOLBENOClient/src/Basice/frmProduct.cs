/*
 * A product edit form: it loads one product record, binds its fields, prices, attachments and
 * photos to the controls, and saves it back. OnLoadEx does the setup in order. It creates a
 * product if none was given, retrieves the related data, fills the lookups, sets the photo
 * counters pi and pc, and hooks the image view events. Only then does it assign Prod, whose setter
 * runs BindingProd. BindingProd picks the current photo and sets control visibility from the edit
 * flag, the persisted state and the price rights. Photo paging shares pi and pc between ShowPhoto
 * and the product's NextPhoto/PreviousPhoto.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using System.ComponentModel;
using SOLBENO.Controll;
using SOLBENO.Entity;
using SOLBENO.Client.Provider;
using ALLATRO.UI.Provider;
using G2.Session;
using G2.MsgBox;
using SOLBENO.Common;
using ALLATRO.Persistence;
using G2.Glob;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 物品编辑窗口
    /// </summary>
    public partial class frmProduct : FormEx
    {
        #region 字段
        /// <summary>
        /// 设置是否只赫入
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// When true, OnLoadEx relabels the save and close buttons, and a successful save closes
        /// the form instead of rebinding it.
        /// </summary>
        private bool _IsDialogWindows = false;
        /// <summary>
        /// Backing field for Prod. Assigning through Prod rebinds every control; assigning this
        /// field directly, as OnLoadEx does, does not.
        /// </summary>
        private SOLBENOProduct _Prod;
        /// <summary>
        /// The photo shown in the image view. It may be a new record that has not been saved yet.
        /// </summary>
        private SOLBENOProductPhoto _CurPhoto = null;
        #endregion

        #region 构造器
        /// <summary>
        /// 构造器
        /// </summary>
        public frmProduct()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="entity">物品实体</param>
        /// <param name="enableEdit">设置是否允许赫入</param>
        public frmProduct(SOLBENOProduct entity, bool enableEdit)
            : this()
        {
            // This assignment runs BindingProd before EnableEdit is set on the next line, so that
            // first binding uses enableEdit's default of false. OnLoadEx binds again later with
            // the final flag.
            Prod = entity;
            EnableEdit = enableEdit;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 对话框显示时,配置按钮的文字
        /// 缺省为 false
        /// </summary>
        public bool IsDialogWindows
        {
            get
            {
                return _IsDialogWindows;
            }
            set
            {
                _IsDialogWindows = value;
            }
        }

        /// <summary>
        /// 设置是否只赫入
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// 物品资料数据对象
        /// </summary>
        public SOLBENOProduct Prod
        {
            get
            {
                return _Prod;
            }

            set
            {
                _Prod = value;
                // Every assignment rebinds, including null. BindingProd handles a null product by
                // binding nulls and showing a blank photo object.
                BindingProd(value);
            }
        }
        /// <summary>
        /// 当前图片
        /// </summary>
        SOLBENOProductPhoto CurPhoto
        {
            get
            {
                return _CurPhoto;
            }
            set
            {
                _CurPhoto = value;
                // A new photo gets its creation time when it becomes current; a persisted photo
                // keeps its stored time.
                if (value!=null && !value.IsPersistent )
                    value.CreateTime = DateTime.Now;
                // ShowPhoto reads pi and pc, so callers that page through photos must update those
                // counters before assigning this property.
                ShowPhoto(value);
            }
        }

        #endregion

        #region 重载方法
        /// <summary>
        /// 重载 OnLoadEx 方法
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // In dialog mode the buttons read as confirm/cancel; cmdSave_Click then closes the
            // form after a successful save.
            if (IsDialogWindows)
            {
                cmdSave.Text = "确认";
                cmdClose.Text = "取消";
            }
            // In read-only mode the quick-add buttons for category and vendor are hidden.
            if (!EnableEdit)
            {
                cmdNewCategory.Visible =
                cmdNewVender.Visible = false;
            }
            // Creating an empty product here lets the rest of the method assume _Prod is not null.
            if (_Prod == null)
                _Prod = new SOLBENOProduct();
            // Loads the product together with the related data named in the list, so
            // ProductPhotos, Files and CurrentRate are filled before binding.
            _Prod.RetrieveAll(new string[] { "SOLBENOProduct", "SOLBENOProductPhoto", "SOLBENOProductDocument", "SOLBENOCurrentRate" });
            // A product not yet stored is owned by the logged-in user's company.
            if (!_Prod.IsPersistent)
                _Prod.ControlCompany = G2UserSession.Current.CompanyCode;
            //物品类别
            BasicProvide.BeginSetLoopUpEdit<SOLBENOCategoryProvider>(this, lkpCategoryCode, true, true);
            //供应商
            BasicProvide.BeginSetLoopUpEdit<SOLBENOVenderProvider>(this, lkpVenderCode, true, true);

            // pi is the 1-based position of the shown photo and pc is the photo count. With 3
            // photos, pi=1 and pc=3, so only Next is enabled. With no photos, pi=1 and pc=0, so
            // both buttons are disabled.
            pi = 1;
            pc = _Prod.ProductPhotos.Count;
            // These handlers form a two-step save. OnSaving stores a new photo record first, then
            // PhotoSaveSucceed writes the returned id into that record.
            imageView.PhotoSaveSucceed += new SOLBENO.Client.Controls.IamgeSavedHandler(photoView1_PhotoSaveSucceed);
            imageView.OnSaving += new EventHandler(photoView1_OnSaving);
            // The class lookup list must be in place before the binding below, so the bound
            // ClassCode can resolve to a ClassName.
            lkpClass.Properties.DataSource = SOLBENOProdClassList.Instance.ClassList;
            //以上准备工作需要绑定前做好
            Prod = _Prod;//物品数据绑定

            //默认的物资种类
            if (!SOLBENODefault.Instance.AllowPrompt4ClassInput
                && !string.IsNullOrEmpty(SOLBENODefault.Instance.DefaultClass)
                && Prod != null && string.IsNullOrEmpty(Prod.ClassCode))
                lkpClass.EditValue = SOLBENODefault.Instance.DefaultClass;
        }
        #endregion
        /// <summary>
        /// 绑定物料资料数据对象
        /// </summary>
        /// <param name="p"></param>
        void BindingProd(SOLBENOProduct p)
        {
            //绑定可编辑部分控件
            Binding(groupBox1.Controls, typeof(SOLBENOProduct), p, enableEdit);
            //绑定特征/卖点
            Binding(xtabFeatrue.Controls, typeof(SOLBENOProduct), p, enableEdit);
            //绑定备注
            Binding(xtabRemark.Controls, typeof(SOLBENOProduct), p, enableEdit);
            // Prices bind to the product's CurrentRate with the edit flag always false, whatever
            // enableEdit is. A null product binds null.
            Binding(groupPrice.Controls, typeof(SOLBENOCurrentRate), p == null ? null : p.CurrentRate, false);
            //产品附件
            gridAttachment.DataSource = p == null ? null : p.Files;

            //默认照片
            string defaulpuid=p!=null?p.PrimaryPhoto:null;
            // The default photo is PrimaryPhoto when set, otherwise the first photo's id. That id
            // is then looked up among ProductPhotos; with no photos a blank new photo object is
            // used instead.
            if (string.IsNullOrEmpty(defaulpuid))
                defaulpuid =p!=null && p.ProductPhotos.Count>0? p.ProductPhotos[0].PhotoID:null;
            //默认的为当前照片
            CurPhoto = p != null && p.ProductPhotos.Count>0 ? p.ProductPhotos.Find(t => t.PhotoID == defaulpuid) : new SOLBENOProductPhoto();

            // The stop flag and stop date are display-only. They change only through cmdFinished,
            // and show only for a stored, stopped product.
            chkFinished.ReadOnly = dteDiscontinuedDate.ReadOnly = true;
            //已停用的显示停用标记
            chkFinished.Visible =
            dteDiscontinuedDate.Visible = p != null && p.IsPersistent && p.Finished;
            //已存在的显示图片和导航并启动编辑按钮
            cmdNext.Visible = cmdPrevious.Visible = imageView.Visible = 
                p != null && p.IsPersistent;
            //是否开图片编辑功能
            cmdSetDefault.Visible=
                cmdSameSet.Visible=
                cmdNewPhoto.Visible = 
                cmdFinished.Visible = 
                cmdUploadAttachment.Visible = enableEdit && p != null && p.IsPersistent;
            // Save needs edit mode only. The photo, upload and stop buttons above also need a
            // stored product, because photos and attachments attach to its ProductId.
            cmdSave.Visible = enableEdit;
            //控制系统自动生成的字段只可读
            txtCreateUser.ReadOnly =txtLastUpdateUser.ReadOnly = dteCreateDatetime.ReadOnly = dteLastUpdateDatetime.ReadOnly = true;
            //成本价格
            labelCostPrice.Visible =
                spiCostPrice.Visible = this.authorizableCostPrice.RightEnable &&
                G2UserSession.Current.CompanyCode == GlobParamers.CompanyCode;
            //业务价格
            labelBizPrice.Visible =
                spiBizPrice.Visible = this.authorizableBizPrice.RightEnable &&
                G2UserSession.Current.CompanyCode == GlobParamers.CompanyCode;

            // List and retail prices depend only on the user's rights. Cost and business prices
            // also require the session company to equal GlobParamers.CompanyCode.
            labelListPrice.Visible =
                spiListPrice.Visible = this.authorizableListPrice.RightEnable;

            labelRetailPrice.Visible =
                spiRetailPrice.Visible = this.authorizableRetailPrice.RightEnable;
        }

        /// <summary>
        /// Turns the photo into a media object for the view. A null or unsaved photo passes a null
        /// id, and the view gets the pi/pc counters to show position.
        /// </summary>
        private void ShowPhoto(SOLBENOProductPhoto photo)
        {
            //不为空且已存在则显示
            string photoId = (photo == null || !photo.IsPersistent) ? null : photo.PhotoID;
            // The result is used even for a null id. Set-default and same-type only enable when
            // the media object found is persistent.
            SOLBENOMediaMini gmm = SOLBENOMediaMini.GetMediaMini(photoId);
            gmm.Index = pi;
            gmm.Total = pc;

            //已预赋值的按钮
            cmdSetDefault.Enabled = cmdSameSet.Enabled = gmm.IsPersistent;

            imageView.SetImages(gmm);
            //修改导航
            cmdNext.Enabled = pi < pc;
            // Navigation limits: Next needs pi < pc and Previous needs pi > 1. For example, pi=2
            // and pc=3 enable both.
            cmdPrevious.Enabled = pi > 1;
        }
        /// <summary>
        /// PhotoView 保存成功后执行
        /// </summary>
        /// <param name="muid">关联照片的 muid</param>
        void photoView1_PhotoSaveSucceed(string muid)
        {
            // Only a stored photo record is updated with the new media id. photoView1_OnSaving
            // makes a new photo persistent first, provided the product is stored.
            if (CurPhoto.IsPersistent)
            {
                CurPhoto.PhotoID = muid;
                CurPhoto.Save();
            }
        }
        /// <summary>
        /// PhotoView 保存前执行方法
        /// </summary>
        void photoView1_OnSaving(object sender, EventArgs e)
        {
            // Before the image is saved, a new photo record is linked to the product's id and
            // saved, so PhotoSaveSucceed finds it persistent. For an unsaved product nothing is
            // stored.
            if (CurPhoto != null && Prod.IsPersistent)
            {
                if (!CurPhoto.IsPersistent)
                {
                    CurPhoto.ProductId = Prod.ProductId;
                    CurPhoto.Save();
                }
            }
        }
        /// <summary>
        /// 设置为已停用
        /// 停用日期为当前时间
        /// </summary>
        private void cmdFinished_Click(object sender, EventArgs e)
        {
            // Sets the flag and date on both the controls and the entity, with the date taken from
            // server time. Nothing is persisted until Save.
            chkFinished.Checked = Prod.Finished = true;
            dteDiscontinuedDate.DateTime =  Prod.DiscontinuedDate = Prod.GetServerDatetime();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // FieldValidity returns one message per problem. Any message blocks the save, and all
            // messages are shown joined by line breaks.
            List<string> errors = Prod.FieldValidity();
            if (errors.Count>0)
            {
                MsgShow.Show(string.Format("由下列原因无法保存数据：\r{0}",string.Join("\r",errors.ToArray())));
            }else if(BasiceDataControll.ProductSave(Prod))
            {
                // After a save the form rebinds outside dialog mode, because the product is now
                // persisted and the photo, upload and stop buttons become visible.
                DialogResult = DialogResult.OK;
                if (IsDialogWindows)
                    Close();
                else
                    BindingProd(Prod);
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // Only a product with an id can be reloaded. The reload goes through the Prod setter,
            // so all controls rebind.
            if (Prod != null && !string.IsNullOrEmpty(Prod.ProductId))
            {
                string pkid = Prod.ProductId;
                Prod = BasiceDataControll.LoadProd(pkid);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 上传文档
        /// </summary>
        private void cmdUploadDocument_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 设置当前图片为默认图片
        /// </summary>
        private void cmdSetDefault_Click(object sender, EventArgs e)
        {
            //当前物品资料已存
            //当前图片已存
            if (Prod != null 
                && Prod.IsPersistent 
                && CurPhoto != null
                && CurPhoto.IsPersistent)
            {
                //将图片设为默认图片
                Prod.SetDefaultPhoto(CurPhoto.PhotoID);
            }
        }
        /// <summary>
        /// 新增其他供货商
        /// </summary>
        private void cmdNewVender_Click(object sender, EventArgs e)
        {
            // Opens the company editor in dialog mode with a new vendor record. On OK the vendor
            // lookup is reloaded so the new vendor can be chosen.
            frmCustomerEditer f = new frmCustomerEditer(new SOLBENOCompany { ClassX = SOLBENO.Entity.Enum.CompanyClass.Vender }, true);
            f.IsDialogWindows = true;
            if (f.ShowDialog() == DialogResult.OK)
            {
                //供应商
                BasicProvide.BeginSetLoopUpEdit<SOLBENOVenderProvider>(this, lkpVenderCode, true, true);
            }
        }
        /// <summary>
        /// 新物资类别
        /// </summary>
        private void cmdNewCategory_Click(object sender, EventArgs e)
        {
            // Empty input is ignored. A duplicate name shows a tip and stops. A new category takes
            // a generated serial code and the current product's ClassCode, then the lookup
            // reloads.
            frmInputName f = new frmInputName("新增物品分类", "类别名称");
            if (f.ShowDialog() == DialogResult.OK)
            {
                string input = f.Input;
                if (!string.IsNullOrEmpty(input))
                {

                    if (BasiceDataControll.CategoryExists(input))
                    {
                        this.ShowAutoHideTips("输入的物品类别在系统内已存在同名的数据！",2);
                        return;
                    }
                    SOLBENOCategory g = new SOLBENOCategory
                    {
                        CategoryCode = SerialControll.BuildSerial(SerialType.GooldCategory),
                        ClassCode = Prod.ClassCode,
                        CategoryName = input
                    };
                    if (g.Save())
                    {
                        //物品类别
                        BasicProvide.BeginSetLoopUpEdit<SOLBENOCategoryProvider>(this, lkpCategoryCode, true, true);
                    }
                }
            }
        }
        /// <summary>
        /// 设置为其他同类型产品的图片
        /// </summary>
        private void cmdSameSet_Click(object sender, EventArgs e)
        {
            // Only acts when a current photo exists; the work is done by the photo entity.
            if (CurPhoto != null)
            {
                CurPhoto.SetPic2SameType();
            }
        }

        private void cmdDeleteAttachment_Click(object sender, EventArgs e)
        {
            if (Prod != null)
            {
                // After one confirmation, every row the view holds is deleted. Going from the last
                // row to the first keeps the rows not yet visited at stable positions while rows
                // are removed.
                if (MsgShow.Show("是否确认要删除所有的附件?", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = viewAttachment.RowCount - 1; i >= 0; i--)
                    {
                        Prod.DeleteAttr(viewAttachment.GetRow(i) as SOLBENOProductDocument);
                        this.ShowAutoHideTips("已成功删除附件");
                        gridAttachment.RefreshDataSource();
                    }
                }

            }
        }

        private void cmdUploadAttachment_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is wrapped with a type label and added through the product's
                // background upload. The grid then refreshes to show the new row.
                FileClass f = new FileClass(new System.IO.FileInfo(openFileDialog1.FileName));
                f.Type = "产品资料";
                Prod.AddAttachmentByBackground(f);
                gridAttachment.RefreshDataSource();
            }
        }



        private void cmdDownloadAllAttachment_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Each document is written into the chosen folder under its own FileName. Rows
                // that are not SOLBENOProductDocument are skipped.
                string dir = folderBrowserDialog1.SelectedPath;
                for (int i = 0; i < viewAttachment.RowCount; i++)
                {
                    SOLBENOProductDocument doc = viewAttachment.GetRow(i) as SOLBENOProductDocument;
                    if (doc != null)
                    {
                        doc.SaveAsSlience(System.IO.Path.Combine(dir, doc.FileName));
                    }
                }
            }
        }

        private void rbtnDownload_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Prod != null)
            {
                // The two cell buttons are told apart by caption, so these literals must match the
                // captions set in the designer.
                if (e.Button.Caption == "下载")
                {
                    // Acts on the focused row. The save dialog is pre-filled with the document's
                    // own file name.
                    SOLBENOProductDocument doc = viewAttachment.GetRow(viewAttachment.FocusedRowHandle) as SOLBENOProductDocument;
                    if (doc != null)
                    {
                        saveFileDialog1.FileName = doc.FileName;
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            doc.SaveAsSlience(saveFileDialog1.FileName);
                        }
                    }
                }
                else if (e.Button.Caption == "删除")
                {
                    if (MsgShow.Show("是否确认删除附件文件？", "删除提示!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The success tip and grid refresh happen only when DeleteAttr reports
                        // success.
                        if (Prod.DeleteAttr(viewAttachment.GetRow(viewAttachment.FocusedRowHandle) as SOLBENOProductDocument))
                        {
                            this.ShowAutoHideTips("已成功删除附件");
                            gridAttachment.RefreshDataSource();
                        }
                    }
                }
            }
        }

        #region 图片切换
        /// <summary>
        /// Shared photo-paging state. It is read by ShowPhoto and updated by ref in NextPhoto and
        /// PreviousPhoto.
        /// </summary>
        int pi = 0;
        int pc = 0;

        /// <summary>
        /// 新增图片
        /// </summary>
        private void cmdNewPhoto_Click(object sender, EventArgs e)
        {
            // The new photo record is added to the collection and becomes current. pi and pc are
            // not changed here.
            CurPhoto = Prod.ProductPhotos.AddNew();
        }
        
        #region 上下分页图片
        private void cmdNext_Click(object sender, EventArgs e)
        {
            // NextPhoto updates pc and pi by ref before returning the photo, so the CurPhoto
            // setter shows it with the new counters. A null product clears the current photo.
            CurPhoto = Prod == null ? null : Prod.NextPhoto(ref pc, ref pi);
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            CurPhoto = Prod == null ? null : Prod.PreviousPhoto(ref pc, ref pi);
        }
        #endregion
        #endregion
    }
}
