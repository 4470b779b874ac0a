using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmScanCode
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
            components = new System.ComponentModel.Container();
            labelControl1 = new LabelControl();
            txtCode = new TextEdit();
            txtResult = new MemoEdit();
            btnClose = new SimpleButton();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtResult.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(20, 24);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(48, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "追溯码";
            // 
            // txtCode
            // 
            txtCode.Location = new Point(80, 19);
            txtCode.Name = "txtCode";
            txtCode.Properties.AutoHeight = false;
            txtCode.Properties.MaxLength = 100;
            txtCode.Properties.NullValuePrompt = "请扫描追溯码";
            txtCode.Size = new Size(320, 24);
            txtCode.TabIndex = 1;
            txtCode.KeyDown += txtCode_KeyDown;
            // 
            // txtResult
            // 
            txtResult.Location = new Point(80, 52);
            txtResult.Name = "txtResult";
            txtResult.Properties.ReadOnly = true;
            txtResult.Size = new Size(320, 84);
            txtResult.TabIndex = 2;
            txtResult.TabStop = false;
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(310, 145);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(90, 24);
            btnClose.TabIndex = 3;
            btnClose.Text = "关闭(&C)";
            btnClose.Click += btnClose_Click;
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.Bottom;
            alertControl.ShowPinButton = false;
            // 
            // frmScanCode
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(424, 185);
            Controls.Add(btnClose);
            Controls.Add(txtResult);
            Controls.Add(txtCode);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmScanCode";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "扫码";
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtResult.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.MemoEdit txtResult;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
