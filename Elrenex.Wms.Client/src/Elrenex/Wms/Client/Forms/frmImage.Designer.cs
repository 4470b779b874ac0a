using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmImage
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlTool = new Panel();
            btnZoomIn = new SimpleButton();
            btnZoomOut = new SimpleButton();
            btnActual = new SimpleButton();
            btnFit = new SimpleButton();
            pnlImage = new Panel();
            pictureBox = new PictureBox();
            pnlTool.SuspendLayout();
            pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            // 
            // pnlTool
            // 
            pnlTool.Controls.Add(btnFit);
            pnlTool.Controls.Add(btnActual);
            pnlTool.Controls.Add(btnZoomOut);
            pnlTool.Controls.Add(btnZoomIn);
            pnlTool.Dock = DockStyle.Top;
            pnlTool.Location = new Point(0, 0);
            pnlTool.Name = "pnlTool";
            pnlTool.Size = new Size(800, 36);
            pnlTool.TabIndex = 0;
            // 
            // btnZoomIn
            // 
            btnZoomIn.Location = new Point(6, 6);
            btnZoomIn.Name = "btnZoomIn";
            btnZoomIn.Size = new Size(80, 24);
            btnZoomIn.TabIndex = 0;
            btnZoomIn.Text = "放大";
            btnZoomIn.Click += btnZoomIn_Click;
            // 
            // btnZoomOut
            // 
            btnZoomOut.Location = new Point(92, 6);
            btnZoomOut.Name = "btnZoomOut";
            btnZoomOut.Size = new Size(80, 24);
            btnZoomOut.TabIndex = 1;
            btnZoomOut.Text = "缩小";
            btnZoomOut.Click += btnZoomOut_Click;
            // 
            // btnActual
            // 
            btnActual.Location = new Point(178, 6);
            btnActual.Name = "btnActual";
            btnActual.Size = new Size(80, 24);
            btnActual.TabIndex = 2;
            btnActual.Text = "原始大小";
            btnActual.Click += btnActual_Click;
            // 
            // btnFit
            // 
            btnFit.Location = new Point(264, 6);
            btnFit.Name = "btnFit";
            btnFit.Size = new Size(80, 24);
            btnFit.TabIndex = 3;
            btnFit.Text = "适应窗口";
            btnFit.Click += btnFit_Click;
            // 
            // pnlImage
            // 
            pnlImage.BackColor = Color.DimGray;
            pnlImage.Controls.Add(pictureBox);
            pnlImage.Dock = DockStyle.Fill;
            pnlImage.Location = new Point(0, 36);
            pnlImage.Name = "pnlImage";
            pnlImage.Size = new Size(800, 564);
            pnlImage.TabIndex = 1;
            pnlImage.Resize += pnlImage_Resize;
            // 
            // pictureBox
            // 
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.Location = new Point(0, 0);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new Size(800, 564);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.TabIndex = 0;
            pictureBox.TabStop = false;
            // 
            // frmImage
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 600);
            Controls.Add(pnlImage);
            Controls.Add(pnlTool);
            Name = "frmImage";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "查看图片";
            pnlTool.ResumeLayout(false);
            pnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel pnlTool;
        private DevExpress.XtraEditors.SimpleButton btnZoomIn;
        private DevExpress.XtraEditors.SimpleButton btnZoomOut;
        private DevExpress.XtraEditors.SimpleButton btnActual;
        private DevExpress.XtraEditors.SimpleButton btnFit;
        private Panel pnlImage;
        private PictureBox pictureBox;
    }
}
