/*
 * Deletes one batch by posting an empty JSON body to a path that embeds Id; a null Id gives the
 * path "/batch/delete/" with no final segment.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 批次删除
    /// </summary>
    public class BatchDeleteRequest : WebRequest<WebResponse>
    {
        public BatchDeleteRequest() { }

        /// <summary>
        /// 批次Id
        /// </summary>
        public string Id { get; set; }

        public override string RequestUrl => $"/batch/delete/{this.Id}";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
