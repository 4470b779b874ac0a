/*
 * Holds three maintain-plan requests: a POST that deletes one plan by id, a paged GET that lists
 * one bill's items, and a paged GET that searches plans by keyword and date range. The delete and
 * items requests carry their id only in the URL path and add no parameters, so their RequestParams
 * just return what the base class holds. The two paged requests get their paging from
 * WebPageRequest.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class MaintainPlanDeleteRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl
        {
            // Id is concatenated as is: Id "P1" gives "/maintainPlan/delete/P1", and a null Id
            // leaves "/maintainPlan/delete/".
            get { return "/maintainPlan/delete/" + Id; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }

    public class MaintainPlanItemsRequest : WebPageRequest<MaintainPlanItemsResponse>
    {
        public string BillId { get; set; }

        public override string RequestUrl
        {
            // The bill is chosen by the path, for example BillId "B1" gives
            // "/maintainPlan/list/B1".
            get { return "/maintainPlan/list/" + BillId; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }

    public class MaintainPlanSearchRequest : WebPageRequest<MaintainPlanSearchResponse>
    {
        public string Keyword { get; set; }

        public System.DateTime? Start { get; set; }

        public System.DateTime? End { get; set; }

        public override string RequestUrl
        {
            get { return "/maintainPlan/list"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("keyword", Keyword);
                // Start and End are nullable, so an open-ended range passes null to Add for the
                // missing bound.
                Add("start", Start);
                Add("end", End);
                return base.RequestParams;
            }
        }
    }
}
