/*
 * Lists trace-code bills and their code lines. SearchAsync takes the date range and the code from
 * the filter controls and adds every code from States to the request. Subclasses can narrow
 * States, as the upload view does, and can pass their own search authority through the protected
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 追溯码记录
    /// </summary>
    public class TrackCodesView : CodeBillsViewBase<TraceCode, TraceCodeItem>
    {
        public TrackCodesView() : this("ali.ins.search")
        {
        }

        protected TrackCodesView(string search) : base("追溯码")
        {
            Authorize(search);
        }

        /// <summary>
        /// 只查这些状态的单据（空为全部）
        /// </summary>
        protected virtual int[] States => new int[0];

        protected override async Task<WebPageResponse<TraceCode>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The code filter comes from txtCode. The "as DateTime?" casts give null when a date
            // box holds no DateTime.
            var request = new SearchTraceCodeRequest { Start = deStart.EditValue as DateTime?, End = deEnd.EditValue as DateTime?, Code = Value(txtCode), PageIndex = pageIndex, PageSize = pageSize };
            // An empty States array adds no state to the request.
            foreach (var state in States)
            {
                request.States.Add(state);
            }
            return await client.ExecuteAsync(request);
        }

        protected override async Task<WebResponse<IList<TraceCodeItem>>> LoadLinesAsync(IWebClient client, TraceCode bill)
        {
            return await client.ExecuteAsync(new QueryTraceCodeItemRequest { Id = bill.Id });
        }
    }
}
