/*
 * Describes a POST to /unit/batchdelete that sends the Ids array as its only parameter.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{ 
    public class BatchDeleteUnitRequest: WebRequest<WebResponse>
    { 
        public string[] Ids { get; set; }

        #region base
        public override string RequestUrl => "/unit/batchdelete";
        public override HttpMethod Method => HttpMethod.POST;
        #endregion
        public override IDictionary<string, object> RequestParams
        {
            get 
            {
                // The whole array goes in under the one key ids rather than once per element, and
                // then the base collection is returned.
                Add("ids", Ids);
                
                return base.RequestParams;
            }
        }
    }
}
