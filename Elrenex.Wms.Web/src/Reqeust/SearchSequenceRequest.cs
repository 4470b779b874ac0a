/*
 * Describes a GET search on "/sequence/list" by code and name; the getter hands both values to Add
 * and returns the base parameter collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchSequenceRequest : WebPageRequest<SearchSequenceResponse>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        public override string RequestUrl => "/sequence/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Set the properties before reading RequestParams, because Add is called with
                // their values only when the getter runs.
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
