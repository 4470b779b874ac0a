/*
 * Builds the three POST requests that write maintain plans: save, complete and create. Each
 * carries header fields plus an Items list of MaintainPlanItem, and each read of RequestParams
 * passes all of them to Add before returning the base dictionary. Save and complete send exactly
 * the same keys and differ only in URL. Create sends a code and bill date instead of an id, a
 * maintainer and a time.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class MaintainPlanSaveRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public string MaintainBy { get; set; }
        public DateTime? MaintainTime { get; set; }
        /// <summary>
        /// Items starts as an empty list, so a request built without items still hands an empty
        /// collection to Add unless a caller assigns null.
        /// </summary>
        public IList<MaintainPlanItem> Items { get; set; } = new List<MaintainPlanItem>();
        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/maintainPlan/save"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("maintainBy", MaintainBy);
                Add("maintainTime", MaintainTime);
                Add("remark", Remark);
                // The list goes to Add as one value under "items"; turning its entries into
                // request data is left to the base request.
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }

    /// <summary>
    /// This request has the same fields and keys as the save request; only the URL,
    /// /maintainPlan/complete, differs, so a change to one has to be matched in the other.
    /// </summary>
    public class MaintainPlanCompleteRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public string MaintainBy { get; set; }
        public DateTime? MaintainTime { get; set; }
        public IList<MaintainPlanItem> Items { get; set; } = new List<MaintainPlanItem>();
        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/maintainPlan/complete"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("maintainBy", MaintainBy);
                Add("maintainTime", MaintainTime);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }

    public class MaintainPlanCreateRequest : WebRequest<WebResponse>
    {
        public string Code { get; set; }
        public DateTime? BillDate { get; set; }
        public IList<MaintainPlanItem> Items { get; set; } = new List<MaintainPlanItem>();
        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/maintainPlan/create"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // No id is sent here: code and billDate take the place of id, maintainBy and
                // maintainTime in the header.
                Add("billDate", BillDate);
                Add("code", Code);
                Add("items", Items);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
