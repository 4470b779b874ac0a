/*
 * Handles ware-location links with three requests: a paged GET search by keyword, a POST batch
 * delete of an id array, and a POST update that links a record to a ware and a location with a
 * remark. Each one fills its parameters through the inherited Add helper and returns the base
 * dictionary.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class WareLocationSearchRequest : WebPageRequest<WareLocationSearchResponse>
    {
        public string Keyword { get; set; }

        public override string RequestUrl
        {
            get { return "/warelocation/list"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // The keyword is the only filter added on top of the paging from WebPageRequest,
                // and it is passed as null when unset.
                Add("keyword", Keyword);
                return base.RequestParams;
            }
        }
    }
    public class WareLocationBatchDeleteRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }

        public override string RequestUrl
        {
            get { return "/warelocation/batchDelete"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // The Ids array is passed whole as one "ids" value, null or empty included.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
    public class WareLocationUpdateRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public string WareId { get; set; }

        public string LocationId { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/warelocation/update"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Unlike the position and maintain updates, this one goes through the Add helper.
                // It sends ids for the ware and the location rather than names or codes.
                Add("id", Id);
                Add("wareId", WareId);
                Add("locationId", LocationId);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
