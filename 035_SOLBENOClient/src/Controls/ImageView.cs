/*
 * Shows the image bytes (MediaS) of one SOLBENOMediaMini record in a picture box, lets the user
 * replace them from a file or the clipboard, and saves the record. SetImages assigns CurMedia,
 * whose setter redraws through ShowImage and raises OnImageLoaded. The load and save actions run
 * through RunWrapper, and the overridden BeforeRunWrapper and FinallyRunWrapper show and hide a
 * progress bar and tip around them. cmdSave turns red after a load is started and back to black
 * after Save, marking bytes that may not be saved yet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using G2.MsgBox;
using ALLATRO.UI.Controls;
using ALLATRO.Utils;
using SOLBENO.Entity;

namespace SOLBENO.Client.Controls
{
    public partial class ImageView : ALLATRO.UI.Controls.UserControl
    {
        private byte[] m_Buffer = null;
        /// <summary>
        /// PhotoSaveSucceed carries only the PhotoID and is raised only when SaveX returns true;
        /// OnImageLoaded is raised with null event args on every CurMedia assignment, null
        /// included.
        /// </summary>
        public event IamgeSavedHandler PhotoSaveSucceed;
        public event EventHandler OnSaving;
        public event EventHandler OnImageLoaded;
        private bool _EnableChange = true;
        /// <summary>
        /// The buttons change at once, but ShowImage recomputes them from _EnableChange and whether
        /// a record is set, so with no record they end up disabled at the next redraw even when
        /// this is true.
        /// </summary>
        public bool EnableChange
        {
            get { return _EnableChange; }
            set
            {
                _EnableChange = value;
                cmdRead4File.Enabled = value;
                cmdSave.Enabled = value;
                cmdRead4Clipboard.Enabled = value;
            }
        }

        private byte[] Buffer
        {
            get { return m_Buffer; }
            set { m_Buffer = value; }
        }

        private SOLBENOMediaMini _CurMedia;
        private SOLBENOMediaMini CurMedia
        {
            get
            {
                return _CurMedia;
            }
            set
            {
                // ReadFromFile and ReadFromClipboard change MediaS and call ShowImage directly, so
                // they redraw without going through this setter and never raise OnImageLoaded.
                _CurMedia = value;
                this.ShowImage(value);
                if (OnImageLoaded != null) OnImageLoaded(this, null);
            }
        }

        /// <summary>
        /// Assigned in OnLoadEx; the run-wrapper hooks pass it to Invoke so ShowProcess runs on the
        /// thread that owns the control's handle.
        /// </summary>
        private ShowProcessDelegate showProcess;

        public void SetImages(SOLBENOMediaMini mm)
        {
            CurMedia = mm;
        }

        public ImageView()
        {
            this.InitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            showProcess = ShowProcess;
        }

        /// <summary>
        /// 保存当前图片
        /// </summary>
        private void Save()
        {
            // OnSaving fires before the null check, so listeners hear about a save attempt even
            // when nothing is loaded.
            if (this.OnSaving != null) this.OnSaving(this, new EventArgs());
            if (CurMedia == null)
            {
                MsgShow.Show("当前未加载任何图片！");
                return;
            }
            // Media is rebuilt from MediaS by ImageCut.CutImage on each save, just before SaveX.
            CurMedia.Media = ImageCut.CutImage(CurMedia.MediaS);
            if (CurMedia.SaveX())
            {
                if (PhotoSaveSucceed != null)
                    PhotoSaveSucceed(CurMedia.PhotoID);
            }
            // Reset whether or not SaveX succeeded.
            this.cmdSave.ForeColor = Color.Black;
        }

        private void LoadFromFile()
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "图片文件|*.JPG|所有文件|*.*";
            open.DefaultExt = "JPG";

            if (open.ShowDialog() == DialogResult.OK)
            {
                this.ReadFromFile(open.FileName);
            }
        }

        /// <summary>
        /// When the file is missing or reading throws, buffer ends up null and MediaS is cleared,
        /// so the picture disappears and the no-picture link shows.
        /// </summary>
        private void ReadFromFile(string file)
        {
            byte[] buffer = null;
            try
            {
                if (System.IO.File.Exists(file))
                {
                    FileInfo fi = new FileInfo(file);
                    buffer = new byte[fi.Length];
                    using (FileStream fs = fi.OpenRead())
                    {
                        fs.Read(buffer, 0, Convert.ToInt32(fi.Length));
                        fs.Close();
                    }
                }
            }
            catch
            {
                buffer = null;
            }
            CurMedia.MediaS = buffer;
            ShowImage(CurMedia);
        }

        /// <summary>
        /// 从剪切板加载图片
        /// </summary>
        private void ReadFromClipboard()
        {
            // Only bitmap clipboard data is taken, and it is re-encoded as PNG, so MediaS holds
            // PNG bytes whatever the clipboard source; without a bitmap the current image is
            // cleared.
            IDataObject iData = Clipboard.GetDataObject();
            byte[] buffer = null;
            try
            {
                if (iData.GetDataPresent(DataFormats.Bitmap))
                {
                    Image aa = (Image)iData.GetData(DataFormats.Bitmap);
                    if (aa != null)
                    {
                        using (System.IO.MemoryStream fs = new MemoryStream())
                        {
                            aa.Save(fs, ImageFormat.Png);
                            buffer = fs.ToArray();
                            fs.Close();
                        }
                    }
                }
            }
            catch
            {
                buffer = null;
            }

            CurMedia.MediaS = buffer;
            ShowImage(CurMedia);
        }

        /// <summary>
        /// 显示照片在控件上
        /// </summary>
        /// <param name="mi"></param>
        private void ShowImage(SOLBENOMediaMini mi)
        {
            if (mi != null)
            {
                if (picImageView != null)
                {
                    if (mi.MediaS == null || mi.MediaS.Length == 0)
                        picImageView.Image = null;
                    else
                    {
                        using (MemoryStream fs = new MemoryStream(mi.MediaS))
                        {
                            picImageView.Image = Image.FromStream(fs);
                        }
                    }
                    this.SetupImageSize();
                }
            }
            this.lnkNoPicture.Visible = mi == null || mi.MediaS == null || mi.MediaS.Length == 0;
            // For example Index 2 and Total 5 give "第2/5张"; with no record it reads "第0/0张".
            lnkPages.Text = string.Format("第{0}/{1}张",
                mi == null ? 0 : mi.Index,
                mi == null ? 0 : mi.Total);
            // The change buttons also follow EnableChange; cmdBigView follows only whether a record is set.
            cmdRead4File.Enabled =
                cmdSave.Enabled =
                cmdRead4Clipboard.Enabled = mi != null && _EnableChange;
            cmdBigView.Enabled = mi != null;
        }

        /// <summary>
        /// 按照用户的选择显示图片，
        /// 有以下三种图片大小：原始大小；适合窗口；拉伸
        /// </summary>
        private void SetupImageSize()
        {
            if (picImageView != null && picImageView.Image != null)
            {
                // Matches the shown text against the three item strings; any other text, such as
                // an empty value the combo allows, hits no case and keeps the previous mode.
                switch (this.cmbSizeMode.Text)
                {
                    case "适合窗口":
                        picImageView.SizeMode = PictureBoxSizeMode.Zoom;
                        picImageView.Dock = DockStyle.Fill;
                        picImageView.Size = picImageView.Image.Size;
                        break;
                    case "拉伸":
                        picImageView.SizeMode = PictureBoxSizeMode.StretchImage;
                        picImageView.Dock = DockStyle.Fill;
                        break;
                    // Undocked at the image's own size, the box can grow past panel2, whose
                    // AutoScroll then lets the user scroll the picture.
                    case "原始大小":
                        picImageView.Size = picImageView.Image.Size;
                        picImageView.SizeMode = PictureBoxSizeMode.CenterImage;
                        picImageView.Dock = DockStyle.None;
                        break;
                }
            }
        }

        /// <summary>
        /// 改变图片显示方式后，重新加载图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSizeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetupImageSize();
        }

        private delegate void ShowProcessDelegate(bool show);

        protected override void BeforeRunWrapper()
        {
            // Progress is shown before the base hook runs, and in FinallyRunWrapper it is hidden
            // only after the base hook, so the indicator covers both.
            Invoke(showProcess, true);
            base.BeforeRunWrapper();
        }

        private void ShowProcess(bool show)
        {
            if (show)
                this.ShowAutoHideTips("正在处理中...请稍等");
            else
                this.ShowAutoHideTips("已完成", 2);
            this.progressBar1.Visible = show;
            this.progressBar1.Refresh();
        }

        protected override void FinallyRunWrapper()
        {
            base.FinallyRunWrapper();
            Invoke(showProcess, false);
        }

        private void cmdSubmit_Click(object sender, EventArgs e)
        {
            // Each click handler ignores clicks with no record; the red mark is set after
            // RunWrapper returns, even if the file dialog was cancelled.
            if (this.CurMedia == null) return;
            RunWrapper(LoadFromFile);
            this.cmdSave.ForeColor = Color.Red;
        }

        private void cmdRead_Click(object sender, EventArgs e)
        {
            if (this.CurMedia == null) return;
            RunWrapper(ReadFromClipboard);
            this.cmdSave.ForeColor = Color.Red;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (this.CurMedia == null) return;
            RunWrapper(Save);
        }

        private void cmdBigView_Click(object sender, EventArgs e)
        {
            // The raw MediaS bytes go to a modal BigImageView; the zoom mode chosen here is not
            // passed on.
            if (this.CurMedia == null) return;
            BigImageView biv = new BigImageView();
            biv.Photo = this.CurMedia.MediaS;
            biv.ShowDialog();
        }
    }
}
