/*
 * Shows a small top-most waiting form while a WaitingHandle delegate runs in the background, then
 * closes it when the delegate finishes or fails. The caller sets BackgroundHandle, and may pass an
 * argument through the constructor, before showing the form. On Load, the form either closes at
 * once when no handle is set or starts the delegate with BeginInvoke. EndHandle runs as the
 * completion callback: it collects the result with EndInvoke, reports exceptions through MsgShow,
 * and closes and disposes the form by marshalling back to its thread with Invoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using G2.MsgBox;

namespace SOLBENO.Entity
{
    public class UploadWaitingDialog : System.Windows.Forms.Form
    {
        private WaitingHandle handle;
        private System.Windows.Forms.PictureBox Box;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Passed as the delegate's single argument; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        object handleArgs=null;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UploadWaitingDialog()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public UploadWaitingDialog(object args)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            handleArgs = args;
        }

        /// <summary>
        /// Must be set before the form loads, since the Load handler reads it once.
        /// </summary>
        public WaitingHandle BackgroundHandle
        {
            get { return handle; }
            set { handle = value; }
        }

        private void UploadWaitingDialog_Load(object sender, System.EventArgs e)
        {
            if (BackgroundHandle == null)
                this.Close();
            else
            {
                BeginHandle();


            }
        }

        /// <summary>
        /// Runs on the thread that completed the delegate, not the form's thread, which is why
        /// every close goes through waitDialog.Invoke. AsyncState is the form passed as the last
        /// BeginInvoke argument.
        /// </summary>
        private void EndHandle(IAsyncResult result)
        {
            Form waitDialog = null;
            try
            {
                System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)result;
                WaitingHandle handle = (WaitingHandle)ar.AsyncDelegate;
                waitDialog = (System.Windows.Forms.Form)result.AsyncState;
                // EndInvoke rethrows any exception the delegate threw, which routes it to the
                // catch blocks below.
                handle.EndInvoke(result);
            }
            catch (ApplicationException baExp)
            {
                // An ApplicationException's message is shown as is with a caption; other
                // exceptions below get a fixed prefix before their message.
                if (waitDialog != null)
                {
                    if (!waitDialog.IsDisposed)
                    {
                        waitDialog.Invoke((MethodInvoker)delegate { waitDialog.Close(); waitDialog.Dispose(); });
                    }
                }

                MsgShow.Show(baExp.Message, "操作提示");
                return;
            }
            catch (Exception ex)
            {

                if (waitDialog != null)
                {
                    if (!waitDialog.IsDisposed)
                    {
                        waitDialog.Invoke((MethodInvoker)delegate { waitDialog.Close(); waitDialog.Dispose(); });
                    }
                }
                MsgShow.Show("上传文件时出错，请联系系统管理员。 出错信息如下:"
                    + Environment.NewLine + ex.Message);
            }
            finally
            {
                // Runs after success and after either catch, including the early return. The
                // IsDisposed check skips a form that a catch block has already closed and
                // disposed.
                if (waitDialog != null)
                {
                    if (!waitDialog.IsDisposed)
                    {
                        waitDialog.Invoke((MethodInvoker)delegate { waitDialog.Close(); waitDialog.Dispose(); });
                    }
                }
            }

        }



        /// <summary>
        /// BeginInvoke returns at once, so Load finishes and the form keeps processing messages
        /// while the delegate runs. The returned IAsyncResult is unused here because EndHandle
        /// receives it.
        /// </summary>
        private void BeginHandle()
        {
            if (this.handle != null)
            {
                AsyncCallback callbackhandle = new AsyncCallback(EndHandle);

                IAsyncResult result =
                    handle.BeginInvoke(handleArgs, callbackhandle, this);
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadWaitingDialog));
            this.Box = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Box)).BeginInit();
            this.SuspendLayout();
            // 
            // Box
            // 
            this.Box.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.label1.Location = new System.Drawing.Point(40, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "文件正在上传，请稍侯……";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UploadWaitingDialog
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
            this.Name = "UploadWaitingDialog";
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
    }
}
