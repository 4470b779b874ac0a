using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmSplitRow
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
            labelControl1 = new LabelControl();
            txtQty = new TextEdit();
            labelControl2 = new LabelControl();
            seSplitQty = new SpinEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txtQty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seSplitQty.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(34, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(48, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "当前数量";
            // 
            // txtQty
            // 
            txtQty.Location = new Point(102, 24);
            txtQty.Name = "txtQty";
            txtQty.Properties.AutoHeight = false;
            txtQty.Properties.ReadOnly = true;
            txtQty.Size = new Size(200, 24);
            txtQty.TabIndex = 1;
            txtQty.TabStop = false;
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new Point(34, 59);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(55, 14);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "拆分数量<color=red>*</color>";
            // 
            // seSplitQty
            // 
            seSplitQty.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seSplitQty.Location = new Point(102, 54);
            seSplitQty.Name = "seSplitQty";
            seSplitQty.Properties.AutoHeight = false;
            seSplitQty.Properties.IsFloatValue = false;
            seSplitQty.Properties.MaskSettings.Set("mask", "N00");
            seSplitQty.Size = new Size(200, 24);
            seSplitQty.TabIndex = 3;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(116, 96);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 24);
            btnOK.TabIndex = 4;
            btnOK.Text = "确定(&O)";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(212, 96);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // frmSplitRow
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(340, 140);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(seSplitQty);
            Controls.Add(labelControl2);
            Controls.Add(txtQty);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSplitRow";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "拆分行";
            ((System.ComponentModel.ISupportInitialize)txtQty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seSplitQty.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seSplitQty;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
