/*
 * Drives printing through the client's print service and views. Template data is set in the
 * server's store, and output goes to the PDF printer. PrintedText waits for the next PDF in the
 * user's PDF folder and reads its text with pdftotext. The tests cover automatic tag printing, a
 * print with no template, and saving a designed template back to the store.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Common;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Client.Views;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client
{
    /// <summary>
    /// Printing through PrintService and the report-engine stand-in onto the CUPS PDF printer (stubs/GridppReport/start-printer.sh).
    /// </summary>
    public class PrintingTests : ClientTest
    {
        /// <summary>
        /// The folder the PDF printer writes into, under the user's profile.
        /// </summary>
        private static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        public PrintingTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Looks up the print row with the given code, takes its first template, and returns that
        /// template's single data row. Tests edit this row's Data in place.
        /// </summary>
        private JObject TemplateData(string printCode)
        {
            var store = Server.Server.Store;
            var print = store.Rows("print").Single(x => (string)x["Code"] == printCode);
            var template = store.Rows("printtemplate").First(x => (string)x["PrintId"] == (string)print["Id"]);
            return store.Rows("printtemplatedata").Single(x => (string)x["TemplateId"] == (string)template["Id"]);
        }

        /// <summary>
        /// The text of the first PDF printed after the given time.
        /// </summary>
        private string PrintedText(DateTime since)
        {
            FileInfo pdf = null;
            // Polls for up to 60000 ms for the oldest nonempty PDF written at or after the time
            // given.
            Pump(() => (pdf = new DirectoryInfo(PdfFolder).GetFiles("*.pdf").Where(x => x.LastWriteTime >= since && x.Length > 0)
                .OrderBy(x => x.LastWriteTime).FirstOrDefault()) != null, 60000);
            // A file with some length may still be being written, so the test waits another second
            // before reading it.
            Idle(1000);
            // The "-" argument makes pdftotext write the text to standard output, which is read
            // here.
            var info = new ProcessStartInfo("pdftotext", "\"" + pdf.FullName + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                return process.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void AutoPrintTagViewPrintsPendingLabelsAndMarksThem()
        {
            // The whole-case tag template's Data is Base64 of UTF-8 JSON.
            TemplateData(PrintCode.TAG_WHOLE_PICK_BY_ITEM)["Data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"label\":1}"));
            var store = Server.Server.Store;
            var item = store.Add("pickitem", new JObject { ["WareName"] = "阿莫西林", ["Qty"] = 10, ["BillId"] = store.Add("pick", new JObject { ["Type"] = 1 })["Id"] });
            // Part-piece and cancelled picks' lines get no whole-case label.
            store.Add("pickitem", new JObject { ["WareName"] = "布洛芬", ["BillId"] = store.Add("pick", new JObject { ["Type"] = 2 })["Id"] });
            store.Add("pickitem", new JObject { ["WareName"] = "布洛芬", ["BillId"] = store.Add("pick", new JObject { ["Type"] = 1, ["State"] = 9 })["Id"] });
            Directory.CreateDirectory(PdfFolder);
            // Starting a second early lets a PDF stamped within the same second still count.
            var since = DateTime.Now.AddSeconds(-1);

            var view = Show(new AutoPrintTagView());
            // Only the whole-case, uncancelled line is pending, so the grid has 1 row.
            Pump(() => Get<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gvBills").RowCount == 1);
            var printers = Get<ComboBoxEdit>(view, "cbPrints");
            printers.SelectedIndex = printers.Properties.Items.IndexOf("PDF");
            Get<SpinEdit>(view, "seInterval").Value = 1;
            Click(Get<SimpleButton>(view, "btnStart"));
            // The view marks the line Printed once it is sent, and the view is stopped after that.
            Pump(() => (bool?)item["Printed"] == true, 60000);
            Click(Get<SimpleButton>(view, "btnStop"));

            // The printed text contains the line's Id.
            Assert.Contains("id = " + item["Id"], PrintedText(since));
        }

        [Fact]
        public void PrintWithoutTemplateSaysSo()
        {
            var printService = (IPrintService)App.ServiceProvider.GetService(typeof(IPrintService));
            printService.Print(PrintCode.OUT_BILL, null);
            // The outcome shows only as a dialog, so the test polls the recorded dialogs.
            Pump(() => Dialogs.Any(d => d.Contains("打印模板未设置")));
        }

        [Fact]
        public void DesignedTemplateIsSavedBack()
        {
            var data = TemplateData(PrintCode.OUT_BILL);
            data["Data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"Title\":\"出库单\"}"));
            var view = Show(new PrintTemplateDesignView((string)data["TemplateId"]));
            // Idle lets the designer load the template before the stored data is cleared.
            Idle();
            // With the stored data cleared, the final assertion can pass only if saving writes the
            // designer's template back.
            data["Data"] = "";

            Answer(DialogResult.OK);
            // Calls the designer's save handler by name, as if the report were saved from the
            // designer.
            Call(view, "axGRDesigner_SaveReport", view, EventArgs.Empty);
            Pump(() => Dialogs.Any(d => d.Contains("保存模板成功")));
            // The saved Data decodes to the same JSON that was loaded.
            Assert.Equal("{\"Title\":\"出库单\"}", Encoding.UTF8.GetString(Convert.FromBase64String((string)data["Data"])));
        }
    }
}
