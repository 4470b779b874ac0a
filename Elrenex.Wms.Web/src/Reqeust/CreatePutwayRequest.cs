/*
 * Builds the POST request that creates an entry order at /entryorder/create. Reading RequestParams
 * adds the source, owner, bill header fields, remark and item list to the base parameter
 * collection.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreatePutwayRequest : WebRequest<WebResponse>
    {
        public string SourceId { get; set; }

        /// <summary>
        /// SourceType is int?, so it can be sent as null. BillType is a plain int and is sent as 0
        /// when unset.
        /// </summary>
        public int? SourceType { get; set; }

        public string Code { get; set; }

        public string OwnerId { get; set; }

        public DateTime BillDate { get; set; }

        public int BillType { get; set; }

        public string SourceCode { get; set; }

        public IList<PutwayItem> Items { get; set; }

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/entryorder/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // BillDate is a non-nullable DateTime, so leaving it unset sends DateTime.MinValue.
            get
            {
                this.Add("sourceId", this.SourceId);

                this.Add("sourceType", this.SourceType);

                this.Add("sourceCode", this.SourceCode);

                this.Add("code", this.Code);

                this.Add("ownerId", this.OwnerId);

                this.Add("billDate", this.BillDate);

                this.Add("billType", this.BillType);

                this.Add("remark", this.Remark);

                // The Items list is passed as the same object. It has no initialiser and stays
                // null unless assigned.
                this.Add("items", this.Items);

                return base.RequestParams;
            }
        }
    }
}
