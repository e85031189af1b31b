/*
 * Shows a small top-most window with an image and a message while a WaitingHandle delegate runs
 * asynchronously, then closes the window when that work ends. A caller sets BackgroundHandle and
 * optionally passes a file path, which becomes the delegate's argument. Load starts the delegate
 * with BeginInvoke, and the EndHandle callback closes the form on the UI thread and reports any
 * failure in a message box.
 */
using System;
using System.Windows.Forms;
using G2.MsgBox;

namespace SOLBENO.Entity
{
    public class DownloadWaitingDialog : Form
    {
        private System.Windows.Forms.PictureBox Box;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadWaitingDialog));
            this.Box = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Box)).BeginInit();
            this.SuspendLayout();
            // 
            // Box
            // 
            this.Box.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Box.Image = ((System.Drawing.Image)(resources.GetObject("Box.Image")));
            this.Box.Location = new System.Drawing.Point(0, 0);
            this.Box.Name = "Box";
            this.Box.Size = new System.Drawing.Size(272, 60);
            this.Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Box.TabIndex = 0;
            this.Box.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(37, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "正在保存文件，请稍候……";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DownloadWaitingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 94);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadWaitingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.UploadWaitingDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Box)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Set only by the file constructor, so with the parameterless constructor the delegate
        /// receives null.
        /// </summary>
        private object handleArgs = null;
        public DownloadWaitingDialog()
        {
            InitializeComponent();
        }
        public DownloadWaitingDialog(string file)
        {
            InitializeComponent();
            handleArgs = file;
            this.label1.Text = string.Format("正在将文件下载至{0}....", file);
        }
        WaitingHandle handle;

        public WaitingHandle BackgroundHandle
        {
            get { return handle; }
            set { handle = value; }
        }

        private void UploadWaitingDialog_Load(object sender, EventArgs e)
        {
            // BackgroundHandle must be assigned before the form is shown; otherwise Load closes
            // the form at once and nothing runs.
            if (BackgroundHandle == null)
            {
                Close();
            }
            else
                BeginHandle();
        }

        private void EndHandle(IAsyncResult result)
        {
            Form form = null;
            try
            {
                // The remoting AsyncResult gives back the delegate that was started, and
                // AsyncState is the form that BeginHandle passed as this.
                WaitingHandle handle = (WaitingHandle)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
                form = (Form)result.AsyncState;

                // EndInvoke rethrows any exception raised by the background work, which sends
                // control to the catch block.
                handle.EndInvoke(result);
            }
            catch (Exception ex)
            {
                // The callback runs off the UI thread, so closing goes through Invoke. The
                // IsDisposed checks stop the finally block from closing the form a second time.
                if (form != null && (!form.IsDisposed))
                {
                    form.Invoke((MethodInvoker)delegate { form.Close(); form.Dispose(); });
                }
                G2.MsgBox.MsgShow.Show("下载文件时出错，请联系系统管理员。出错信息如下：" + Environment.NewLine + ex.Message);
            }
            finally
            {
                if (form != null && (!form.IsDisposed))
                {
                    form.Invoke((MethodInvoker)delegate { form.Close(); form.Dispose(); });
                }
            }
        }

        private void BeginHandle()
        {
            if (handle != null)
            {
                AsyncCallback handleCallback = new AsyncCallback(EndHandle);
                IAsyncResult async = handle.BeginInvoke(handleArgs, handleCallback, this);
            }
        }
    }
}
