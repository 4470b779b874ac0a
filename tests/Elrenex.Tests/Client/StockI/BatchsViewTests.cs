using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Client.WebScan;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.StockI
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

        private static byte[] Png(int width, int height)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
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

            Answer(form =>
            {
                ((frmWebScan)form).Files.Add(new WebScanFile { Name = "检验报告", Ext = ".png", Data = Png(40, 30) });
                form.DialogResult = DialogResult.OK;
            });
            Click(Get<SimpleButton>(view, "btnUpload"));
            Pump(() => reports.RowCount == 1);
            Assert.Equal("检验报告", ((BatchReport)reports.GetRow(0)).Name);
            Assert.Contains(Server.Server.Store.Get("batchreport"), x => (string)x["BillId"] == id);

            Size shown = Size.Empty;
            Answer(form =>
            {
                shown = ((frmImage)form).Image.Size;
                form.DialogResult = DialogResult.Cancel;
            });
            Click(Get<SimpleButton>(view, "btnViewReport"));
            Pump(() => shown == new Size(40, 30));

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
            Click(Get<SimpleButton>(view, "btnDeleteReport"));
            Pump(() => Alerted("请选择要删除的报告！"));
        }
    }
}
