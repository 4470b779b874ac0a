/*
 * Hosts a report-layout designer ActiveX control inside a DevExpress user control and ties it to a
 * print template kept on a server. The single GridppReport in report is bound to the designer when
 * the view is built. Every path in this class that replaces the layout (server load, local file
 * open, new report, byte load) writes into report and then calls Reload so the designer shows the
 * change. Every save first calls Post so that pending designer edits reach report. Server loads
 * and saves go through IWebClient requests built from TemplateId, and the Id from each load or
 * successful save is carried into the next save. Local .grf files can also be opened and saved
 * without touching those identifiers, and most menu handlers just forward one fixed designer
 * action or setting to the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using gregn6Lib;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class PrintTemplateDesignView : XtraUserControl
    {
        /// <summary>
        /// This is the single report object the designer edits, and every load and save goes
        /// through it. Replacing it means assigning axGRDesigner.Report again.
        /// </summary>
        private GridppReport report;

        /// <summary>
        /// The parameterless form leaves TemplateId and Id null and starts on an empty report.
        /// Nothing is loaded until LoadFromStream, OpenReport or the other constructor supplies a
        /// layout, and a save made before either identifier is set sends both as null.
        /// </summary>
        public PrintTemplateDesignView()
        {
            // report is created before InitializeComponent, but it can only be attached
            // afterwards, because axGRDesigner does not exist until InitializeComponent has run.
            report = new GridppReport();
            InitializeComponent();
            axGRDesigner.Report = report;
        }

        /// <summary>
        /// this() runs first, so the designer control exists and is bound to report before any
        /// template is loaded. TemplateId must be assigned before LoadTemplateData, because the
        /// request reads this.TemplateId rather than the parameter.
        /// </summary>
        public PrintTemplateDesignView(string templateId) : this()
        {
            TemplateId = templateId;
            this.LoadTemplateData(templateId);
        }

        /// <summary>
        /// Id is written only by LoadTemplateData and SaveTemplateData, from the Data of a
        /// successful response, and is read only when the save request is built. Because it is
        /// protected, a derived view could also set it before the first save.
        /// </summary>
        protected string Id { get; set; }

        /// <summary>
        /// TemplateId is read by both the load request and the save request. Changing it after
        /// construction reloads nothing. It only changes what the next save sends, together with
        /// whatever Id is still held from the earlier template.
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// This loads a layout held as bytes into report and shows it in the designer. Null data
        /// returns early and leaves the current layout on screen.
        /// </summary>
        public void LoadFromStream(byte[] data)
        {
            // The Length test must stay ahead of data[0] below, because an empty array passes the
            // null check but indexing its first element would throw IndexOutOfRangeException.
            if (data.IsNull() || data.Length == 0)
                return;
            // The call takes a reference to the first element plus a length, so the whole array is
            // read from its start address.
            this.report.LoadFromMemory(ref data[0],data.Length);
            // Reload makes the designer display what report now holds. Without it the screen keeps
            // showing the old layout.
            this.axGRDesigner.Reload();
        }

        /// <summary>
        /// The designer raises this for its own open command. OpenReport handles the prompt and the
        /// dialog and clears DefaultAction on every path, so the designer does not also run its
        /// built-in open.
        /// </summary>
        private void axGRDesigner_OpenReport(object sender, EventArgs e)
        {
            this.OpenReport();
        }

        /// <summary>
        /// The designer raises this event for its own save command.
        /// </summary>
        private void axGRDesigner_SaveReport(object sender, EventArgs e)
        {
            // DefaultAction is cleared before saving, so the designer's own handling of its save
            // command is switched off and the layout goes to the server instead.
            this.axGRDesigner.DefaultAction = false;
            // SaveReport runs synchronously only until it hands the bytes to SaveTemplateData, so
            // this handler returns while the upload is still pending.
            this.SaveReport();
        }


        /// <summary>
        /// 打开报表
        /// </summary>
        private void OpenReport()
        {
            // The prompt comes before the file dialog, so unsaved changes are only thrown away
            // after the user confirms. Cancel leaves the current layout untouched.
            if (this.axGRDesigner.Dirty
                && MessageBox.Show(this, "模板已更改，您确认要重新打开吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Loading a local file replaces the layout but leaves TemplateId and Id unchanged,
                // so a later server save uploads the file's layout under the template this view
                // was opened for.
                this.report.LoadFromFile(this.openFileDialog.FileName);
                this.axGRDesigner.Reload();
            }
            // This is cleared on every path, including a cancelled prompt or dialog, because the
            // method also handles the designer's own OpenReport event.
            this.axGRDesigner.DefaultAction = false;
        }

        /// <summary>
        /// The Open menu item, the designer's own open event and tsmiFileLocal_Click all call
        /// OpenReport, so the Dirty prompt applies to each of them.
        /// </summary>
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenReport();
        }

        /// <summary>
        /// The Save item carries the Ctrl+S shortcut, so a keyboard save also goes to the server
        /// and not to a local file.
        /// </summary>
        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveReport();
        }

        /// <summary>
        /// Turns the current designer layout into a byte array and sends it to the server. The
        /// designer's own SaveReport event and the Save menu item both end here, while Save As uses
        /// AsSaveReport and never reaches this method.
        /// </summary>
        private void SaveReport()
        {
            // DocType is set before serializing so the bytes sent to the server are JSON. The
            // setting stays on report afterwards, so a later file save also starts from grdtJSON.
            report.DocType = GRDocType.grdtJSON;
            // Post commits edits still pending in the designer into report. Without it, the last
            // change in progress would be missing from the saved bytes.
            this.axGRDesigner.Post();
            int ptr, len;
            // SaveToMemory hands back an unmanaged address and a byte count, not a managed array.
            // The loop copies it byte by byte: with len 1500, data gets 1500 bytes, where byte i
            // is read at ptr + i.
            this.report.SaveToMemory(out ptr,out len);
            var tmp = new IntPtr(ptr);
            var data = new byte[len];
            for (var i = 0;i< len; i++)
                data[i] = Marshal.ReadByte(tmp, i);
            // The array is fully copied before this call, so the upload works from managed bytes
            // that later designer edits cannot change, even though SaveTemplateData finishes after
            // this method has returned.
            this.SaveTemplateData(data);
        }

        /// <summary>
        /// This is async void, so SaveReport returns before the server answers, and an exception
        /// thrown here is not seen by the caller. Only a successful response replaces Id. On
        /// failure the server's Msg is shown and Id keeps its previous value.
        /// </summary>
        private async void SaveTemplateData(byte[] bytes)
        {
            // The client is fetched through GetService on every save, not kept in a field.
            var client = this.GetService<IWebClient>();
            var request = new SavePrintTemplateDataRequest();
            request.Data = bytes;
            // TemplateId and Id are read at the moment the request is built. A change to either
            // while the request is in flight affects only the next save.
            request.TemplateId = this.TemplateId;
            // Id is null until a load or a successful save has supplied one. Whatever value it
            // holds is sent back with every save.
            request.Id = this.Id;
            // There is no ConfigureAwait here, so the continuation resumes on the UI thread's
            // synchronization context. That is what allows the code below to assign Id and show
            // message boxes owned by this control.
            var response = await client.ExecuteAsync(request);
            // If ExecuteAsync throws, neither message box below appears and Id keeps its previous
            // value.
            if (response.IsSuccess())
            {
                // Later saves send this Id back. When Data is null, Id becomes null again.
                this.Id = response.Data?.Id;
                XtraMessageBox.Show(this, "保存模板成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The failure path leaves report and the designer untouched, so the user can retry
                // the save with the same layout.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 另存为报表
        /// </summary>
        private void AsSaveReport()
        {
            // This saves only to a local .grf file. It never touches the server, TemplateId or Id.
            var saveFileDialog = new SaveFileDialog();
            // Only .grf names are listed, which matches the extension that DefaultExt supplies
            // below.
            saveFileDialog.Filter = "报表文件(*.grf)|*.grf";
            // CheckFileExists is false so the user can type a new file name.
            saveFileDialog.CheckFileExists = false;
            // AddExtension is true by default, so a name typed without an extension gets .grf
            // appended.
            saveFileDialog.DefaultExt = "grf";
            // Cancelling the dialog returns before anything is deleted, posted or written.
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
            // An existing file of that name is deleted before SaveToFile writes it, so the result
            // holds only the current layout. SaveFileDialog asks before overwriting by default.
            if (File.Exists(saveFileDialog.FileName)) File.Delete(saveFileDialog.FileName);
            // As in SaveReport, pending designer edits are committed before writing. DocType is
            // not changed here.
            this.axGRDesigner.Post();
            this.report.SaveToFile(saveFileDialog.FileName);
        }

        private void newMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the report does not reset TemplateId or Id. Saving the new empty layout to
            // the server therefore still targets the template the view was opened with.
            this.NewReport();
        }

        /// <summary>
        /// 初始化新建报表
        /// </summary>
        private void NewReport()
        {
            // Unlike OpenReport, this does not check Dirty, so unsaved changes are cleared without
            // a prompt. Reload is needed for the designer to show the empty report.
            this.report.Clear();
            this.axGRDesigner.Reload();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// cancelMenuItem carries Ctrl+Z and runs the designer's undo action. The undo history
        /// itself lives in the designer, not in this class.
        /// </summary>
        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaEditUndo);
        }

        /// <summary>
        /// repeatMenuItem carries Ctrl+Y and runs the designer's redo action.
        /// </summary>
        private void repeatMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaEditRedo);
        }

        /// <summary>
        /// The commands from cut through select all each forward one GRDesignerAction to DoAction.
        /// The designer decides what they act on, and this class keeps no selection or clipboard
        /// state.
        /// </summary>
        private void cutMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaEditCut);
        }

        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaEditCopy);
        }

        private void plasterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaEditPaste);
        }

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaEditDelete);
        }

        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaEditSelectAll);
        }

        /// <summary>
        /// autoResizetMenuItem, buildFieldMenuItem and buildColumnMenuItem have no shortcut keys
        /// and can be reached only from the Edit menu.
        /// </summary>
        private void autoResizetMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaAutoSizeControl);
        }

        private void buildFieldMenuItem_Click(object sender, EventArgs e)
        {
            // The menu label for this item reads as generating fields from the query, and the
            // label of the next item reads as generating columns from fields. The work itself is
            // done entirely by the designer.
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaAutoGenField);
        }

        private void buildColumnMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaAutoGenColumn);
        }

        private void toolbarMenuItem_Click(object sender, EventArgs e)
        {
            // The menu check mark mirrors whether the toolbar is visible. InitializeComponent
            // starts it as checked, which assumes the toolbar is shown at first. Refresh repaints
            // the designer after the layout change.
            if (this.toolbarMenuItem.Checked == true)
            {
                this.axGRDesigner.ShowToolbar = false;
                this.axGRDesigner.Refresh();
                this.toolbarMenuItem.Checked = false;
            }
            else
            {
                this.axGRDesigner.ShowToolbar = true;
                this.axGRDesigner.Refresh();
                this.toolbarMenuItem.Checked = true;
            }
        }

        private void objectLookMenuItem_Click(object sender, EventArgs e)
        {
            // The check state follows the same rule as the toolbar item: checked means the
            // explorer panel is shown.
            if (this.objectLookMenuItem.Checked == true)
            {
                this.axGRDesigner.ShowExplorer = false;
                this.axGRDesigner.Refresh();
                this.objectLookMenuItem.Checked = false;
            }
            else
            {
                this.axGRDesigner.ShowExplorer = true;
                this.axGRDesigner.Refresh();
                this.objectLookMenuItem.Checked = true;
            }
        }

        private void propertyEditMenuItem_Click(object sender, EventArgs e)
        {
            // The check state follows the same rule as the toolbar item: checked means the
            // inspector panel is shown.
            if (this.propertyEditMenuItem.Checked == true)
            {
                this.axGRDesigner.ShowInspector = false;
                this.axGRDesigner.Refresh();
                this.propertyEditMenuItem.Checked = false;
            }
            else
            {
                this.axGRDesigner.ShowInspector = true;
                this.axGRDesigner.Refresh();
                this.propertyEditMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// The two layout items set WindowLayout directly and have no check marks, so the menu does
        /// not show which side is currently active.
        /// </summary>
        private void layoutWindowLeftMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.WindowLayout = grdes6Lib.GRDesignerWindowLayout.grdwlLayoutAtLeft;
        }

        private void layoutWindowRightMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.WindowLayout = grdes6Lib.GRDesignerWindowLayout.grdwlLayoutAtRight;
        }

        /// <summary>
        /// Each of the four view items assigns one GRDesignerViewMode. The normal and page design
        /// items carry F3 and F4, while the print and display modes have no shortcut.
        /// </summary>
        private void commonViewMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ViewMode = grdes6Lib.GRDesignerViewMode.grvmInNormalDesign;
        }

        private void pageViewMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ViewMode = grdes6Lib.GRDesignerViewMode.grvmInPageDesign;
        }

        /// <summary>
        /// This item's menu label is the preview view, and it sets grvmInPrint.
        /// </summary>
        private void toolStripPageViewMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ViewMode = grdes6Lib.GRDesignerViewMode.grvmInPrint;
        }

        /// <summary>
        /// This item's menu label is the query view, and it sets grvmInDisplay.
        /// </summary>
        private void toolStripDisplayViewMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ViewMode = grdes6Lib.GRDesignerViewMode.grvmInDisplay;
        }

        /// <summary>
        /// The menu labels this item as the Chinese interface, and it sets AsNativeUI to true. The
        /// English item sets it to false.
        /// </summary>
        private void chineseInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.AsNativeUI = true;
        }

        /// <summary>
        /// F6 reaches this item and F5 reaches the Chinese one. Neither item shows a check mark for
        /// the active choice.
        /// </summary>
        private void englishInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.AsNativeUI = false;
        }

        /// <summary>
        /// Each Report menu item opens a designer dialog through DoAction. This class reads nothing
        /// back from those dialogs, so whatever they change reaches the server only through the
        /// next save's Post and SaveToMemory.
        /// </summary>
        private void pageSetMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaReportPaperSetting);
        }

        private void databaseQueryMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaSetupDBQuery);
        }

        private void columnTitleLayoutMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaReportColumnTitleLayout);
        }

        private void fieldCollectionMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaReportFieldCollection);
        }

        private void groupCollectionMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaReportGroupCollection);
        }

        private void columnCollectionMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaReportColumnCollection);
        }

        private void parameterCollectionMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaReportParameterCollection);
        }

        /// <summary>
        /// The control items in the Insert menu differ only in the integer they pass to
        /// PrepareInsertControl, and each item passes a different one. Editing a number therefore
        /// changes what that menu item prepares.
        /// </summary>
        private void StaticBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(1);
        }

        private void memoBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(8);
        }

        private void fieldBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(4);
        }

        private void summaryBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(5);
        }

        private void systemBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(3);
        }

        private void richtextBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(6);
        }

        private void shapeBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(2);
        }

        private void lineMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(10);
        }

        private void pictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(7);
        }

        private void bsubReportMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PrepareInsertControl(9);
        }

        /// <summary>
        /// The section items, from page header down to parameter, use DoAction instead of
        /// PrepareInsertControl, and each sends its own insert action.
        /// </summary>
        private void pageHeaderMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertPageHeader);
        }

        private void pageFooterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertPageFooter);
        }

        private void reportHeaderMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertReportHeader);
        }

        private void reportFooterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertReportFooter);
        }

        private void detailGridMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertDetailGrid);
        }

        private void gourpMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertGroup);
        }

        private void columnMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertColumn);
        }

        private void FieldMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertField);
        }

        private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaInsertParameter);
        }

        /// <summary>
        /// The alignment, sizing, spacing and ordering handlers below each forward one Format menu
        /// entry to DoAction. The designer applies each one to its own current state.
        /// </summary>
        private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatAlignLeft);
        }

        private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatAlignCenter);
        }

        private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatAlignRight);
        }

        private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatAlignTop);
        }

        private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatAlignMiddle);
        }

        private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatAlignBottom);
        }

        private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatAlignToGrid);
        }

        private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSizeSameWidth);
        }

        private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSizeSameHeight);
        }

        private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSizeSameBoth);
        }

        private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSizeToGrid);
        }

        /// <summary>
        /// The lSpace items sit in the horizontal spacing submenu and the vSpace items in the
        /// vertical one, matching the Horizontal and Vertical actions they send.
        /// </summary>
        private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSpaceEquallyHorizontal);
        }

        private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSpaceIncreaseHorizontal);
        }

        private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSpaceDecreaseHorizontal);
        }

        private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSpaceRemoveHorizontal);
        }

        private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSpaceEquallyVertical);
        }

        private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSpaceIncreaseVertical);
        }

        private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSpaceDecreaseVertical);
        }

        private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatSpaceRemoveVertical);
        }

        /// <summary>
        /// Bring to front and send to back change stacking order only inside the designer, and no
        /// field here records it.
        /// </summary>
        private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatOrderBringToFront);
        }

        private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdes6Lib.GRDesignerAction.grdaFormatOrderSendToBack);
        }

        /// <summary>
        /// Save As goes only to AsSaveReport, so it never uploads and never changes Id.
        /// </summary>
        private void anotherSaveMenuItem_Click(object sender, EventArgs e)
        {
            this.AsSaveReport();
        }

        private void tsmiFileLocal_Click(object sender, EventArgs e)
        {
            this.OpenReport();
        }

        /// <summary>
        /// 请求数据
        /// </summary>
        /// <param name="sender"></param>
        private void axGRDesigner_RequestData(object sender, Axgrdes6Lib._IGRDesignerEvents_RequestDataEvent e)
        {
        }

        /// <summary>
        /// 执行编辑命令之前
        /// </summary>
        /// <param name="sender"></param>
        private void axGRDesigner_BeforeDoAction(object sender, Axgrdes6Lib._IGRDesignerEvents_BeforeDoActionEvent e)
        {

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is created only when the form designer adds container-owned parts. While
            // it stays null, only the base class disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, so the base control's own
            // cleanup always happens.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is async void and is started from the constructor, so the constructor returns
        /// before the response arrives. Until then the designer shows an empty report, and any
        /// edits made in that window are replaced when the loaded layout arrives. A failed response
        /// is dropped without a message, leaving the empty report in place.
        /// </summary>
        private async void LoadTemplateData(string templateId)
        {
            // A null or empty id skips the request entirely. The view then keeps the empty report
            // from the constructor, and Id stays null.
            if (string.IsNullOrEmpty(templateId))
                return;
            var client = this.GetService<IWebClient>();
            var request = new GetPrintTemplateDataByTemplateIdRequest();
            // This reads the property rather than templateId. The two are equal only because the
            // constructor assigns TemplateId first.
            request.TemplateId = this.TemplateId;
            // The continuation resumes on the UI thread, so LoadFromStream and its Reload run on
            // the thread that created the designer control.
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess()) {
                // Id is taken from the loaded record so that a later save carries it. When Data is
                // null, Id becomes null and LoadFromStream receives null, so nothing is loaded.
                this.Id = response.Data?.Id;
                this.LoadFromStream(response.Data?.Data);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This builds the menus and the designer control and wires every Click handler above. A
        /// menu item with no Click line here does nothing when chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintTemplateDesignView));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anotherSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repeatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plasterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.autoResizetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildFieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildColumnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.objectLookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.layoutWindowLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutWindowRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.commonViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripPageViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDisplayViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.chineseInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.databaseQueryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fieldCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnTitleLayoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.StaticBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fieldBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richtextBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shapeBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsubReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.pageHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.gourpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.formatMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.alignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.alignTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignMiddleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignBottomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.alignGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameWidthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameHightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameBothMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.lSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSpaceEquallyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lSpaceIncraseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceEquallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceIncreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.axGRDesigner = new Axgrdes6Lib.AxGRDesigner();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRDesigner)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.reportMenu,
            this.insertMenu,
            this.formatMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(880, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.saveMenuItem,
            this.anotherSaveMenuItem,
            this.toolStripSeparator1,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(58, 21);
            this.fileMenu.Text = "文件(&F)";
            // 
            // newMenuItem
            // 
            this.newMenuItem.Name = "newMenuItem";
            this.newMenuItem.Size = new System.Drawing.Size(159, 22);
            this.newMenuItem.Text = "新建(&N)";
            this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(159, 22);
            this.openMenuItem.Text = "打开(&O)";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveMenuItem.Size = new System.Drawing.Size(159, 22);
            this.saveMenuItem.Text = "保存(&S)";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // anotherSaveMenuItem
            // 
            this.anotherSaveMenuItem.Name = "anotherSaveMenuItem";
            this.anotherSaveMenuItem.Size = new System.Drawing.Size(159, 22);
            this.anotherSaveMenuItem.Text = "另存为(&A)";
            this.anotherSaveMenuItem.Click += new System.EventHandler(this.anotherSaveMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(156, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(159, 22);
            this.exitMenuItem.Text = "退出(&E)";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // editMenu
            // 
            this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelMenuItem,
            this.repeatMenuItem,
            this.toolStripSeparator2,
            this.cutMenuItem,
            this.copyMenuItem,
            this.plasterMenuItem,
            this.deleteMenuItem,
            this.selectAllMenuItem,
            this.toolStripSeparator3,
            this.autoResizetMenuItem,
            this.buildFieldMenuItem,
            this.buildColumnMenuItem,
            this.toolStripSeparator15});
            this.editMenu.Name = "editMenu";
            this.editMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.editMenu.Size = new System.Drawing.Size(59, 21);
            this.editMenu.Text = "编辑(&E)";
            // 
            // cancelMenuItem
            // 
            this.cancelMenuItem.Name = "cancelMenuItem";
            this.cancelMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.cancelMenuItem.Size = new System.Drawing.Size(186, 22);
            this.cancelMenuItem.Text = "撤消(&U)";
            this.cancelMenuItem.Click += new System.EventHandler(this.cancelMenuItem_Click);
            // 
            // repeatMenuItem
            // 
            this.repeatMenuItem.Name = "repeatMenuItem";
            this.repeatMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.repeatMenuItem.Size = new System.Drawing.Size(186, 22);
            this.repeatMenuItem.Text = "重复(&R)";
            this.repeatMenuItem.Click += new System.EventHandler(this.repeatMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Name = "cutMenuItem";
            this.cutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutMenuItem.Size = new System.Drawing.Size(186, 22);
            this.cutMenuItem.Text = "剪切(&T)";
            this.cutMenuItem.Click += new System.EventHandler(this.cutMenuItem_Click);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyMenuItem.Size = new System.Drawing.Size(186, 22);
            this.copyMenuItem.Text = "复制(&C)";
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            // 
            // plasterMenuItem
            // 
            this.plasterMenuItem.Name = "plasterMenuItem";
            this.plasterMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.plasterMenuItem.Size = new System.Drawing.Size(186, 22);
            this.plasterMenuItem.Text = "粘贴(&P) ";
            this.plasterMenuItem.Click += new System.EventHandler(this.plasterMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(186, 22);
            this.deleteMenuItem.Text = "删除(&D)";
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // selectAllMenuItem
            // 
            this.selectAllMenuItem.Name = "selectAllMenuItem";
            this.selectAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllMenuItem.Size = new System.Drawing.Size(186, 22);
            this.selectAllMenuItem.Text = "全选(&A)";
            this.selectAllMenuItem.Click += new System.EventHandler(this.selectAllMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // autoResizetMenuItem
            // 
            this.autoResizetMenuItem.Name = "autoResizetMenuItem";
            this.autoResizetMenuItem.Size = new System.Drawing.Size(186, 22);
            this.autoResizetMenuItem.Text = "自动调整大小(&A)";
            this.autoResizetMenuItem.Click += new System.EventHandler(this.autoResizetMenuItem_Click);
            // 
            // buildFieldMenuItem
            // 
            this.buildFieldMenuItem.Name = "buildFieldMenuItem";
            this.buildFieldMenuItem.Size = new System.Drawing.Size(186, 22);
            this.buildFieldMenuItem.Text = "根据查询生成字段(&F)";
            this.buildFieldMenuItem.Click += new System.EventHandler(this.buildFieldMenuItem_Click);
            // 
            // buildColumnMenuItem
            // 
            this.buildColumnMenuItem.Name = "buildColumnMenuItem";
            this.buildColumnMenuItem.Size = new System.Drawing.Size(186, 22);
            this.buildColumnMenuItem.Text = "根据字段生成列(&G)";
            this.buildColumnMenuItem.Click += new System.EventHandler(this.buildColumnMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(183, 6);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarMenuItem,
            this.statusMenuItem,
            this.toolStripSeparator4,
            this.objectLookMenuItem,
            this.propertyEditMenuItem,
            this.toolStripSeparator5,
            this.layoutWindowLeftMenuItem,
            this.layoutWindowRightMenuItem,
            this.toolStripSeparator6,
            this.commonViewMenuItem,
            this.pageViewMenuItem,
            this.toolStripPageViewMenuItem,
            this.toolStripDisplayViewMenuItem,
            this.toolStripSeparator7,
            this.chineseInterfaceMenuItem,
            this.englishInterfaceMenuItem});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(60, 21);
            this.viewMenu.Text = "视图(&V)";
            // 
            // toolbarMenuItem
            // 
            this.toolbarMenuItem.Checked = true;
            this.toolbarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolbarMenuItem.Name = "toolbarMenuItem";
            this.toolbarMenuItem.Size = new System.Drawing.Size(188, 22);
            this.toolbarMenuItem.Text = "工具栏(&T)";
            this.toolbarMenuItem.Click += new System.EventHandler(this.toolbarMenuItem_Click);
            // 
            // statusMenuItem
            // 
            this.statusMenuItem.Name = "statusMenuItem";
            this.statusMenuItem.Size = new System.Drawing.Size(188, 22);
            this.statusMenuItem.Text = "状态栏(&S)";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(185, 6);
            // 
            // objectLookMenuItem
            // 
            this.objectLookMenuItem.Checked = true;
            this.objectLookMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.objectLookMenuItem.Name = "objectLookMenuItem";
            this.objectLookMenuItem.Size = new System.Drawing.Size(188, 22);
            this.objectLookMenuItem.Text = "对象浏览窗口(&E)";
            this.objectLookMenuItem.Click += new System.EventHandler(this.objectLookMenuItem_Click);
            // 
            // propertyEditMenuItem
            // 
            this.propertyEditMenuItem.Checked = true;
            this.propertyEditMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.propertyEditMenuItem.Name = "propertyEditMenuItem";
            this.propertyEditMenuItem.Size = new System.Drawing.Size(188, 22);
            this.propertyEditMenuItem.Text = "属性编辑窗口(&P)";
            this.propertyEditMenuItem.Click += new System.EventHandler(this.propertyEditMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
            // 
            // layoutWindowLeftMenuItem
            // 
            this.layoutWindowLeftMenuItem.Name = "layoutWindowLeftMenuItem";
            this.layoutWindowLeftMenuItem.Size = new System.Drawing.Size(188, 22);
            this.layoutWindowLeftMenuItem.Text = "布局窗口位于左边(&L)";
            this.layoutWindowLeftMenuItem.Click += new System.EventHandler(this.layoutWindowLeftMenuItem_Click);
            // 
            // layoutWindowRightMenuItem
            // 
            this.layoutWindowRightMenuItem.Name = "layoutWindowRightMenuItem";
            this.layoutWindowRightMenuItem.Size = new System.Drawing.Size(188, 22);
            this.layoutWindowRightMenuItem.Text = "布局窗口位于右边(&R)";
            this.layoutWindowRightMenuItem.Click += new System.EventHandler(this.layoutWindowRightMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
            // 
            // commonViewMenuItem
            // 
            this.commonViewMenuItem.Name = "commonViewMenuItem";
            this.commonViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.commonViewMenuItem.Size = new System.Drawing.Size(188, 22);
            this.commonViewMenuItem.Text = "普通视图";
            this.commonViewMenuItem.Click += new System.EventHandler(this.commonViewMenuItem_Click);
            // 
            // pageViewMenuItem
            // 
            this.pageViewMenuItem.Name = "pageViewMenuItem";
            this.pageViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.pageViewMenuItem.Size = new System.Drawing.Size(188, 22);
            this.pageViewMenuItem.Text = "页面视图";
            this.pageViewMenuItem.Click += new System.EventHandler(this.pageViewMenuItem_Click);
            // 
            // toolStripPageViewMenuItem
            // 
            this.toolStripPageViewMenuItem.Name = "toolStripPageViewMenuItem";
            this.toolStripPageViewMenuItem.Size = new System.Drawing.Size(188, 22);
            this.toolStripPageViewMenuItem.Text = "预览视图 ";
            this.toolStripPageViewMenuItem.Click += new System.EventHandler(this.toolStripPageViewMenuItem_Click);
            // 
            // toolStripDisplayViewMenuItem
            // 
            this.toolStripDisplayViewMenuItem.Name = "toolStripDisplayViewMenuItem";
            this.toolStripDisplayViewMenuItem.Size = new System.Drawing.Size(188, 22);
            this.toolStripDisplayViewMenuItem.Text = "查询视图";
            this.toolStripDisplayViewMenuItem.Click += new System.EventHandler(this.toolStripDisplayViewMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
            // 
            // chineseInterfaceMenuItem
            // 
            this.chineseInterfaceMenuItem.Name = "chineseInterfaceMenuItem";
            this.chineseInterfaceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.chineseInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
            this.chineseInterfaceMenuItem.Text = "中文界面";
            this.chineseInterfaceMenuItem.Click += new System.EventHandler(this.chineseInterfaceMenuItem_Click);
            // 
            // englishInterfaceMenuItem
            // 
            this.englishInterfaceMenuItem.Name = "englishInterfaceMenuItem";
            this.englishInterfaceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.englishInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
            this.englishInterfaceMenuItem.Text = "英文界面";
            this.englishInterfaceMenuItem.Click += new System.EventHandler(this.englishInterfaceMenuItem_Click);
            // 
            // reportMenu
            // 
            this.reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSetMenuItem,
            this.parameterCollectionMenuItem,
            this.toolStripSeparator8,
            this.databaseQueryMenuItem,
            this.fieldCollectionMenuItem,
            this.groupCollectionMenuItem,
            this.columnCollectionMenuItem,
            this.columnTitleLayoutMenuItem});
            this.reportMenu.Name = "reportMenu";
            this.reportMenu.Size = new System.Drawing.Size(60, 21);
            this.reportMenu.Text = "报表(&R)";
            // 
            // pageSetMenuItem
            // 
            this.pageSetMenuItem.Name = "pageSetMenuItem";
            this.pageSetMenuItem.Size = new System.Drawing.Size(163, 22);
            this.pageSetMenuItem.Text = "页面设置(&P)...";
            this.pageSetMenuItem.Click += new System.EventHandler(this.pageSetMenuItem_Click);
            // 
            // parameterCollectionMenuItem
            // 
            this.parameterCollectionMenuItem.Name = "parameterCollectionMenuItem";
            this.parameterCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.parameterCollectionMenuItem.Text = "参数集合(&V)...";
            this.parameterCollectionMenuItem.Click += new System.EventHandler(this.parameterCollectionMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(160, 6);
            // 
            // databaseQueryMenuItem
            // 
            this.databaseQueryMenuItem.Name = "databaseQueryMenuItem";
            this.databaseQueryMenuItem.Size = new System.Drawing.Size(163, 22);
            this.databaseQueryMenuItem.Text = "数据库查询(&Q)...";
            this.databaseQueryMenuItem.Click += new System.EventHandler(this.databaseQueryMenuItem_Click);
            // 
            // fieldCollectionMenuItem
            // 
            this.fieldCollectionMenuItem.Name = "fieldCollectionMenuItem";
            this.fieldCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fieldCollectionMenuItem.Text = "字段集合(&F)...";
            this.fieldCollectionMenuItem.Click += new System.EventHandler(this.fieldCollectionMenuItem_Click);
            // 
            // groupCollectionMenuItem
            // 
            this.groupCollectionMenuItem.Name = "groupCollectionMenuItem";
            this.groupCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.groupCollectionMenuItem.Text = "分组集合(&G)...";
            this.groupCollectionMenuItem.Click += new System.EventHandler(this.groupCollectionMenuItem_Click);
            // 
            // columnCollectionMenuItem
            // 
            this.columnCollectionMenuItem.Name = "columnCollectionMenuItem";
            this.columnCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.columnCollectionMenuItem.Text = "列集合(&C)";
            this.columnCollectionMenuItem.Click += new System.EventHandler(this.columnCollectionMenuItem_Click);
            // 
            // columnTitleLayoutMenuItem
            // 
            this.columnTitleLayoutMenuItem.Name = "columnTitleLayoutMenuItem";
            this.columnTitleLayoutMenuItem.Size = new System.Drawing.Size(163, 22);
            this.columnTitleLayoutMenuItem.Text = "列标题布局(&T)";
            this.columnTitleLayoutMenuItem.Click += new System.EventHandler(this.columnTitleLayoutMenuItem_Click);
            // 
            // insertMenu
            // 
            this.insertMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StaticBoxMenuItem,
            this.memoBoxMenuItem,
            this.fieldBoxMenuItem,
            this.summaryBoxMenuItem,
            this.systemBoxMenuItem,
            this.richtextBoxMenuItem,
            this.shapeBoxMenuItem,
            this.lineMenuItem,
            this.pictureBoxMenuItem,
            this.chartMenuItem,
            this.bsubReportMenuItem,
            this.toolStripSeparator9,
            this.pageHeaderMenuItem,
            this.pageFooterMenuItem,
            this.reportHeaderMenuItem,
            this.reportFooterMenuItem,
            this.detailGridMenuItem,
            this.toolStripSeparator10,
            this.gourpMenuItem,
            this.columnMenuItem,
            this.FieldMenuItem,
            this.parameterMenuItem1});
            this.insertMenu.Name = "insertMenu";
            this.insertMenu.Size = new System.Drawing.Size(56, 21);
            this.insertMenu.Text = "插入(&I)";
            // 
            // StaticBoxMenuItem
            // 
            this.StaticBoxMenuItem.Name = "StaticBoxMenuItem";
            this.StaticBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.StaticBoxMenuItem.Text = "静态框(&L)";
            this.StaticBoxMenuItem.Click += new System.EventHandler(this.StaticBoxMenuItem_Click);
            // 
            // memoBoxMenuItem
            // 
            this.memoBoxMenuItem.Name = "memoBoxMenuItem";
            this.memoBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.memoBoxMenuItem.Text = "综合文本框(&T)";
            this.memoBoxMenuItem.Click += new System.EventHandler(this.memoBoxMenuItem_Click);
            // 
            // fieldBoxMenuItem
            // 
            this.fieldBoxMenuItem.Name = "fieldBoxMenuItem";
            this.fieldBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fieldBoxMenuItem.Text = "字段框(&F)";
            this.fieldBoxMenuItem.Click += new System.EventHandler(this.fieldBoxMenuItem_Click);
            // 
            // summaryBoxMenuItem
            // 
            this.summaryBoxMenuItem.Name = "summaryBoxMenuItem";
            this.summaryBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.summaryBoxMenuItem.Text = "统计框(&S)";
            this.summaryBoxMenuItem.Click += new System.EventHandler(this.summaryBoxMenuItem_Click);
            // 
            // systemBoxMenuItem
            // 
            this.systemBoxMenuItem.Name = "systemBoxMenuItem";
            this.systemBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.systemBoxMenuItem.Text = "系统变量框(&V)";
            this.systemBoxMenuItem.Click += new System.EventHandler(this.systemBoxMenuItem_Click);
            // 
            // richtextBoxMenuItem
            // 
            this.richtextBoxMenuItem.Name = "richtextBoxMenuItem";
            this.richtextBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.richtextBoxMenuItem.Text = "RTF文本框(&R)";
            this.richtextBoxMenuItem.Click += new System.EventHandler(this.richtextBoxMenuItem_Click);
            // 
            // shapeBoxMenuItem
            // 
            this.shapeBoxMenuItem.Name = "shapeBoxMenuItem";
            this.shapeBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.shapeBoxMenuItem.Text = "图形框(&G)";
            this.shapeBoxMenuItem.Click += new System.EventHandler(this.shapeBoxMenuItem_Click);
            // 
            // lineMenuItem
            // 
            this.lineMenuItem.Name = "lineMenuItem";
            this.lineMenuItem.Size = new System.Drawing.Size(152, 22);
            this.lineMenuItem.Text = "线段(&L)";
            this.lineMenuItem.Click += new System.EventHandler(this.lineMenuItem_Click);
            // 
            // pictureBoxMenuItem
            // 
            this.pictureBoxMenuItem.Name = "pictureBoxMenuItem";
            this.pictureBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pictureBoxMenuItem.Text = "图像框(&R)";
            this.pictureBoxMenuItem.Click += new System.EventHandler(this.pictureBoxMenuItem_Click);
            // 
            // chartMenuItem
            // 
            this.chartMenuItem.Name = "chartMenuItem";
            this.chartMenuItem.Size = new System.Drawing.Size(152, 22);
            this.chartMenuItem.Text = "图表(&R)";
            // 
            // bsubReportMenuItem
            // 
            this.bsubReportMenuItem.Name = "bsubReportMenuItem";
            this.bsubReportMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bsubReportMenuItem.Text = "子报表(&U)";
            this.bsubReportMenuItem.Click += new System.EventHandler(this.bsubReportMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(149, 6);
            // 
            // pageHeaderMenuItem
            // 
            this.pageHeaderMenuItem.Name = "pageHeaderMenuItem";
            this.pageHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pageHeaderMenuItem.Text = "页眉(&H)";
            this.pageHeaderMenuItem.Click += new System.EventHandler(this.pageHeaderMenuItem_Click);
            // 
            // pageFooterMenuItem
            // 
            this.pageFooterMenuItem.Name = "pageFooterMenuItem";
            this.pageFooterMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pageFooterMenuItem.Text = "页脚(&F)";
            this.pageFooterMenuItem.Click += new System.EventHandler(this.pageFooterMenuItem_Click);
            // 
            // reportHeaderMenuItem
            // 
            this.reportHeaderMenuItem.Name = "reportHeaderMenuItem";
            this.reportHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
            this.reportHeaderMenuItem.Text = "报表头(&B)";
            this.reportHeaderMenuItem.Click += new System.EventHandler(this.reportHeaderMenuItem_Click);
            // 
            // reportFooterMenuItem
            // 
            this.reportFooterMenuItem.Name = "reportFooterMenuItem";
            this.reportFooterMenuItem.Size = new System.Drawing.Size(152, 22);
            this.reportFooterMenuItem.Text = "报表尾(&E)";
            this.reportFooterMenuItem.Click += new System.EventHandler(this.reportFooterMenuItem_Click);
            // 
            // detailGridMenuItem
            // 
            this.detailGridMenuItem.Name = "detailGridMenuItem";
            this.detailGridMenuItem.Size = new System.Drawing.Size(152, 22);
            this.detailGridMenuItem.Text = "明细网络(&D)";
            this.detailGridMenuItem.Click += new System.EventHandler(this.detailGridMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(149, 6);
            // 
            // gourpMenuItem
            // 
            this.gourpMenuItem.Name = "gourpMenuItem";
            this.gourpMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gourpMenuItem.Text = "分组(&G)";
            this.gourpMenuItem.Click += new System.EventHandler(this.gourpMenuItem_Click);
            // 
            // columnMenuItem
            // 
            this.columnMenuItem.Name = "columnMenuItem";
            this.columnMenuItem.Size = new System.Drawing.Size(152, 22);
            this.columnMenuItem.Text = "列(&C)";
            this.columnMenuItem.Click += new System.EventHandler(this.columnMenuItem_Click);
            // 
            // FieldMenuItem
            // 
            this.FieldMenuItem.Name = "FieldMenuItem";
            this.FieldMenuItem.Size = new System.Drawing.Size(152, 22);
            this.FieldMenuItem.Text = "字段(&L)";
            this.FieldMenuItem.Click += new System.EventHandler(this.FieldMenuItem_Click);
            // 
            // parameterMenuItem1
            // 
            this.parameterMenuItem1.Name = "parameterMenuItem1";
            this.parameterMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.parameterMenuItem1.Text = "参数(&P)";
            this.parameterMenuItem1.Click += new System.EventHandler(this.parameterMenuItem1_Click);
            // 
            // formatMenu
            // 
            this.formatMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignMenuItem,
            this.sameSizeMenuItem,
            this.toolStripSeparator13,
            this.lSpaceMenuItem,
            this.vSpaceMenuItem,
            this.toolStripSeparator14,
            this.bringToFrontMenu,
            this.sendToBackMenuItem});
            this.formatMenu.Name = "formatMenu";
            this.formatMenu.Size = new System.Drawing.Size(58, 21);
            this.formatMenu.Text = "格式(&F)";
            // 
            // alignMenuItem
            // 
            this.alignMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignLeftMenuItem,
            this.alignCenterMenuItem,
            this.alignRightMenuItem,
            this.toolStripSeparator12,
            this.alignTopMenuItem,
            this.alignMiddleMenuItem,
            this.alignBottomMenuItem,
            this.toolStripSeparator11,
            this.alignGridMenuItem});
            this.alignMenuItem.Name = "alignMenuItem";
            this.alignMenuItem.Size = new System.Drawing.Size(151, 22);
            this.alignMenuItem.Text = "对齐(&A)";
            // 
            // alignLeftMenuItem
            // 
            this.alignLeftMenuItem.Name = "alignLeftMenuItem";
            this.alignLeftMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignLeftMenuItem.Text = "左对齐(&L)";
            this.alignLeftMenuItem.Click += new System.EventHandler(this.alignLeftMenuItem_Click);
            // 
            // alignCenterMenuItem
            // 
            this.alignCenterMenuItem.Name = "alignCenterMenuItem";
            this.alignCenterMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignCenterMenuItem.Text = "居中对齐(&C)";
            this.alignCenterMenuItem.Click += new System.EventHandler(this.alignCenterMenuItem_Click);
            // 
            // alignRightMenuItem
            // 
            this.alignRightMenuItem.Name = "alignRightMenuItem";
            this.alignRightMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignRightMenuItem.Text = "右对齐(&R)";
            this.alignRightMenuItem.Click += new System.EventHandler(this.alignRightMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(162, 6);
            // 
            // alignTopMenuItem
            // 
            this.alignTopMenuItem.Name = "alignTopMenuItem";
            this.alignTopMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignTopMenuItem.Text = "顶端对齐(T)";
            this.alignTopMenuItem.Click += new System.EventHandler(this.alignTopMenuItem_Click);
            // 
            // alignMiddleMenuItem
            // 
            this.alignMiddleMenuItem.Name = "alignMiddleMenuItem";
            this.alignMiddleMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignMiddleMenuItem.Text = "中间对齐(&M)";
            this.alignMiddleMenuItem.Click += new System.EventHandler(this.alignMiddleMenuItem_Click);
            // 
            // alignBottomMenuItem
            // 
            this.alignBottomMenuItem.Name = "alignBottomMenuItem";
            this.alignBottomMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignBottomMenuItem.Text = "底部对齐(&B)";
            this.alignBottomMenuItem.Click += new System.EventHandler(this.alignBottomMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(162, 6);
            // 
            // alignGridMenuItem
            // 
            this.alignGridMenuItem.Name = "alignGridMenuItem";
            this.alignGridMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignGridMenuItem.Text = "对齐到栅格点(&G)";
            this.alignGridMenuItem.Click += new System.EventHandler(this.alignGridMenuItem_Click);
            // 
            // sameSizeMenuItem
            // 
            this.sameSizeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sameWidthMenuItem,
            this.sameHightMenuItem,
            this.sameBothMenuItem,
            this.sameGridMenuItem});
            this.sameSizeMenuItem.Name = "sameSizeMenuItem";
            this.sameSizeMenuItem.Size = new System.Drawing.Size(151, 22);
            this.sameSizeMenuItem.Text = "使大小相同(&S)";
            // 
            // sameWidthMenuItem
            // 
            this.sameWidthMenuItem.Name = "sameWidthMenuItem";
            this.sameWidthMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameWidthMenuItem.Text = "宽度(&W)";
            this.sameWidthMenuItem.Click += new System.EventHandler(this.sameWidthMenuItem_Click);
            // 
            // sameHightMenuItem
            // 
            this.sameHightMenuItem.Name = "sameHightMenuItem";
            this.sameHightMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameHightMenuItem.Text = "高度(&H)";
            this.sameHightMenuItem.Click += new System.EventHandler(this.sameHightMenuItem_Click);
            // 
            // sameBothMenuItem
            // 
            this.sameBothMenuItem.Name = "sameBothMenuItem";
            this.sameBothMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameBothMenuItem.Text = "两者(&B)";
            this.sameBothMenuItem.Click += new System.EventHandler(this.sameBothMenuItem_Click);
            // 
            // sameGridMenuItem
            // 
            this.sameGridMenuItem.Name = "sameGridMenuItem";
            this.sameGridMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameGridMenuItem.Text = "按网格调整大小(&D)";
            this.sameGridMenuItem.Click += new System.EventHandler(this.sameGridMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(148, 6);
            // 
            // lSpaceMenuItem
            // 
            this.lSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lSpaceEquallyMenu,
            this.lSpaceIncraseMenuItem,
            this.lSpaceDecreaseMenuItem,
            this.lSpaceRemoveMenuItem});
            this.lSpaceMenuItem.Name = "lSpaceMenuItem";
            this.lSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
            this.lSpaceMenuItem.Text = "水平间距(&H)";
            // 
            // lSpaceEquallyMenu
            // 
            this.lSpaceEquallyMenu.Name = "lSpaceEquallyMenu";
            this.lSpaceEquallyMenu.Size = new System.Drawing.Size(139, 22);
            this.lSpaceEquallyMenu.Text = "相同间隔(&E)";
            this.lSpaceEquallyMenu.Click += new System.EventHandler(this.lSpaceEquallyMenu_Click);
            // 
            // lSpaceIncraseMenuItem
            // 
            this.lSpaceIncraseMenuItem.Name = "lSpaceIncraseMenuItem";
            this.lSpaceIncraseMenuItem.Size = new System.Drawing.Size(139, 22);
            this.lSpaceIncraseMenuItem.Text = "递增(&I)";
            this.lSpaceIncraseMenuItem.Click += new System.EventHandler(this.lSpaceIncraseMenuItem_Click);
            // 
            // lSpaceDecreaseMenuItem
            // 
            this.lSpaceDecreaseMenuItem.Name = "lSpaceDecreaseMenuItem";
            this.lSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            this.lSpaceDecreaseMenuItem.Text = "递减(&D)";
            this.lSpaceDecreaseMenuItem.Click += new System.EventHandler(this.lSpaceDecreaseMenuItem_Click);
            // 
            // lSpaceRemoveMenuItem
            // 
            this.lSpaceRemoveMenuItem.Name = "lSpaceRemoveMenuItem";
            this.lSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
            this.lSpaceRemoveMenuItem.Text = "移除(&R)";
            this.lSpaceRemoveMenuItem.Click += new System.EventHandler(this.lSpaceRemoveMenuItem_Click);
            // 
            // vSpaceMenuItem
            // 
            this.vSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vSpaceEquallyMenuItem,
            this.vSpaceIncreaseMenuItem,
            this.vSpaceDecreaseMenuItem,
            this.vSpaceRemoveMenuItem});
            this.vSpaceMenuItem.Name = "vSpaceMenuItem";
            this.vSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
            this.vSpaceMenuItem.Text = "垂直间距(&V)";
            // 
            // vSpaceEquallyMenuItem
            // 
            this.vSpaceEquallyMenuItem.Name = "vSpaceEquallyMenuItem";
            this.vSpaceEquallyMenuItem.Size = new System.Drawing.Size(139, 22);
            this.vSpaceEquallyMenuItem.Text = "相同间隔(&E)";
            this.vSpaceEquallyMenuItem.Click += new System.EventHandler(this.vSpaceEquallyMenuItem_Click);
            // 
            // vSpaceIncreaseMenuItem
            // 
            this.vSpaceIncreaseMenuItem.Name = "vSpaceIncreaseMenuItem";
            this.vSpaceIncreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            this.vSpaceIncreaseMenuItem.Text = "递增(&I)";
            this.vSpaceIncreaseMenuItem.Click += new System.EventHandler(this.vSpaceIncreaseMenuItem_Click);
            // 
            // vSpaceDecreaseMenuItem
            // 
            this.vSpaceDecreaseMenuItem.Name = "vSpaceDecreaseMenuItem";
            this.vSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            this.vSpaceDecreaseMenuItem.Text = "递减(&D)";
            this.vSpaceDecreaseMenuItem.Click += new System.EventHandler(this.vSpaceDecreaseMenuItem_Click);
            // 
            // vSpaceRemoveMenuItem
            // 
            this.vSpaceRemoveMenuItem.Name = "vSpaceRemoveMenuItem";
            this.vSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
            this.vSpaceRemoveMenuItem.Text = "移除(&R)";
            this.vSpaceRemoveMenuItem.Click += new System.EventHandler(this.vSpaceRemoveMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(148, 6);
            // 
            // bringToFrontMenu
            // 
            this.bringToFrontMenu.Name = "bringToFrontMenu";
            this.bringToFrontMenu.Size = new System.Drawing.Size(151, 22);
            this.bringToFrontMenu.Text = "置于顶层(&F)";
            this.bringToFrontMenu.Click += new System.EventHandler(this.bringToFrontMenu_Click);
            // 
            // sendToBackMenuItem
            // 
            this.sendToBackMenuItem.Name = "sendToBackMenuItem";
            this.sendToBackMenuItem.Size = new System.Drawing.Size(151, 22);
            this.sendToBackMenuItem.Text = "置于底层(&B)";
            this.sendToBackMenuItem.Click += new System.EventHandler(this.sendToBackMenuItem_Click);
            // 
            // axGRDesigner
            // 
            this.axGRDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axGRDesigner.Enabled = true;
            this.axGRDesigner.Location = new System.Drawing.Point(0, 25);
            this.axGRDesigner.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.axGRDesigner.Name = "axGRDesigner";
            this.axGRDesigner.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGRDesigner.OcxState")));
            this.axGRDesigner.Size = new System.Drawing.Size(880, 569);
            this.axGRDesigner.TabIndex = 1;
            this.axGRDesigner.OpenReport += new System.EventHandler(this.axGRDesigner_OpenReport);
            this.axGRDesigner.SaveReport += new System.EventHandler(this.axGRDesigner_SaveReport);
            this.axGRDesigner.BeforeDoAction += new Axgrdes6Lib._IGRDesignerEvents_BeforeDoActionEventHandler(this.axGRDesigner_BeforeDoAction);
            this.axGRDesigner.RequestData += new Axgrdes6Lib._IGRDesignerEvents_RequestDataEventHandler(this.axGRDesigner_RequestData);
            // 
            // PrintTemplateDesignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axGRDesigner);
            this.Controls.Add(this.menuStrip);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "PrintTemplateDesignView";
            this.Size = new System.Drawing.Size(880, 594);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRDesigner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The strip holds six top-level menus: file, edit, view, report, insert and format.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem editMenu;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem reportMenu;
        private System.Windows.Forms.ToolStripMenuItem insertMenu;
        private System.Windows.Forms.ToolStripMenuItem formatMenu;
        private System.Windows.Forms.ToolStripMenuItem newMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anotherSaveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repeatMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plasterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem autoResizetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildFieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildColumnMenuItem;
        /// <summary>
        /// Its check state starts true in InitializeComponent and is flipped only by
        /// toolbarMenuItem_Click, so it stays in step with ShowToolbar only while nothing else
        /// changes that property.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolbarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusMenuItem;
        /// <summary>
        /// As with the toolbar item, its check state starts true and only its own Click handler
        /// flips it along with ShowExplorer.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem objectLookMenuItem;
        /// <summary>
        /// Its check state starts true and only its own Click handler flips it along with
        /// ShowInspector.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem propertyEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowRightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseInterfaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishInterfaceMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem pageSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseQueryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnTitleLayoutMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem StaticBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summaryBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem richtextBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shapeBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pictureBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bsubReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gourpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignCenterMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem alignRightMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem alignTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignMiddleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignBottomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem alignGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameWidthMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameHightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameBothMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameGridMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem lSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceEquallyMenu;
        private System.Windows.Forms.ToolStripMenuItem lSpaceIncraseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceEquallyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceIncreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontMenu;
        private System.Windows.Forms.ToolStripMenuItem sendToBackMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        /// <summary>
        /// OpenReport reuses this one dialog instance on every call, so it keeps the last chosen
        /// FileName between opens.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem toolStripPageViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripDisplayViewMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        /// <summary>
        /// The designer host. The constructor binds its Report to report, and every load, save and
        /// menu command in this class works through it.
        /// </summary>
        private Axgrdes6Lib.AxGRDesigner axGRDesigner;
    }
}
