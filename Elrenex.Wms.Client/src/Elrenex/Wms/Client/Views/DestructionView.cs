/*
 * Registers a destruction (loss) bill against one chosen warehouse, built on StockBillView. The
 * constructor adds the warehouse picker and the line columns, and LoadLookups fills the picker.
 * PickAsync draws candidate lines only from that warehouse's stock. Validate checks the header
 * fields before the base checks the lines, and CreateAsync sends header and lines in one request.
 * A warehouse must be chosen before picking, and Validate also requires it before saving;
 * WarehouseId is read from the picker each time it is used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 报损登记：另选仓库，只从该仓库的库存选入；单号、仓库、原因必填。
    /// </summary>
    public class DestructionView : StockBillView<DestructionItem>
    {
        /// <summary>
        /// Rows come from the warehouse query in LoadLookups; the picker shows Name and stores Id
        /// as EditValue.
        /// </summary>
        private readonly LookUpEdit leWarehouse = new LookUpEdit { Width = 150 };

        public DestructionView() : base(DictCode.DESTRUCTION_REASON)
        {
            leWarehouse.Properties.DisplayMember = "Name";
            leWarehouse.Properties.ValueMember = "Id";
            leWarehouse.Properties.NullText = "请选择仓库";
            leWarehouse.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            AddField("仓库", leWarehouse);
            AddColumn("库存数量", "StockQty", 80);
            AddColumn("占用数量", "OccupyQty", 80);
            // Only the quantity and reason columns get the extra true argument; the stock and
            // occupied quantity columns are added without it.
            AddColumn("报损数量", "Qty", 80, true);
            AddColumn("报损原因", "Reason", 120, true);
        }

        /// <summary>
        /// Null until a warehouse is picked, and also null if EditValue holds anything other than a
        /// string.
        /// </summary>
        private string WarehouseId => leWarehouse.EditValue as string;

        protected override void OnFirstLoad()
        {
            Authorize("sto.destruction.savenew");
            base.OnFirstLoad();
        }

        protected override async void LoadLookups(IWebClient client)
        {
            base.LoadLookups(client);
            // On failure the picker gets no rows and no message is shown, so no warehouse can be
            // chosen.
            var response = await client.ExecuteAsync(new QueryWarehouseRequest());
            if (response.IsSuccess())
            {
                leWarehouse.Properties.DataSource = response.Data;
            }
        }

        protected override async Task<IList<DestructionItem>> PickAsync(IWebClient client)
        {
            // Warns and returns an empty list rather than picking stock without a warehouse.
            if (WarehouseId == null)
            {
                XtraMessageBox.Show(this, "请先选择仓库！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return new List<DestructionItem>();
            }
            return (await PickStockAsync(client, WarehouseId)).Select(FromStock).ToList();
        }

        protected override decimal MaxQty(DestructionItem item)
        {
            // Quantity still free in stock: for example, 100 in stock with 30 occupied gives 70.
            return item.StockQty - item.OccupyQty;
        }

        protected override string Validate(IList<DestructionItem> lines)
        {
            // Checks run in a fixed order and only the first failing message is returned; the base
            // line checks run only after code, warehouse and reason all pass.
            if (string.IsNullOrEmpty(teCode.Text))
            {
                return "请输入单据编号！";
            }
            if (WarehouseId == null)
            {
                return "请选择仓库！";
            }
            if (Reason == null)
            {
                return "请选择报损原因！";
            }
            return base.Validate(lines);
        }

        protected override async Task<WebResponse> CreateAsync(IWebClient client, IList<DestructionItem> lines)
        {
            // Reads the header fields straight from the editors and sends them with the edited
            // lines in a single create request.
            return await client.ExecuteAsync(new CreateDestructionRequest { Code = teCode.Text, BillDate = BillDate, ClientId = ClientId, WarehouseId = WarehouseId, Reason = Reason, Remark = teRemark.Text, Items = lines });
        }
    }
}
