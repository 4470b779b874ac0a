/*
 * Holds the requests for two parallel stock bills, restores and stops. For each there is a create
 * POST with an Items list, an item query GET by bill id, a paged search filtered by dates, code
 * and states, and an unaudit POST by id. The create requests start with empty item lists set by
 * their constructors. The search requests expose a get-only States list that callers fill and that
 * is flattened into one comma-separated "state" parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockRestoreCreateRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// The constructor sets Items to an empty list, so Add receives a collection even when no
        /// lines were added; a caller can still replace it, including with null.
        /// </summary>
        public StockRestoreCreateRequest()
        {
            Items = new List<StockRestoreItem>();
        }
        public string Code { get; set; }
        public string ClientId { get; set; }
        public DateTime? BillDate { get; set; }
        public IList<StockRestoreItem> Items { get; set; }
        public string Remark { get; set; }
        public override string RequestUrl
        {
            get { return "/restore/create"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("billDate", BillDate);
                Add("clientId", ClientId);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }

    public class StockStopCreateRequest : WebRequest<WebResponse>
    {
        public StockStopCreateRequest()
        {
            Items = new List<StockStopItem>();
        }
        public string Code { get; set; }
        public string ClientId { get; set; }
        public DateTime? BillDate { get; set; }
        public IList<StockStopItem> Items { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Origin defaults to 0 and, being an int, is always sent; the restore create request has
        /// no such field.
        /// </summary>
        public int Origin { get; set; } = 0;
        public override string RequestUrl
        {
            get { return "/stop/create"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("origin", Origin);
                Add("billDate", BillDate);
                Add("clientId", ClientId);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }

    public class StockRestoreItemQueryRequest : WebRequest<StockRestoreItemQueryResponse>
    {
        public string Id { get; set; }
       
        public override string RequestUrl
        {
            // Id sits in the middle of the path: Id "R7" gives "/restore/R7/all", and a null Id
            // gives "/restore//all".
            get { return "/restore/" + Id + "/all"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
               
                // No parameters are added; the bill is chosen only by the path.
                return base.RequestParams;
            }
        }
    }

    public class StockStopItemQueryRequest : WebRequest<StockStopItemQueryResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl
        {
            // This works like the restore item query: Id "S3" gives "/stop/S3/all".
            get { return "/stop/" + Id + "/all"; }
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

    public class StockRestoreSearchRequest : WebPageRequest<StockRestoreSearchResponse>
    {

        public StockRestoreSearchRequest()
        {
            // States has no setter, so the list created here is the only one; callers add state
            // codes to it rather than assigning a new list.
            States = new List<int>();
        }

        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public string Code { get; set; }

        public IList<int> States { get; }

        public override string RequestUrl
        {
            get { return "/restore/list"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                // The states are joined with commas: States {1, 3} gives "1,3", and with no states
                // the value is an empty string, not null.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }

    public class StockStopSearchRequest : WebPageRequest<StockStopSearchResponse>
    {

        public StockStopSearchRequest()
        {
            // States is get-only here too, so this constructor is where its list is created.
            States = new List<int>();
        }

        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public string Code { get; set; }

        public IList<int> States { get; }

        public override string RequestUrl
        {
            get { return "/stop/list"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                // string.Join over the int list calls each value's ToString, so this gives the
                // same text as the explicit Select in the restore search; for example {2, 4} gives
                // "2,4".
                Add("state", string.Join(",", States));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }

    /// <summary>
    /// There is no RequestParams override; the bill id travels only in the path, so Id "R7" posts
    /// to "/restore/unaudit/R7".
    /// </summary>
    public class StockRestoreUnAuditRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl
        {
            get { return "/restore/unaudit/" + Id; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }
    }

    /// <summary>
    /// This mirrors the restore unaudit request for stop bills, posting to "/stop/unaudit/{Id}".
    /// </summary>
    public class StockStopUnAuditRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl
        {
            get { return "/stop/unaudit/" + Id; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }
    }
}
