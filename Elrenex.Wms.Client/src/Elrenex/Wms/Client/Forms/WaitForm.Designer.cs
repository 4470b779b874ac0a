using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class WaitForm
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
            lblDescription = new LabelControl();
            SuspendLayout();
            // 
            // lblDescription
            // 
            lblDescription.AutoSizeMode = LabelAutoSizeMode.None;
            lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblDescription.Dock = DockStyle.Fill;
            lblDescription.Location = new Point(0, 0);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(260, 66);
            lblDescription.TabIndex = 0;
            lblDescription.Text = "请稍候...";
            // 
            // WaitForm
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(260, 66);
            Controls.Add(lblDescription);
            FormBorderStyle = FormBorderStyle.None;
            Name = "WaitForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "请稍候";
            TopMost = true;
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDescription;
    }
}
