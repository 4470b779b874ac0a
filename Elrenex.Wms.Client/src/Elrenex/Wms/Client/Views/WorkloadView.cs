/*
 * Reports workload totals grouped by operator, owner, direction and bill type for the range set in
 * two date editors. The whole result is fetched in one request and wrapped by Page, and the
 * navigation control is hidden.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 入出库工作量统计：按操作人、货主、上下架类型合计
    /// </summary>
    public class WorkloadView : ReportViewBase<Workload>
    {
        private readonly DateEdit deStart;
        private readonly DateEdit deEnd;

        public WorkloadView()
        {
            deStart = AddDate("开始日期");
            deEnd = AddDate("结束日期");
            // Hidden because the query takes no paging values.
            navigationControl.Visible = false;

            AddColumn("操作人", "CreatedName");
            AddColumn("货主", "OwnerName");
            AddColumn("方向", "TypeName", 60);
            AddColumn("类型", "BillTypeName");
            AddColumn("数量", "Qty0", 80);
            AddColumn("整件数", "Pcs0", 80);
            AddColumn("零货数", "Lcl0", 80);
            AddColumn("品规数", "ItemCount0", 80);
            AddColumn("单据数", "OrderCount0", 80);
        }

        protected override async Task<WebPageResponse<Workload>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword, pageIndex and pageSize are not used. A date editor with no DateTime
            // sends null for that bound.
            return Page(await client.ExecuteAsync(new QueryWorkloadRequest { Start = deStart.EditValue as DateTime?, End = deEnd.EditValue as DateTime? }));
        }
    }
}
