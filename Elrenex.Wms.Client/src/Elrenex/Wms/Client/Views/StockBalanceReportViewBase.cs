/*
 * Shared base for stock reports. It adds a ware selector and a batch-number box as filters and
 * defines the balance columns. It adds a lower grid of stock movement records for the selected
 * balance. Subclasses pass the permission code that gates the movement grid and supply their own
 * SearchAsync, reading WareId and txtBatchNo.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 库存报表（库存结余、近效期预警、库存差异分析）：按商品、批号查询库存，下方为所选库存的流水（追踪）。
    /// </summary>
    public abstract class StockBalanceReportViewBase : ReportViewBase<StockBalance>
    {
        /// <summary>
        /// Protected so subclasses can read the batch filter when building their requests.
        /// </summary>
        protected readonly TextEdit txtBatchNo;

        /// <summary>
        /// The track argument is the permission code handed to AddLines for the movement grid.
        /// </summary>
        protected StockBalanceReportViewBase(string track)
        {
            AddWare();
            txtBatchNo = AddText("批号");

            AddColumn("商品编码", "WareCode");
            AddColumn("商品名称", "WareName", 160);
            AddColumn("规格", "WareSpec");
            AddColumn("生产厂家", "Manufacturer", 160);
            AddColumn("批号", "BatchNo");
            AddColumn("生产日期", "ProduceDate", 90);
            AddColumn("有效期", "ExpireDate", 90);
            AddColumn("合格", "Qualified", 50);
            AddColumn("数量", "Qty", 80);
            AddColumn("占用数量", "OccupyQty", 80);
            AddColumn("补货数量", "ReplenishQty", 80);
            AddColumn("单位", "UnitName", 60);
            AddColumn("货位", "LocationCode");
            AddColumn("货主", "OwnerName");
            AddColumn("最后入库时间", "LastEntryTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");

            // When a balance row is selected, its Id is sent as SourceItemId and the returned
            // StockDetail records fill gvLines.
            AddLines<StockDetail>(async (client, row) => await client.ExecuteAsync(new QueryStockDetailRequest { SourceItemId = row.Id }), track);
            // Only the format type is set and no format string, so the date-time shows in the
            // default pattern.
            AddColumn(gvLines, "操作时间", "CreatedTime", 140).DisplayFormat.FormatType = FormatType.DateTime;
            AddColumn(gvLines, "来源单号", "SourceCode");
            AddColumn(gvLines, "批号", "BatchNo");
            AddColumn(gvLines, "数量", "Qty", 80);
            AddColumn(gvLines, "货位", "LocationCode");
            AddColumn(gvLines, "客户", "CustomerName", 160);
            AddColumn(gvLines, "操作人", "CreatedName");
        }
    }
}
