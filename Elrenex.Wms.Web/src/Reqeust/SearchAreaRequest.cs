/*
 * Describes a GET search on "/area/list" by warehouse id, keyword, code and name, built on
 * WebPageRequest instead of the WebRequest used by the "/area/all" query. Its RequestParams getter
 * adds the four filters and returns the base collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchAreaRequest : WebPageRequest<SearchAreaResponse>
    {
        /// <summary>
        /// 仓库id
        /// </summary>
        public string WarehouseId { get; set; }

        public string Keyword { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public override string RequestUrl => "/area/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("warehouseId", WarehouseId);
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
