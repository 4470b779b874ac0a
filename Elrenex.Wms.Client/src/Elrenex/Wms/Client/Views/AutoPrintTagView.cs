/*
 * Polls a web service for pick order items awaiting tag printing, shows them in the grid, and
 * prints them on a timer. The start button stores the chosen printer and the interval, then starts
 * the timer; the stop button halts it. On each tick, every row in the grid is printed in order,
 * each successful print is reported back to the server, and the grid is reloaded for the next
 * tick. Progress and errors are written to the list box log.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Extensions.DependencyInjection;
using Elrenex.Wms.Client.Common;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class AutoPrintTagView : XtraUserControl
    {
        /// <summary>
        /// The tick handler is async, so the timer can fire again while a batch is still awaiting;
        /// this flag makes such ticks return at once.
        /// </summary>
        private volatile bool isRunning = false;
        /// <summary>
        /// Set only by btnStart_Click, so the print calls always use the printer captured when the
        /// timer was started.
        /// </summary>
        private string printer;
        public AutoPrintTagView()
        {
            InitializeComponent();
        }

        protected async override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Printers are loaded before the first query, so the combo box is filled before the
            // grid.
            LoadPrinters();
            await Search();
        }

        private void LoadPrinters()
        {
            PrintDocument pd = new PrintDocument();
            var dp = pd.PrinterSettings.PrinterName;
            foreach (var item in PrinterSettings.InstalledPrinters)
            {
                cbPrints.Properties.Items.Add(item);
            }
            // If the system default printer name is not in the installed list, IndexOf gives -1
            // and nothing is selected, so starting is refused until the user picks one.
            cbPrints.SelectedIndex = cbPrints.Properties.Items.IndexOf(dp);
        }

        private async Task Search()
        {
            // The grid is cleared first; if the request fails it stays empty, and the next tick
            // prints nothing.
            gcBills.DataSource = null;
            var client = this.GetService<IWebClient>();
            var request = new PickOrderItemPrintQueryRequest();
            var response = await client.ExecuteAsync<PickOrderItemPrintQueryResponse>(request);
            if (response.IsSuccess())
            {
                gcBills.DataSource = response.Data;
                if (!response.Data.IsNullOrEmpty())
                {
                    gvBills.FocusedRowHandle = 0;
                }
            }
        }

        private void gvBills_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Maps the numeric bill type 0, 1 or 2 to its text; any other value keeps the default
            // display.
            if (e.Column == gcBillType && e.Value is int value)
            {
                switch (value)
                {
                    case 0:
                        e.DisplayText = "波次单";
                        break;
                    case 1:
                        e.DisplayText = "出库单";
                        break;
                    case 2:
                        e.DisplayText = "上架取消";
                        break;
                }
            }
        }

        private void gcBills_Click(object sender, EventArgs e)
        {

        }

        private async void trmPrint_Tick(object sender, EventArgs e)
        {
            if (isRunning) return;
            isRunning = true;
            // Printing runs before the reload, so each tick prints the rows loaded by the previous
            // query, then fetches the batch for the next tick.
            await Print();
            await Search();
            isRunning = false;
        }

        private async Task Print()
        {
            // Keeps the log bounded by wiping it once it holds more than 1000 entries.
            if (lbInfo.ItemCount > 1000)
            {
                lbInfo.Items.Clear();
            }
            var dataSource = gvBills.DataSource;
            // Only a list of PickOrderItem is printed; an empty grid or any other data source type
            // is skipped.
            if (dataSource is IList<PickOrderItem> data && data.Count>0)
            {
                lbInfo.Items.Add($"{DateTime.Now.ToString()}本次共打印{data.Count}张标签{Environment.NewLine}");
                for (int i = 0; i < data.Count; i++)
                {
                    lbInfo.Items.Add($"{DateTime.Now.ToString()}正在打印第{i+1}张标签{Environment.NewLine}");
                    await Print(data[i]);
                }
                lbInfo.Items.Add($"{DateTime.Now.ToString()}本次打印结束{Environment.NewLine}");
            }
        }

        private async Task Print(PickOrderItem item)
        {
            var printService = this.GetService<IPrintService>();
            // With no print service registered, the item is skipped without a log entry.
            if (printService != null)
            {
                var args = new Dictionary<string, object>()
                {
                    ["id"] = item.Id
                };
                try
                {
                    var result = await printService.PrintDirectAsync(PrintCode.TAG_WHOLE_PICK_BY_ITEM, printer, args, true);
                    // The print count is updated only when printing reports success. An exception
                    // is logged instead, and the loop moves on to the next item.
                    if (result) await UpdatePrintCount(item);
                }
                catch (Exception ex) 
                {
                    lbInfo.Items.Add($"{DateTime.Now.ToString()}打印错误：{ex.Message}{Environment.NewLine}");
                }
            }
        }

        private async Task UpdatePrintCount(PickOrderItem item)
        {
            var client = this.GetService<IWebClient>();
            var request = new PickOrderItemPrintUpdateRequest();
            request.Id = item.Id;;
            var response = await client.ExecuteAsync<WebResponse>(request);
            if (!response.IsSuccess())
            {
                lbInfo.Items.Add($"{DateTime.Now.ToString()}更新失败：{response.Msg}{Environment.NewLine}");
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            var pname = cbPrints.SelectedItem as string;
            if (string.IsNullOrEmpty(pname))
            {
                XtraMessageBox.Show(this, "请先选择默认打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                printer = pname;
                // Converts seconds to milliseconds, e.g. the default 10 gives 10000.
                trmPrint.Interval = (int)seInterval.Value * 1000;//定时间隔单位为毫秒
                trmPrint.Start();
                btnStart.Enabled = false;
                btnStop.Enabled = true;
            }
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            trmPrint.Stop();
            btnStart.Enabled = true;
            btnStop.Enabled = false;
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            lbInfo.Items.Clear();
        }
    }
}
