/*
 * Builds a GET export of stock detail rows at /stockdetail/export. It uses the non-generic
 * WebRequest, so no typed response is bound to it. Every filter property is passed to Add under a
 * fixed key each time RequestParams is read, and then the base dictionary is returned.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ExportStockDetailRequest : WebRequest
    {
        public int? StockType { get; set; }
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string LocationId { get; set; }
        public string LocationCode { get; set; }
        public string OwnerId { get; set; }
        public string WareId { get; set; }
        public string WareCode { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// ProduceDate and ExpireDate are plain strings, so they go out exactly as the caller wrote
        /// them, with no date formatting in this class.
        /// </summary>
        public string ProduceDate { get; set; }
        public string ExpireDate { get; set; }
        public string SourceCode { get; set; }
        public string SterilizationBatchNo { get; set; }
        public bool? Qualified { get; set; }
        public string BoxCode { get; set; }
        /// <summary>
        /// Vague is a non-nullable bool, so it is always sent, as false when never set, while
        /// Qualified and StockType can be null.
        /// </summary>
        public bool Vague { get; set; }
        public string CustomerId { get; set; }

        public override string RequestUrl => "/stockdetail/export";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("stockType", StockType);
                Add("start", Start);
                Add("end", End);
                Add("ownerId", OwnerId);
                Add("customerId", CustomerId);
                Add("locationId", LocationId);
                Add("wareId", WareId);
                Add("locationCode", LocationCode);
                Add("wareCode", WareCode);
                Add("batchNo", BatchNo);
                Add("produceDate", ProduceDate);
                Add("expireDate", ExpireDate);
                // This key is spelled all in lower case, unlike its camel-case neighbours. The
                // server receives exactly "sourcecode", so keep that spelling when editing.
                Add("sourcecode", SourceCode);
                Add("boxCode", BoxCode);
                Add("sterilizationBatchNo", SterilizationBatchNo);
                Add("qualified", Qualified);
                Add("vague", Vague);

                return base.RequestParams;
            }
        }
    }
}
