/*
 * Describes a GET to /unit/list, answered by SearchUnitResponse, that carries optional keyword,
 * code and name filters.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchUnitRequest : WebPageRequest<SearchUnitResponse>
    {
        public string Keyword { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        #region base
        public override string RequestUrl => "/unit/list";
        public override HttpMethod Method => HttpMethod.GET;
        #endregion
        public override IDictionary<string, object> RequestParams
        {
            get 
            {
                // The three filters go to the inherited Add before base.RequestParams is read. The
                // returned collection is whatever the base property holds after these calls.
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                
                return base.RequestParams;
            }
        }
    }
}
