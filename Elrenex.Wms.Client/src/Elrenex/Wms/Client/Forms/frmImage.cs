/*
 * Shows an image in a dialog with zoom controls. The zoom field holds the mode: 0 means
 * fit-to-window, where the PictureBox fills the panel and scales itself, and any positive value is
 * a fixed scale, where the PictureBox is sized to the image times zoom inside an auto-scrolling
 * panel. The buttons and Ctrl+wheel derive the next scale from CurrentZoom, so stepping out of fit
 * mode starts from the scale actually shown. The form owns a Bitmap copy of the assigned image and
 * disposes it when the image is replaced or the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 查看图片（可缩放）
    /// </summary>
    public partial class frmImage : XtraForm
    {
        private const float MIN_ZOOM = 0.1f;
        private const float MAX_ZOOM = 8f;
        /// <summary>
        /// Each step multiplies or divides by 1.25, so two steps in from 100% give 156%, within the
        /// 0.1 to 8 clamp.
        /// </summary>
        private const float ZOOM_STEP = 1.25f;

        private System.Drawing.Image image;

        /// <summary>
        /// 缩放比例，0 表示适应窗口
        /// </summary>
        private float zoom = 0f;

        public frmImage()
        {
            InitializeComponent();
            // Both controls are wired so a wheel turn is handled whichever of the two receives it.
            pnlImage.MouseWheel += pnlImage_MouseWheel;
            pictureBox.MouseWheel += pnlImage_MouseWheel;
        }

        /// <summary>
        /// 要显示的图片
        /// </summary>
        public System.Drawing.Image Image
        {
            get { return image; }
            set
            {
                // The caller builds the image from a stream it closes right after, so the dialog keeps
                // its own copy that does not depend on that stream.
                var old = image;
                image = value == null ? null : new Bitmap(value);
                pictureBox.Image = image;
                // The old bitmap is released only after the PictureBox has switched to the new
                // one. Every assignment, including null, resets to fit mode.
                old?.Dispose();
                this.FitToWindow();
            }
        }

        private void FitToWindow()
        {
            zoom = 0f;
            pnlImage.AutoScroll = false;
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.UpdateCaption();
        }

        private void SetZoom(float value)
        {
            if (image == null)
            {
                return;
            }
            // Example: zooming in from 8 gives 10, which clamps back to 8.
            zoom = Math.Max(MIN_ZOOM, Math.Min(MAX_ZOOM, value));
            pictureBox.Dock = DockStyle.None;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.Location = new Point(0, 0);
            // Example: a 1000×500 image at zoom 0.1 becomes 100×50; Math.Max keeps each side at
            // least 1 pixel. Undocking it at 0,0 lets the panel's scroll range follow this size.
            pictureBox.Size = new Size(Math.Max(1, (int)(image.Width * zoom)), Math.Max(1, (int)(image.Height * zoom)));
            pnlImage.AutoScroll = true;
            this.UpdateCaption();
        }

        /// <summary>
        /// 当前显示比例（适应窗口时按实际显示大小计算）
        /// </summary>
        private float CurrentZoom()
        {
            // With zoom 0, an image present and both sides non-zero, the shown scale is the
            // smaller of the width and height ratios, matching Zoom size mode. Example: an 800×564
            // panel and a 1600×900 image give min(0.5, 0.627) = 0.5.
            if (zoom > 0f || image == null || image.Width == 0 || image.Height == 0)
            {
                return zoom;
            }
            return Math.Min((float)pnlImage.ClientSize.Width / image.Width, (float)pnlImage.ClientSize.Height / image.Height);
        }

        private void UpdateCaption()
        {
            if (image == null)
            {
                this.Text = "查看图片";
                return;
            }
            var percent = (int)Math.Round(CurrentZoom() * 100);
            this.Text = string.Format("查看图片（{0}×{1}，{2}%）", image.Width, image.Height, percent);
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            SetZoom(CurrentZoom() * ZOOM_STEP);
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            SetZoom(CurrentZoom() / ZOOM_STEP);
        }

        private void btnActual_Click(object sender, EventArgs e)
        {
            SetZoom(1f);
        }

        private void btnFit_Click(object sender, EventArgs e)
        {
            FitToWindow();
        }

        private void pnlImage_MouseWheel(object sender, MouseEventArgs e)
        {
            // Ctrl + wheel zooms; the plain wheel scrolls the enlarged picture.
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control || e.Delta == 0)
            {
                return;
            }
            if (e is HandledMouseEventArgs handled)
            {
                // Marking the event handled stops the control from also scrolling for this wheel
                // turn.
                handled.Handled = true;
            }
            // Only the sign of Delta counts, so each event steps exactly once.
            SetZoom(e.Delta > 0 ? CurrentZoom() * ZOOM_STEP : CurrentZoom() / ZOOM_STEP);
        }

        private void pnlImage_Resize(object sender, EventArgs e)
        {
            // Only fit mode depends on the panel size, so only it needs the percentage refreshed
            // on resize.
            if (zoom == 0f)
            {
                this.UpdateCaption();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The bitmap is detached from the PictureBox before it is disposed, so the control
            // never holds a released image.
            pictureBox.Image = null;
            image?.Dispose();
            image = null;
            base.OnFormClosed(e);
        }
    }
}
