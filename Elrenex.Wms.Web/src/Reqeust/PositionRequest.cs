/*
 * Collects five requests for positions: batch delete, create, unpaged query, paged search and
 * update, each bound to its own /position URL. The POSTs change data and read a WebResponse, while
 * the two GETs read their typed replies. All but the update fill their parameters through the
 * inherited Add helper before returning base.RequestParams; the update writes into that dictionary
 * directly.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class PositionBatchDeleteRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }

        public override string RequestUrl
        {
            get { return "/position/batchdelete"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // The ids array travels to Add as one value, unchanged even when it is empty or
                // null.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }

    /// <summary>
    /// Unlike the maintain and near-expiry create requests, a position carries no days value, only
    /// name, code and remark.
    /// </summary>
    public class PositionCreateRequest : WebRequest<WebResponse>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/position/create"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("name", Name);
                Add("code", Code);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }

    /// <summary>
    /// This query derives from WebRequest, so it sends no paging of its own. PositionSearchRequest
    /// below inherits paging from WebPageRequest and adds a keyword.
    /// </summary>
    public class PositionQueryRequest : WebRequest<PositionQueryResponse>
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public override string RequestUrl
        {
            get { return "/position/all"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }

    public class PositionSearchRequest : WebPageRequest<PositionSearchResponse>
    {
        public string Keyword { get; set; }
        public string Code { get; set; }

        public string Name { get; set; }

        public override string RequestUrl
        {
            get { return "/position/list"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // The keyword is sent alongside the separate code and name filters, so all three
                // reach Add on every read, null when unset.
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }

    }

    public class PositionUpdateRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/position/update"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Entries go straight into the base dictionary with IDictionary.Add instead of the
                // inherited Add helper used by the other position requests. An unset Id, Code,
                // Name or Remark is stored as a null value.
                var d = base.RequestParams;
                d.Add("id", Id);
                d.Add("code", Code);
                d.Add("name", Name);
                d.Add("remark", Remark);
                return d;
            }
        }
    }
}
