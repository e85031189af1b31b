/*
 * Resizable dialog that shows one image given as raw bytes, zoomed to fill an 800×600 client area
 * and centred on its parent; callers set Photo before showing it.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALLATRO.UI;

namespace SOLBENO.Client.Controls
{
    /// <summary>
    /// 大图查看：按窗口大小显示 Photo 中的图片。
    /// </summary>
    public class BigImageView : FormEx
    {
        private PictureBox picPhoto;

        public BigImageView()
        {
            picPhoto = new PictureBox();
            picPhoto.Dock = DockStyle.Fill;
            picPhoto.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(picPhoto);
            ClientSize = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            Text = "查看大图";
        }

        /// <summary>
        /// 图片数据；null 或空时不显示图片。
        /// </summary>
        public byte[] Photo
        {
            set
            {
                // Null or empty data clears the picture. Otherwise the decoded image is copied
                // into a new Bitmap, so the picture no longer needs the stream that the using
                // block disposes.
                if (value == null || value.Length == 0)
                    picPhoto.Image = null;
                else
                    using (MemoryStream ms = new MemoryStream(value))
                        picPhoto.Image = new Bitmap(Image.FromStream(ms));
            }
        }
    }
}
