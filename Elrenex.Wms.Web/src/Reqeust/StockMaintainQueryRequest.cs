/*
 * Queries stock maintenance records with an unpaged GET to /stockmaintain/all. The filters are a
 * date range, a maintain item, ware, warehouse, area and location, and a near-expiry flag. Each
 * filter is nullable or a reference type, so any left unset reaches Add as null.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockMaintainQueryRequest : WebRequest<StockMaintainQueryResponse>
    {
        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public string MaintainId { get; set; }

        public string WareId { get; set; }

        public string WarehouseId { get; set; }

        public string AreaId { get; set; }

        public string LocationId { get; set; }

        /// <summary>
        /// LocationCode and WareCode are sent in addition to LocationId and WareId, so a caller can
        /// filter by code, by id, or by both.
        /// </summary>
        public string LocationCode { get; set; }

        /// <summary>
        /// NearExpiry is a nullable bool, so besides true and false it can hand null to Add.
        /// </summary>
        public bool? NearExpiry { get; set; }

        public string WareCode { get; set; }

        public override string RequestUrl
        {
            get { return "/stockmaintain/all"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                Add("maintainId", MaintainId);
                Add("wareId", WareId);
                Add("wareCode", WareCode);
                Add("warehouseId", WarehouseId);
                Add("areaId", AreaId);
                Add("locationId", LocationId);
                Add("locationCode", LocationCode);
                Add("nearExpiry", NearExpiry);
                return base.RequestParams;
            }
        }
    }
}
