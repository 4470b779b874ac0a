/*
 * Searches UDI code bills by date range, code text and an optional state filter, and loads a
 * chosen bill's code lines. The public constructor authorizes "udi.ins.search". Subclasses pass
 * their own search authority through the protected constructor and may narrow States.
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
    /// UDI码记录
    /// </summary>
    public class UdiCodesView : CodeBillsViewBase<UdiCode, UdiCodeItem>
    {
        public UdiCodesView() : this("udi.ins.search")
        {
        }

        protected UdiCodesView(string search) : base("UDI码")
        {
            Authorize(search);
        }

        /// <summary>
        /// 只查这些状态的单据（空为全部）
        /// </summary>
        protected virtual int[] States => new int[0];

        protected override async Task<WebPageResponse<UdiCode>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Start or End is null when its date editor holds no DateTime. The keyword parameter
            // is ignored; the code comes from txtCode instead.
            var request = new SearchUdiCodeRequest { Start = deStart.EditValue as DateTime?, End = deEnd.EditValue as DateTime?, Code = Value(txtCode), PageIndex = pageIndex, PageSize = pageSize };
            // The default empty array adds no state, so the request carries no state filter.
            // UdiCodeView returns { 0 }, which adds one.
            foreach (var state in States)
            {
                request.States.Add(state);
            }
            return await client.ExecuteAsync(request);
        }

        protected override async Task<WebResponse<IList<UdiCodeItem>>> LoadLinesAsync(IWebClient client, UdiCode bill)
        {
            return await client.ExecuteAsync(new QueryUdiCodeItemRequest { Id = bill.Id });
        }
    }
}
