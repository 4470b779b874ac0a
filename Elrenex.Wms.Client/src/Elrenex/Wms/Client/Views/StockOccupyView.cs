/*
 * Reports stock held by unfinished bills, filtered by date range, ware and batch. The whole result
 * is fetched in one query without page arguments and passed through Page, and the navigation bar
 * is hidden.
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
    /// 库存占用统计：未完成的单据占用的库存
    /// </summary>
    public class StockOccupyView : ReportViewBase<StockOccupy>
    {
        private readonly DateEdit deStart;
        private readonly DateEdit deEnd;
        private readonly TextEdit txtBatchNo;

        public StockOccupyView()
        {
            deStart = AddDate("开始日期");
            deEnd = AddDate("结束日期");
            AddWare();
            txtBatchNo = AddText("批号");
            // Hidden because SearchAsync sends no page index or size.
            navigationControl.Visible = false;

            AddColumn("单据类型", "BillType", 80);
            AddColumn("单据日期", "BillDate", 90, FormatType.DateTime, "yyyy-MM-dd");
            AddColumn("单据编号", "Code");
            AddColumn("源单编号", "SourceCode");
            AddColumn("ERP单号", "ErpCode");
            AddColumn("商品编码", "WareCode");
            AddColumn("商品名称", "WareName", 160);
            AddColumn("规格", "WareSpec");
            AddColumn("生产企业", "Manufacturer", 160);
            AddColumn("批号", "BatchNo");
            AddColumn("生产日期", "ProduceDate", 90);
            AddColumn("有效期", "ExpireDate", 90);
            AddColumn("货位", "LocationName");
            AddColumn("占用数量", "OccupyQty", 80);
        }

        protected override async Task<WebPageResponse<StockOccupy>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword, pageIndex and pageSize arguments are not sent, and empty date editors
            // give null bounds.
            return Page(await client.ExecuteAsync(new QueryStockOccupyRequest { Start = deStart.EditValue as DateTime?, End = deEnd.EditValue as DateTime?, WareId = WareId, BatchNo = Value(txtBatchNo) }));
        }
    }
}
