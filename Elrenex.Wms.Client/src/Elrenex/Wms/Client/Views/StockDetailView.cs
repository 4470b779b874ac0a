/*
 * Shows the stock movement report, with a filter panel of date range, ware, batch and source code
 * above a paged grid of movements. SearchAsync builds a request from these filters for each page.
 * The export lambda builds the same filter values into an export request, so export and search
 * send identical filters apart from paging.
 */
using System;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 库存流水
    /// </summary>
    public class StockDetailView : ReportViewBase<StockDetail>
    {
        /// <summary>
        /// Kept as fields so SearchAsync and the export lambda can read the filter values when they
        /// run.
        /// </summary>
        private readonly DateEdit deStart;
        private readonly DateEdit deEnd;
        private readonly TextEdit txtBatchNo;
        private readonly TextEdit txtSourceCode;

        public StockDetailView()
        {
            deStart = AddDate("开始日期");
            deEnd = AddDate("结束日期");
            AddWare();
            txtBatchNo = AddText("批号");
            txtSourceCode = AddText("来源单号");
            // This is the search authority key; export gets its own key on the next call.
            Authorize("sta.stockdetail.search");
            // The request is built inside a lambda, so the filters are read when the export runs,
            // not when the view is constructed.
            AddExport("sta.stockdetail.export", "库存流水", () => new ExportStockDetailRequest
            {
                Start = deStart.EditValue as DateTime?,
                End = deEnd.EditValue as DateTime?,
                WareId = WareId,
                BatchNo = Value(txtBatchNo),
                SourceCode = Value(txtSourceCode),
            });

            AddColumn("操作时间", "CreatedTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");
            AddColumn("来源单号", "SourceCode");
            AddColumn("商品编码", "WareCode");
            AddColumn("商品名称", "WareName", 160);
            AddColumn("规格", "WareSpec");
            AddColumn("生产厂家", "Manufacturer", 160);
            AddColumn("批号", "BatchNo");
            AddColumn("生产日期", "ProduceDate", 90);
            AddColumn("有效期", "ExpireDate", 90);
            AddColumn("数量", "Qty", 80);
            AddColumn("单位", "UnitName", 60);
            AddColumn("货位", "LocationCode");
            AddColumn("货主", "OwnerName");
            AddColumn("客户", "CustomerName", 160);
            AddColumn("操作人", "CreatedName");
        }

        protected override async Task<WebPageResponse<StockDetail>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword argument is not sent. An empty date editor gives a null bound, because
            // `as DateTime?` yields null for a non-date value.
            return await client.ExecuteAsync(new SearchStockDetailRequest
            {
                Start = deStart.EditValue as DateTime?,
                End = deEnd.EditValue as DateTime?,
                WareId = WareId,
                BatchNo = Value(txtBatchNo),
                SourceCode = Value(txtSourceCode),
                PageIndex = pageIndex,
                PageSize = pageSize,
            });
        }
    }
}
