/*
 * Shared base for the statistics view tests, adding to ClientTest helpers that seed the server
 * store, read typed rows from a grid, search again by batch number and export a view to a CSV
 * file. Export waits for the file through the view's own save dialog, reads it and deletes it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace Elrenex.Tests.Client.Statistics
{
    public abstract class StatisticsTest : ClientTest
    {
        protected StatisticsTest(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Converts the anonymous object into a JObject and adds it under the resource name,
        /// returning the stored record so callers can read its Id.
        /// </summary>
        protected JObject Add(string resource, object record)
        {
            return Server.Server.Store.Add(resource, JObject.FromObject(record));
        }

        protected static List<T> Rows<T>(GridView grid)
        {
            // Walks row positions 0 to RowCount - 1; a row object that is not a T is dropped by
            // OfType rather than failing a cast.
            return Enumerable.Range(0, grid.RowCount).Select(x => grid.GetRow(x)).OfType<T>().ToList();
        }

        /// <summary>
        /// Searches again with the batch number typed into the view's filter.
        /// </summary>
        protected void SearchBatch(Control view, string batchNo)
        {
            Get<TextEdit>(view, "txtBatchNo").Text = batchNo;
            Click(Get<SimpleButton>(view, "btnRefresh"));
            Idle();
        }

        /// <summary>
        /// Clicks export and answers the save dialog with a new file; returns the file's text.
        /// </summary>
        protected string Export(Control view)
        {
            // A random name in the temp folder keeps one export from meeting a file left by
            // another.
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            Answer(form =>
            {
                var all = Controls(form).ToList();
                // The file name box is taken to be the first editable (DropDown style) combo box
                // of the save dialog, and the dialog is confirmed through its AcceptButton.
                all.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(x => x == form.AcceptButton).PerformClick();
            });
            Click(Get<SimpleButton>(view, "btnExport"));
            // The file can appear before writing ends, so after it exists the test idles another
            // 200 ms before reading.
            Pump(() => File.Exists(file));
            Idle(200);
            var text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        /// <summary>
        /// Depth-first: yields each control before the controls nested inside it.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in Controls(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
