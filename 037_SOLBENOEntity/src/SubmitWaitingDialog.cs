/*
 * Shows a small, always-on-top waiting form while a WaitingHandle delegate runs asynchronously.
 * The caller sets BackgroundHandle before the form loads. On Load, the form closes at once if no
 * handle is set; otherwise it starts the delegate with BeginInvoke, passing the constructor
 * argument and the form itself as state. The completion callback ends the call, shows an error
 * message if the delegate threw, and closes and disposes the form through Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using G2.MsgBox;
using System.Runtime.Remoting.Messaging;

namespace SOLBENO.Entity
{
    public class SubmitWaitingDialog : Form
    {
        private PictureBox Box;
        private Label label1;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SubmitWaitingDialog));
            this.Box = new PictureBox();
            this.label1 = new Label();
            ((ISupportInitialize)(this.Box)).BeginInit();
            base.SuspendLayout();
            this.Box.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            this.Box.BackColor = Color.Transparent;
            this.Box.Image = (Image)resources.GetObject("Box.Image");
            this.Box.Location = new Point(0, 0);
            this.Box.Name = "Box";
            this.Box.Size = new Size(0x110, 60);
            this.Box.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Box.TabIndex = 0;
            this.Box.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10f, FontStyle.Bold);
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(0x2f, 0x47);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x9d, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "正在发送，请稍候……";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x10a, 0x5e);
            base.ControlBox = false;
            base.Controls.Add(this.label1);
            base.Controls.Add(this.Box);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SubmitWaitingDialog";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.Load += new EventHandler(this.UploadWaitingDialog_Load);
            ((ISupportInitialize)(this.Box)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #region constructor
        public SubmitWaitingDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores args boxed in handleArgs; the parameterless constructor leaves it null, and null
        /// is then what the delegate receives.
        /// </summary>
        public SubmitWaitingDialog(bool args)
        {
            InitializeComponent();
            handleArgs = args;
        }
        #endregion

        object handleArgs = null;

        WaitingHandle handle;
        public WaitingHandle BackgroundHandle
        {
            get { return handle; }
            set { handle = value; }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the work starts only once the form loads; a
        /// null handle closes the form without running anything.
        /// </summary>
        private void UploadWaitingDialog_Load(object sender, EventArgs e)
        {
            if (BackgroundHandle == null)
                this.Close();
            else
            {
                BeginHandle();
            }
        }

        /// <summary>
        /// Runs as the BeginInvoke callback off the UI thread, which is why the form is closed
        /// through fm.Invoke.
        /// </summary>
        private void EndHandle(IAsyncResult result)
        {
            Form fm = null;
            try
            {
                WaitingHandle method = (WaitingHandle)((AsyncResult)result).AsyncDelegate;
                fm = (Form)result.AsyncState;
                // EndInvoke rethrows any exception raised by the delegate, which sends it to the
                // catch block.
                method.EndInvoke(result);
            }
            catch (Exception ex)
            {
                // The form is closed before the message appears, and the check in finally then
                // finds it disposed and skips a second close.
                if (fm != null && (!fm.IsDisposed))
                {
                    fm.Invoke((MethodInvoker)delegate { fm.Close(); fm.Dispose(); });
                }

                MsgShow.Show("发送时出错，请联系系统管理员。出错信息如下：" + Environment.NewLine + ex.Message);
            }
            finally
            {
                if (fm != null && !fm.IsDisposed)
                {
                    fm.Invoke((MethodInvoker)delegate { fm.Close(); fm.Dispose(); });
                }
            }
        }

        private void BeginHandle()
        {
            if (handle != null)
            {
                AsyncCallback callback = new AsyncCallback(this.EndHandle);
                // The dialog itself is passed as state and comes back as AsyncState in EndHandle.
                IAsyncResult result = handle.BeginInvoke(handleArgs, callback, this);
            }
        }


    }
}
