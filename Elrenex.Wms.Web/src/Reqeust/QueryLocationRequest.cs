/*
 * Fetches storage locations with a GET to /location/all, filtering by warehouse, area, type, seal
 * type, keyword, code, name and state, and reads a QueryLocationResponse. Each property maps to
 * one parameter whose key is the camel-case form of its name.
 */
using System;
using System.Collections.Generic;

using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryLocationRequest : WebRequest<QueryLocationResponse>
    {
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 库区
        /// </summary>
        public string AreaId { get; set; }
        /// <summary>
        /// 库位类型
        /// </summary>
        public int? Type { get; set; }
        /// <summary>
        /// 异型场类型
        /// </summary>
        public int? SealType { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int? State { get; set; }

        /// <summary>
        /// The path is fixed, and all filters travel as parameters.
        /// </summary>
        public override string RequestUrl => "/location/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // The eight filters are added on each read of RequestParams; the nullable ints
                // pass null when unset.
                Add("warehouseId", WarehouseId);
                Add("areaId", AreaId);
                Add("type", Type);
                Add("sealType", SealType);
                Add("keyword", Keyword);
                Add("state", State);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
