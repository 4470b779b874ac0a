/*
 * Runs a document camera through the native VideoInputDLL wrapper and collects the images it
 * captures. On load, a native handle is created, bound to the preview box and used to list
 * devices; selecting a device opens and starts it and loads its resolution, rotation, color,
 * deskew and exposure settings into the controls. Each later control change writes its value back
 * through the same handle and the current device index. Captures arrive as base64 text, are
 * decoded into WebScanFile entries in Files and mirrored as list view rows that can be renamed,
 * viewed or deleted. The handle is released when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using Elrenex.Wms.Client.WebScan;

namespace Elrenex.Wms.Client.Forms
{
    public partial class frmWebScan : Form
    {
        /// <summary>
        /// At load, the first device whose name contains this text is preferred over the first
        /// listed device; the match is a plain substring search.
        /// </summary>
        public const string DEFAULT_DEVICE = "[1a3c:010d]";

        /// <summary>
        /// Holds the captured images in capture order, less any deletions. Each entry is also the
        /// Tag of its list view row, so rows and entries are added and removed together.
        /// </summary>
        public IList<WebScanFile> Files { get; private set; } = new List<WebScanFile>();

        /// <summary>
        /// Created at load and passed to every VideoInputDLL call; set to IntPtr.Zero once it is
        /// released on close.
        /// </summary>
        IntPtr handle; // 处理标识
        /// <summary>
        /// Index of the device that is currently open, or -1 before any is chosen; the selection
        /// handler compares it with the combo box to decide which device to stop and close.
        /// </summary>
        int index; // 装置索引

        public frmWebScan()
        {
            InitializeComponent();
        }

        // 加载事件
        private void MainWnd_Load(object sender, EventArgs e)
        {
            // 创建处理器
            handle = VideoInputDLL.CreateVideoInput();
            // -1 makes the first selection change open a device without trying to close one.
            index = -1;
            // 设置预览窗口
            VideoInputDLL.SetPreviewWindow(handle, VideoBox.Handle);
            // 枚举装置
            DeviceList.Items.Clear();
            StringBuilder stb;
            int count = VideoInputDLL.GetDeviceCount(handle);
            // 查找指定装置标识
            int find = -1;
            string name;
            for (int i = 0; i < count; i++)
            {
                stb = new StringBuilder(1024);
                name = string.Empty;
                // Each name gets a fresh 1024-character buffer; a failed read still adds an empty
                // row, so combo box indexes stay equal to device indexes.
                if (VideoInputDLL.GetDeviceName(handle, i, stb, stb.Capacity))
                {
                    name = stb.ToString();
                }
                // The find < 0 test keeps the first match when several names contain the marker.
                if (find < 0 && name.IndexOf(DEFAULT_DEVICE) >= 0)
                {
                    find = i;
                }
                DeviceList.Items.Add(name);
            }
            // 选择第一个装置
            if (find >= 0)
            {
                // Setting SelectedIndex raises DeviceList_SelectedIndexChanged, which opens and
                // starts the device; with zero devices nothing is selected and nothing is opened.
                DeviceList.SelectedIndex = find;
            }
            else if (count > 0)
            {
                DeviceList.SelectedIndex = 0;
            }
            // 拍摄文件扩展名
            PathExtList.Items.Clear();
            PathExtList.Items.Add(".bmp");
            PathExtList.Items.Add(".jpg");
            PathExtList.Items.Add(".png");
            PathExtList.Items.Add(".tif");
            // Defaults to .jpg; this item order must match the index-to-extension mapping in
            // TakePictureButton_Click.
            PathExtList.SelectedIndex = 1;
        }

        // 关闭事件
        private void MainWnd_FormClosed(object sender, FormClosedEventArgs e)
        {
            VideoInputDLL.ReleaseVideoInput(handle);
            handle = IntPtr.Zero;
            index = -1;
        }

        // 拍照事件
        private void TakePictureButton_Click(object sender, EventArgs e)
        {
            string ext; // 拍摄文件扩展名
            int n;
            n = PathExtList.SelectedIndex;
            ext = string.Empty;
            // The extension comes from the list position, not the item text; with no selection
            // (-1), ext stays empty and is passed on as is.
            if (n == 0) ext = ".bmp";
            else if (n == 1) ext = ".jpg";
            else if (n == 2) ext = ".png";
            else if (n == 3) ext = ".tif";
            // Returns a pointer to base64 text of the encoded image, or IntPtr.Zero when the grab
            // fails.
            IntPtr ptr = VideoInputDLL.GrabToBase64(handle, ext); //抓拍图像
            if (ptr == IntPtr.Zero)
            {
                MessageBox.Show("拍照失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string data = Marshal.PtrToStringAuto(ptr);//获取base64
            // Taken from the clock and unique among the names already in Files.
            string fileName = GetFileName();
            var file = new WebScanFile
            {
                Name = fileName,
                Ext = ext,
                Data = Convert.FromBase64String(data),
            };
            ShowFile(file);
            Files.Add(file);
        }

        void ShowFile(WebScanFile file)
        {
            // The first column shows the name and the second the extension; Tag lets delete, view
            // and rename find the entry from the selected row.
            var item = lvFIle.Items.Add(file.Name);
            item.SubItems.Add(file.Ext);
            item.Tag = file;
        }

        // 改变装置选择事件
        private void DeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 如果改变索引
            if (index != DeviceList.SelectedIndex)
            {
                // 索引有效
                if (index >= 0)
                {
                    // 停止装置播放
                    VideoInputDLL.StopPlayDevice(handle, index);
                    // 关闭装置
                    VideoInputDLL.CloseDevice(handle, index);
                }
                // Updated only after the previous device has been stopped and closed, so those
                // calls use the old index.
                index = DeviceList.SelectedIndex;
            }
            // 判断装置打开
            if (!VideoInputDLL.IsDeviceOpened(handle, index))
            {
                // 打开指定索引装置
                if (!VideoInputDLL.OpenDevice(handle, index))
                {
                    // Returning here leaves the format, rotation and color controls holding the
                    // previous device's values.
                    MessageBox.Show("打开装置失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // 枚举分辨率
            FormatList.Items.Clear();
            StringBuilder stb;
            int count = VideoInputDLL.GetDeviceFormatCount(handle, index);
            int n;
            string format;
            for (int i = 0; i < count; i++)
            {
                stb = new StringBuilder(1024);
                format = string.Empty;
                // Formats are read the same way as device names, and empty rows are kept so that
                // indexes match.
                if (VideoInputDLL.GetDeviceFormatName(handle, index, i, stb, stb.Capacity))
                {
                    format = stb.ToString();
                }
                FormatList.Items.Add(format);
            }
            // 获取分辨率索引
            n = VideoInputDLL.GetDeviceFormatIndex(handle, index);
            // A negative format index leaves nothing selected. Selecting the current format raises
            // FormatList_SelectedIndexChanged, which finds it equal and writes nothing.
            if (n >= 0)
            {
                FormatList.SelectedIndex = n;
            }
            // 判断装置播放
            if (!VideoInputDLL.IsDevicePlaying(handle, index))
            {
                // 开始指定索引装置播放
                if (!VideoInputDLL.StartPlayDevice(handle, index))
                {
                    MessageBox.Show("播放装置失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // 枚举旋转
            RotateList.Items.Clear();
            // 枚举旋转列表
            RotateList.Items.Add("0");
            RotateList.Items.Add("90");
            RotateList.Items.Add("180");
            RotateList.Items.Add("270");
            // 获取装置旋转
            n = VideoInputDLL.GetDeviceRotate(handle, index) / 90;
            // The device reports degrees, and dividing by 90 maps 0, 90, 180 and 270 to indexes
            // 0–3; for example, 270 / 90 = 3. Selecting an item raises
            // RotateList_SelectedIndexChanged, which writes the same angle back.
            if (n >= 0 && n < 4)
            {
                RotateList.SelectedIndex = n;
            }
            // 枚举色彩
            ColorList.Items.Clear();
            // 枚举色彩列表
            ColorList.Items.Add("彩色");
            ColorList.Items.Add("灰阶");
            ColorList.Items.Add("黑白");
            // 获取色彩模式
            n = VideoInputDLL.GetColorMode(handle);
            // Color mode is read from the handle rather than from the device; values 0–2 index the
            // three entries added above.
            if (n >= 0 && n < 3)
            {
                ColorList.SelectedIndex = n;
            }
            // 获取自动裁边
            bool enabled = VideoInputDLL.GetDeviceDeskew(handle, index);
            // CheckedChanged fires only when the value changes, and its handler then reapplies the
            // deskew settings.
            DeskewCheck.Checked = enabled;
            // 获取防曝光
            VideoInputDLL.GetDeviceCustomExposure(handle, index, out enabled, out n, out n, out n, out n, out n);
            // Only the enabled flag of the custom exposure is shown.
            DaecCheck.Checked = enabled;
        }

        // 改变分辨率事件
        private void FormatList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = VideoInputDLL.GetDeviceFormatIndex(handle, index);
            int n = FormatList.SelectedIndex;
            // The format is written only when it differs from the device's current one, which
            // skips the redundant set during device loading.
            if (i != n)
            {
                if (!VideoInputDLL.SetDeviceFormatIndex(handle, index, n))
                {
                    MessageBox.Show("设定分辨率失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        // 改变旋转事件
        private void RotateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the list index into degrees; for example, index 2 gives 180.
            int n = RotateList.SelectedIndex * 90;
            if (!VideoInputDLL.SetDeviceRotate(handle, index, n))
            {
                MessageBox.Show("设定旋转角度失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        // 改变色彩事件
        private void ColorList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = ColorList.SelectedIndex;
            // 设置色彩模式
            if (!VideoInputDLL.SetColorMode(handle, n))
            {
                MessageBox.Show("设定色彩模式失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 设置色彩预览
            if (!VideoInputDLL.SetColorPreview(handle, true))
            {
                MessageBox.Show("设定色彩预览失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 设置二值化方法
            if (!VideoInputDLL.SetBinarizeMode(handle, 1))
            {
                MessageBox.Show("设定二值化方法失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 设置二值化参数
            if (!VideoInputDLL.SetBinarizeAdaptive(handle, 0.9f, 25, 25, 50, 200))
            {
                MessageBox.Show("设定二值化参数失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        // 显示属性事件
        private void PropertyButton_Click(object sender, EventArgs e)
        {
            if (!VideoInputDLL.ShowDevicePages(handle, index))
            {
                MessageBox.Show("显示装置属性页失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        // 改变裁边事件
        private void DeskewCheck_CheckedChanged(object sender, EventArgs e)
        {
            // 自动裁边
            bool b = DeskewCheck.Checked;
            // On every toggle, checked or not, the fixed deskew parameters and the preview flag
            // are reapplied after the on/off state.
            if (!VideoInputDLL.SetDeviceDeskew(handle, index, b))
            {
                MessageBox.Show("设定自动裁边失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 裁边参数
            if (!VideoInputDLL.SetDeviceDeskewSetting(handle, index, 0, 1, 0, 1, 0, 0, 255, 255))
            {
                MessageBox.Show("设定裁边参数失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 裁边预览
            if (!VideoInputDLL.SetDeskewPreview(handle, true))
            {
                MessageBox.Show("设定裁边预览失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        // 改变防曝光事件
        private void DaecCheck_CheckedChanged(object sender, EventArgs e)
        {
            bool b = DaecCheck.Checked;
            // The exposure settings are fixed values passed with the check box state.
            if (!VideoInputDLL.SetDeviceCustomExposure(handle, index, b, 4, -5, -1, 180, 220))
            {
                MessageBox.Show("设定证件防曝光失败", null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool auto;
            int value;
            int mini, maxi, step, def;
            // For controls 4, 5 and 6, the current value is read and written back with the auto
            // flag set to true; a control whose read fails is left untouched.
            if (VideoInputDLL.GetDeviceCameraControl(handle, index, 4, out auto, out mini, out maxi, out step, out value, out def))
            {
                VideoInputDLL.SetDeviceCameraControl(handle, index, 4, true, value);
            }
            if (VideoInputDLL.GetDeviceCameraControl(handle, index, 5, out auto, out mini, out maxi, out step, out value, out def))
            {
                VideoInputDLL.SetDeviceCameraControl(handle, index, 5, true, value);
            }
            if (VideoInputDLL.GetDeviceCameraControl(handle, index, 6, out auto, out mini, out maxi, out step, out value, out def))
            {
                VideoInputDLL.SetDeviceCameraControl(handle, index, 6, true, value);
            }
        }

        // 确定按钮单击事件
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 关闭对话框
            DialogResult = DialogResult.OK;
            // OK lets the caller know it should take Files; closing through Cancel leaves a modal
            // dialog's result at Cancel.
            this.Close();
        }

        // 取消按钮单击事件
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 关闭对话框
            Close();
        }

        // 删除按钮单击事件
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is acted on.
            if (lvFIle.SelectedItems.Count <= 0)
            {
                return;
            }
            var lvItem = lvFIle.SelectedItems[0];
            var file = lvItem.Tag as WebScanFile;
            if (file != null)
            {
                lvFIle.Items.Remove(lvItem);
                Files.Remove(file);
            }
        }

        // 修改按钮单击事件
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvFIle.SelectedItems.Count <= 0)
            {
                return;
            }
            var lvItem = lvFIle.SelectedItems[0];
            // Works because LabelEdit is enabled on the list view; the new text arrives in
            // lvFIle_AfterLabelEdit.
            lvItem.BeginEdit();
        }

        // 编辑标签结束事件
        private void lvFIle_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (e.Item < 0 || e.Item > lvFIle.Items.Count)
            {
                return;
            }
            // A null label means the edit was cancelled or the text was left unchanged.
            if (e.Label == null)
            {
                return;
            }
            var lvItem = lvFIle.Items[e.Item];
            var file = lvItem.Tag as WebScanFile;
            if (file != null)
            {
                // A deferred query, so Count and FirstOrDefault each scan Files again.
                var sameFiles = Files.Where(x => x.Name == e.Label);
                if (sameFiles.Count()>1)
                {
                    e.CancelEdit = true;
                }
                // If no entry has the new name, the file is renamed. If the only owner is this
                // file, the edit stands. If another file owns the name, the edit is cancelled, so
                // renaming A to B's name restores A's old text.
                var sameFile = sameFiles.FirstOrDefault();
                if (sameFile == null)
                {
                    file.Name = e.Label;
                    return;
                }
                if (sameFile != file)
                {
                    e.CancelEdit = true;
                }
            }
        }

        /// <summary>
        /// The format gives 18 digits, down to ten-thousandths of a second. The loop keeps
        /// re-reading the clock until the name is not already in Files, so two captures in the same
        /// tick still get different names.
        /// </summary>
        private string GetFileName()
        {
            while (true) {
                string name = DateTime.Now.ToString("yyyyMMddHHmmssffff");
                if (!Files.Any(x => x.Name == name))
                {
                    return name;
                }
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (lvFIle.SelectedItems.Count <= 0)
            {
                return;
            }
            var lvItem = lvFIle.SelectedItems[0];
            var file = lvItem.Tag as WebScanFile;
            if (file != null)
            {
                frmImage f= new frmImage();
                using (var ms=new MemoryStream(file.Data))
                {
                    // The image is copied into a new Bitmap because an image loaded with
                    // FromStream needs its stream kept open; the copy lets the stream and the
                    // source image be disposed.
                    using (var img=Image.FromStream(ms))
                    {
                        f.Image=new Bitmap(img);
                    }
                }
                // Shown modeless and owned by this form, so several images can be open at once.
                f.Show(this);
            }
        }
    }
}
