using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmViewCheckReport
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
            panelControl2 = new PanelControl();
            lblBatch = new LabelControl();
            splitContainerControl1 = new SplitContainerControl();
            gcFiles = new DevExpress.XtraGrid.GridControl();
            gvFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcExt = new DevExpress.XtraGrid.Columns.GridColumn();
            gcCreatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            lblMessage = new LabelControl();
            pictureBox = new PictureBox();
            panelControl1 = new PanelControl();
            btnOpen = new SimpleButton();
            btnClose = new SimpleButton();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcFiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvFiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(lblBatch);
            panelControl2.Dock = DockStyle.Top;
            panelControl2.Location = new Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(900, 36);
            panelControl2.TabIndex = 2;
            // 
            // lblBatch
            // 
            lblBatch.Location = new Point(12, 11);
            lblBatch.Name = "lblBatch";
            lblBatch.Size = new Size(600, 14);
            lblBatch.TabIndex = 0;
            lblBatch.Text = "批号：";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gcFiles);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(pictureBox);
            splitContainerControl1.Panel2.Controls.Add(lblMessage);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(900, 555);
            splitContainerControl1.SplitterPosition = 330;
            splitContainerControl1.TabIndex = 0;
            // 
            // gcFiles
            // 
            gcFiles.Dock = DockStyle.Fill;
            gcFiles.Location = new Point(0, 0);
            gcFiles.MainView = gvFiles;
            gcFiles.Name = "gcFiles";
            gcFiles.Size = new Size(330, 555);
            gcFiles.TabIndex = 0;
            gcFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFiles });
            // 
            // gvFiles
            // 
            gvFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcName, gcExt, gcCreatedTime });
            gvFiles.GridControl = gcFiles;
            gvFiles.Name = "gvFiles";
            gvFiles.OptionsBehavior.Editable = false;
            gvFiles.OptionsView.ColumnAutoWidth = false;
            gvFiles.OptionsView.ShowGroupPanel = false;
            gvFiles.FocusedRowChanged += gvFiles_FocusedRowChanged;
            gvFiles.DoubleClick += gvFiles_DoubleClick;
            // 
            // gcName
            // 
            gcName.Caption = "名称";
            gcName.FieldName = "Name";
            gcName.Name = "gcName";
            gcName.Visible = true;
            gcName.VisibleIndex = 0;
            gcName.Width = 170;
            // 
            // gcExt
            // 
            gcExt.Caption = "类型";
            gcExt.FieldName = "Ext";
            gcExt.Name = "gcExt";
            gcExt.Visible = true;
            gcExt.VisibleIndex = 1;
            gcExt.Width = 60;
            // 
            // gcCreatedTime
            // 
            gcCreatedTime.Caption = "上传时间";
            gcCreatedTime.DisplayFormat.FormatString = "g";
            gcCreatedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcCreatedTime.FieldName = "CreatedTime";
            gcCreatedTime.Name = "gcCreatedTime";
            gcCreatedTime.Visible = true;
            gcCreatedTime.VisibleIndex = 2;
            gcCreatedTime.Width = 130;
            // 
            // lblMessage
            // 
            lblMessage.Dock = DockStyle.Top;
            lblMessage.Location = new Point(0, 0);
            lblMessage.Name = "lblMessage";
            lblMessage.Padding = new Padding(6);
            lblMessage.Size = new Size(560, 26);
            lblMessage.TabIndex = 0;
            // 
            // pictureBox
            // 
            pictureBox.BackColor = Color.White;
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.Location = new Point(0, 26);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new Size(560, 529);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.TabIndex = 1;
            pictureBox.TabStop = false;
            pictureBox.DoubleClick += gvFiles_DoubleClick;
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(btnClose);
            panelControl1.Controls.Add(btnOpen);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 555);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(900, 45);
            panelControl1.TabIndex = 1;
            // 
            // btnOpen
            // 
            btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOpen.Location = new Point(700, 10);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new Size(90, 26);
            btnOpen.TabIndex = 0;
            btnOpen.Text = "打开(&O)";
            btnOpen.Click += btnOpen_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(798, 10);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(90, 26);
            btnClose.TabIndex = 1;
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
            // frmViewCheckReport
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(900, 600);
            Controls.Add(splitContainerControl1);
            Controls.Add(panelControl1);
            Controls.Add(panelControl2);
            MinimizeBox = false;
            Name = "frmViewCheckReport";
            StartPosition = FormStartPosition.CenterParent;
            Text = "检验报告";
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcFiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblBatch;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFiles;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExt;
        private DevExpress.XtraGrid.Columns.GridColumn gcCreatedTime;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private System.Windows.Forms.PictureBox pictureBox;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
