/*
 * Checks the batch list view: searching by batch number, deleting a batch, and uploading, viewing
 * and deleting a report image through the web scan and image dialogs. Batch seeds a batch record
 * and returns its Id. The dialog handlers given to Answer record what they saw in local variables,
 * which the test then asserts.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Client.WebScan;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class BatchsViewTests : StockITest
    {
        public BatchsViewTests(ServerFixture server) : base(server)
        {
        }

        private string Batch(string batchNo)
        {
            return (string)Add("batch", new { WareCode = "W01", WareName = "阿莫西林胶囊", BatchNo = batchNo, ExpireDate = "2027-01-31" })["Id"];
        }

        [Fact]
        public void SearchByBatchNo()
        {
            Batch("PH-S1");
            Batch("PH-S2");
            var grid = ShowBills(new BatchsView(), "PH-S2");
            Assert.Equal("PH-S2", ((Batch)grid.GetRow(0)).BatchNo);
        }

        [Fact]
        public void Delete()
        {
            var id = Batch("PH-D1");
            var view = new BatchsView();
            ShowBills(view, "PH-D1");
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => Find("batch", id) == null);
        }

        [Fact]
        public void UploadViewAndDeleteReport()
        {
            var id = Batch("PH-R1");
            var view = new BatchsView();
            ShowBills(view, "PH-R1");
            var reports = Get<GridView>(view, "gvItems");

            // Set inside the dialog handler and read after the upload.
            WebScanFile taken = null;
            Answer(form =>
            {
                // The virtual camera is opened when the dialog loads; the default capture is a .jpg.
                Click(Get<Control>(form, "TakePictureButton"));
                // The captured file is taken with SingleOrDefault, so it is null if nothing was
                // captured.
                taken = ((frmWebScan)form).Files.SingleOrDefault();
                // Closing with OK lets the view go on to upload the captured file.
                form.DialogResult = DialogResult.OK;
            });
            Click(Get<SimpleButton>(view, "btnUpload"));
            // The report row appears under the same name as the captured file, and the store holds
            // a report for this batch's Id.
            Pump(() => reports.RowCount == 1);
            Assert.Equal(".jpg", taken.Ext);
            Assert.Equal(taken.Name, ((BatchReport)reports.GetRow(0)).Name);
            Assert.Contains(Server.Server.Store.Get("batchreport"), x => (string)x["BillId"] == id);

            Size shown = Size.Empty;
            // Records the size of the image the viewer opens and closes it with Cancel; the wait
            // ends once that size is 640 by 480.
            Answer(form =>
            {
                shown = ((frmImage)form).Image.Size;
                form.DialogResult = DialogResult.Cancel;
            });
            Click(Get<SimpleButton>(view, "btnViewReport"));
            Pump(() => shown == new Size(640, 480));

            // The report must be selected before it can be deleted, as
            // NoReportSelectedIsNotDeleted shows.
            reports.SelectRow(0);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDeleteReport"));
            Pump(() => reports.RowCount == 0);
            Assert.DoesNotContain(Server.Server.Store.Get("batchreport"), x => (string)x["BillId"] == id);
        }

        [Fact]
        public void NoReportSelectedIsNotDeleted()
        {
            Batch("PH-N1");
            var view = new BatchsView();
            ShowBills(view, "PH-N1");
            // No report is selected, so the view alerts instead of deleting.
            Click(Get<SimpleButton>(view, "btnDeleteReport"));
            Pump(() => Alerted("请选择要删除的报告！"));
        }
    }
}
