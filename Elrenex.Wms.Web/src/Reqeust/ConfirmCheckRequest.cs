/*
 * Posts a check confirmation: the bill Id and Code, a second checker id and time, the remark and
 * the list of CheckItem lines, each passed to Add under a camelCase key.
 */
using Elrenex.Wms.Web.Domain;
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ConfirmCheckRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public string CheckId2 { get; set; }

        /// <summary>
        /// Nullable, so checkTime2 is passed as null when no second check time is set.
        /// </summary>
        public DateTime? CheckTime2 { get; set; }

        public IList<CheckItem> Items { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl => "/check/confirm";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("code", Code);
                Add("checkId2", CheckId2);
                Add("checkTime2", CheckTime2);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
