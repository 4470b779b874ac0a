/*
 * Describes a GET search on "/location/list" by warehouse, area, SealType, State, IsCross, code,
 * name, Agv and Deleted. The getter adds these nine filters and returns the base collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchLocationRequest : WebPageRequest<SearchLocationResponse>
    {
        /// <summary>
        /// 仓库id
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 库区id
        /// </summary>
        public string AreaId { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }

        public int? SealType { get; set; }

        /// <summary>
        /// These flags are nullable so a search can leave them unset; a null bool? boxes to null,
        /// so Add receives null rather than false.
        /// </summary>
        public bool? Agv { get; set; }
        public bool? Deleted { get; set; }


        public bool? IsCross { get; set; } 
        public int? State { get; set; }

        public override string RequestUrl => "/location/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("warehouseId", WarehouseId);
                Add("areaId", AreaId);
                // SealType and State are nullable ints here, while the update request uses a
                // non-nullable SealType.
                Add("sealType", SealType);
                Add("state", State);
                Add("isCross", IsCross);
                Add("code", Code);
                Add("name", Name);
                Add("agv", Agv);
                Add("deleted", Deleted);
                return base.RequestParams;
            }
        }
    }
}
