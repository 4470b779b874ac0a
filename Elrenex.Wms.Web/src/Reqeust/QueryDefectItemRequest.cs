/*
 * Describes a GET that fetches every line of one defect bill, returned as a list of DefectItem.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 查询明细
    /// </summary>
    public class QueryDefectItemRequest : WebRequest<QueryDefectItemResponse>
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The Id sits mid-path: Id "7" yields "/defect/7/all".
        /// </summary>
        public override string RequestUrl => "/defect/" + Id + "/all";

        public override HttpMethod Method => HttpMethod.GET;

        /// <summary>
        /// Adds no parameters of its own and returns the base collection unchanged.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
