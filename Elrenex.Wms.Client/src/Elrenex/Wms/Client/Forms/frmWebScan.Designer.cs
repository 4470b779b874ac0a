namespace Elrenex.Wms.Client.Forms
{
    partial class frmWebScan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.VideoBox = new System.Windows.Forms.PictureBox();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.TakePictureButton = new System.Windows.Forms.Button();
            this.PathExtList = new System.Windows.Forms.ComboBox();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvFIle = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DeviceList = new System.Windows.Forms.ComboBox();
            this.DeviceLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.FormatLabel = new System.Windows.Forms.Label();
            this.PropertyButton = new System.Windows.Forms.Button();
            this.FormatList = new System.Windows.Forms.ComboBox();
            this.DaecCheck = new System.Windows.Forms.CheckBox();
            this.RotateLabel = new System.Windows.Forms.Label();
            this.DeskewCheck = new System.Windows.Forms.CheckBox();
            this.RotateList = new System.Windows.Forms.ComboBox();
            this.ColorList = new System.Windows.Forms.ComboBox();
            this.ColorLabel = new System.Windows.Forms.Label();
            this.btnView = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VideoBox)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.VideoBox);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.LeftPanel.Size = new System.Drawing.Size(482, 399);
            this.LeftPanel.TabIndex = 0;
            // 
            // VideoBox
            // 
            this.VideoBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VideoBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VideoBox.Location = new System.Drawing.Point(5, 5);
            this.VideoBox.Name = "VideoBox";
            this.VideoBox.Size = new System.Drawing.Size(477, 394);
            this.VideoBox.TabIndex = 0;
            this.VideoBox.TabStop = false;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.label2);
            this.BottomPanel.Controls.Add(this.btnCancel);
            this.BottomPanel.Controls.Add(this.btnOK);
            this.BottomPanel.Controls.Add(this.TakePictureButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 399);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.BottomPanel.Size = new System.Drawing.Size(867, 38);
            this.BottomPanel.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(794, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(715, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 24);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TakePictureButton.Location = new System.Drawing.Point(641, 7);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(68, 24);
            this.TakePictureButton.TabIndex = 7;
            this.TakePictureButton.Text = "拍照(&P)";
            this.TakePictureButton.UseVisualStyleBackColor = true;
            this.TakePictureButton.Click += new System.EventHandler(this.TakePictureButton_Click);
            // 
            // PathExtList
            // 
            this.PathExtList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PathExtList.FormattingEnabled = true;
            this.PathExtList.Location = new System.Drawing.Point(4, 166);
            this.PathExtList.Name = "PathExtList";
            this.PathExtList.Size = new System.Drawing.Size(149, 20);
            this.PathExtList.TabIndex = 3;
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.panel2);
            this.RightPanel.Controls.Add(this.panel1);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightPanel.Location = new System.Drawing.Point(482, 0);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.RightPanel.Size = new System.Drawing.Size(385, 399);
            this.RightPanel.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lvFIle);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(221, 394);
            this.panel2.TabIndex = 13;
            // 
            // lvFIle
            // 
            this.lvFIle.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvFIle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvFIle.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvFIle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFIle.FullRowSelect = true;
            this.lvFIle.LabelEdit = true;
            this.lvFIle.Location = new System.Drawing.Point(0, 31);
            this.lvFIle.Name = "lvFIle";
            this.lvFIle.Size = new System.Drawing.Size(221, 363);
            this.lvFIle.TabIndex = 1;
            this.lvFIle.UseCompatibleStateImageBehavior = false;
            this.lvFIle.View = System.Windows.Forms.View.Details;
            this.lvFIle.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvFIle_AfterLabelEdit);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文件名";
            this.columnHeader1.Width = 140;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文件类型";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnView);
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Controls.Add(this.btnDelete);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(221, 31);
            this.panel3.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(0, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 24);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "修改文件名";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(152, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(69, 24);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DeviceList);
            this.panel1.Controls.Add(this.PathExtList);
            this.panel1.Controls.Add(this.DeviceLabel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.FormatLabel);
            this.panel1.Controls.Add(this.PropertyButton);
            this.panel1.Controls.Add(this.FormatList);
            this.panel1.Controls.Add(this.DaecCheck);
            this.panel1.Controls.Add(this.RotateLabel);
            this.panel1.Controls.Add(this.DeskewCheck);
            this.panel1.Controls.Add(this.RotateList);
            this.panel1.Controls.Add(this.ColorList);
            this.panel1.Controls.Add(this.ColorLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(226, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(159, 394);
            this.panel1.TabIndex = 12;
            // 
            // DeviceList
            // 
            this.DeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceList.FormattingEnabled = true;
            this.DeviceList.Location = new System.Drawing.Point(4, 17);
            this.DeviceList.Name = "DeviceList";
            this.DeviceList.Size = new System.Drawing.Size(149, 20);
            this.DeviceList.TabIndex = 1;
            this.DeviceList.SelectedIndexChanged += new System.EventHandler(this.DeviceList_SelectedIndexChanged);
            // 
            // DeviceLabel
            // 
            this.DeviceLabel.AutoSize = true;
            this.DeviceLabel.Location = new System.Drawing.Point(4, 3);
            this.DeviceLabel.Name = "DeviceLabel";
            this.DeviceLabel.Size = new System.Drawing.Size(35, 12);
            this.DeviceLabel.TabIndex = 0;
            this.DeviceLabel.Text = "装置:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "文件格式:";
            // 
            // FormatLabel
            // 
            this.FormatLabel.AutoSize = true;
            this.FormatLabel.Location = new System.Drawing.Point(4, 40);
            this.FormatLabel.Name = "FormatLabel";
            this.FormatLabel.Size = new System.Drawing.Size(47, 12);
            this.FormatLabel.TabIndex = 2;
            this.FormatLabel.Text = "分辨率:";
            // 
            // PropertyButton
            // 
            this.PropertyButton.Location = new System.Drawing.Point(4, 190);
            this.PropertyButton.Name = "PropertyButton";
            this.PropertyButton.Size = new System.Drawing.Size(80, 23);
            this.PropertyButton.TabIndex = 8;
            this.PropertyButton.Text = "装置属性...";
            this.PropertyButton.UseVisualStyleBackColor = true;
            this.PropertyButton.Click += new System.EventHandler(this.PropertyButton_Click);
            // 
            // FormatList
            // 
            this.FormatList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FormatList.FormattingEnabled = true;
            this.FormatList.Location = new System.Drawing.Point(4, 54);
            this.FormatList.Name = "FormatList";
            this.FormatList.Size = new System.Drawing.Size(149, 20);
            this.FormatList.TabIndex = 3;
            this.FormatList.SelectedIndexChanged += new System.EventHandler(this.FormatList_SelectedIndexChanged);
            // 
            // DaecCheck
            // 
            this.DaecCheck.AutoSize = true;
            this.DaecCheck.Location = new System.Drawing.Point(4, 240);
            this.DaecCheck.Name = "DaecCheck";
            this.DaecCheck.Size = new System.Drawing.Size(84, 16);
            this.DaecCheck.TabIndex = 10;
            this.DaecCheck.Text = "证件防曝光";
            this.DaecCheck.UseVisualStyleBackColor = true;
            this.DaecCheck.CheckedChanged += new System.EventHandler(this.DaecCheck_CheckedChanged);
            // 
            // RotateLabel
            // 
            this.RotateLabel.AutoSize = true;
            this.RotateLabel.Location = new System.Drawing.Point(4, 76);
            this.RotateLabel.Name = "RotateLabel";
            this.RotateLabel.Size = new System.Drawing.Size(59, 12);
            this.RotateLabel.TabIndex = 4;
            this.RotateLabel.Text = "旋转角度:";
            // 
            // DeskewCheck
            // 
            this.DeskewCheck.AutoSize = true;
            this.DeskewCheck.Location = new System.Drawing.Point(4, 219);
            this.DeskewCheck.Name = "DeskewCheck";
            this.DeskewCheck.Size = new System.Drawing.Size(72, 16);
            this.DeskewCheck.TabIndex = 9;
            this.DeskewCheck.Text = "自动裁边";
            this.DeskewCheck.UseVisualStyleBackColor = true;
            this.DeskewCheck.CheckedChanged += new System.EventHandler(this.DeskewCheck_CheckedChanged);
            // 
            // RotateList
            // 
            this.RotateList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotateList.FormattingEnabled = true;
            this.RotateList.Location = new System.Drawing.Point(4, 91);
            this.RotateList.Name = "RotateList";
            this.RotateList.Size = new System.Drawing.Size(149, 20);
            this.RotateList.TabIndex = 5;
            this.RotateList.SelectedIndexChanged += new System.EventHandler(this.RotateList_SelectedIndexChanged);
            // 
            // ColorList
            // 
            this.ColorList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColorList.FormattingEnabled = true;
            this.ColorList.Location = new System.Drawing.Point(4, 128);
            this.ColorList.Name = "ColorList";
            this.ColorList.Size = new System.Drawing.Size(149, 20);
            this.ColorList.TabIndex = 7;
            this.ColorList.SelectedIndexChanged += new System.EventHandler(this.ColorList_SelectedIndexChanged);
            // 
            // ColorLabel
            // 
            this.ColorLabel.AutoSize = true;
            this.ColorLabel.Location = new System.Drawing.Point(4, 113);
            this.ColorLabel.Name = "ColorLabel";
            this.ColorLabel.Size = new System.Drawing.Size(59, 12);
            this.ColorLabel.TabIndex = 6;
            this.ColorLabel.Text = "色彩模式:";
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(79, 0);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(69, 24);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "查看";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "提示：在图形上按住鼠标左键可截取图像";
            // 
            // frmWebScan
            // 
            this.AcceptButton = this.TakePictureButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 442);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.BottomPanel);
            this.Name = "frmWebScan";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高拍仪";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWnd_FormClosed);
            this.Load += new System.EventHandler(this.MainWnd_Load);
            this.LeftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VideoBox)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.RightPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel LeftPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button TakePictureButton;
        private System.Windows.Forms.ComboBox PathExtList;
        private System.Windows.Forms.Panel RightPanel;
        private System.Windows.Forms.PictureBox VideoBox;
        private System.Windows.Forms.ComboBox FormatList;
        private System.Windows.Forms.Label FormatLabel;
        private System.Windows.Forms.Label DeviceLabel;
        private System.Windows.Forms.ComboBox DeviceList;
        private System.Windows.Forms.ComboBox RotateList;
        private System.Windows.Forms.Label RotateLabel;
        private System.Windows.Forms.ComboBox ColorList;
        private System.Windows.Forms.Label ColorLabel;
        private System.Windows.Forms.CheckBox DeskewCheck;
        private System.Windows.Forms.CheckBox DaecCheck;
        private System.Windows.Forms.Button PropertyButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvFIle;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Label label2;
    }
}
