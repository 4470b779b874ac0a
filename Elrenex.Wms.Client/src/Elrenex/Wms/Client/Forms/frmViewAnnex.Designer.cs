using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmViewAnnex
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
            splitContainerControl1 = new SplitContainerControl();
            gcFiles = new DevExpress.XtraGrid.GridControl();
            gvFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcRowno = new DevExpress.XtraGrid.Columns.GridColumn();
            gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            lblMessage = new LabelControl();
            pictureBox = new PictureBox();
            panelControl1 = new PanelControl();
            btnOpen = new SimpleButton();
            btnClose = new SimpleButton();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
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
            gvFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcRowno, gcName, gcType });
            gvFiles.GridControl = gcFiles;
            gvFiles.Name = "gvFiles";
            gvFiles.OptionsBehavior.Editable = false;
            gvFiles.OptionsView.ColumnAutoWidth = false;
            gvFiles.OptionsView.ShowGroupPanel = false;
            gvFiles.FocusedRowChanged += gvFiles_FocusedRowChanged;
            gvFiles.DoubleClick += gvFiles_DoubleClick;
            // 
            // gcRowno
            // 
            gcRowno.Caption = "序号";
            gcRowno.FieldName = "Rowno";
            gcRowno.Name = "gcRowno";
            gcRowno.Visible = true;
            gcRowno.VisibleIndex = 0;
            gcRowno.Width = 50;
            // 
            // gcName
            // 
            gcName.Caption = "文件名";
            gcName.FieldName = "Name";
            gcName.Name = "gcName";
            gcName.Visible = true;
            gcName.VisibleIndex = 1;
            gcName.Width = 170;
            // 
            // gcType
            // 
            gcType.Caption = "类型";
            gcType.FieldName = "Type";
            gcType.Name = "gcType";
            gcType.Visible = true;
            gcType.VisibleIndex = 2;
            gcType.Width = 80;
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
            // frmViewAnnex
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(900, 600);
            Controls.Add(splitContainerControl1);
            Controls.Add(panelControl1);
            MinimizeBox = false;
            Name = "frmViewAnnex";
            StartPosition = FormStartPosition.CenterParent;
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

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFiles;
        private DevExpress.XtraGrid.Columns.GridColumn gcRowno;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private System.Windows.Forms.PictureBox pictureBox;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
