/*
 * Builds a GET query for "/area/all" filtered by warehouse id, code and name. Callers set the
 * properties, and reading RequestParams feeds them to the base class through Add before handing
 * back the base parameter collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryAreaRequest : WebRequest<QueryAreaResponse>
    {
        /// <summary>
        /// 仓库id
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }


        public override string RequestUrl => "/area/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Each read of RequestParams repeats these Add calls with the current property
                // values.
                Add("warehouseId", WarehouseId);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
