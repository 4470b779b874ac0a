/*
 * Gathers the transport bill requests: cancel, confirm, item listing, single get, paged search and
 * create. Cancel, item listing and get put the bill id in the path and add no parameters. Confirm,
 * search and create pass their fields to the inherited Add helper before returning the base
 * dictionary. Create carries the full set of shipping, timing and temperature fields plus an Items
 * list; confirm sends only the arrival, temperature and receipt fields for an existing id.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class TransportBillCancelRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl
        {
            // Only the path carries the id; with no RequestParams override, the request holds
            // whatever parameters the base class supplies.
            get { return "/transportbill/cancel/" + Id; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }
    }

    public class TransportBillConfirmRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public DateTime? ArrivalTime { get; set; }

        /// <summary>
        /// Temperatures are nullable decimals, so a reading that was not taken reaches Add as null
        /// rather than 0.
        /// </summary>
        public decimal? StartTemp { get; set; }

        public string TempStatus { get; set; }

        public decimal? TransportTemp { get; set; }

        public decimal? ArrivalTemp { get; set; }

        public string ReceivedBy { get; set; }

        public DateTime? ReceivedTime { get; set; }

        public override string RequestUrl
        {
            get { return "/transportbill/Confirm"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Here the id goes in the parameters, not in the path as in cancel and get.
                Add("id", Id);
                Add("arrivalTime", ArrivalTime);
                Add("startTemp", StartTemp);
                Add("tempStatus", TempStatus);
                Add("transportTemp", TransportTemp);
                Add("arrivalTemp", ArrivalTemp);
                Add("receivedBy", ReceivedBy);
                Add("receivedTime", ReceivedTime);
                return base.RequestParams;
            }
        }
    }

    /// <summary>
    /// Lists one bill's items with a POST and chooses the bill by path: BillId "T9" gives
    /// "/transportbill/list/T9". No parameters are added.
    /// </summary>
    public class TransportBillItemQueryRequest : WebRequest<TransportBillItemQueryResponse>
    {
        public string BillId { get; set; }

        public override string RequestUrl
        {
            get { return "/transportbill/list/" + BillId; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }
    }

    /// <summary>
    /// Fetches one bill by id in the path, for example "/transportBill/get/T9", and reads the reply
    /// as TransportBillGetResponse.
    /// </summary>
    public class TransportBillGetRequest : WebRequest<TransportBillGetResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl
        {
            get { return "/transportBill/get/" + Id; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }
    }

    /// <summary>
    /// Paging comes from WebPageRequest; the date range and ShipperId are optional filters that
    /// reach Add as null when unset.
    /// </summary>
    public class TransportBillSearchRequest : WebPageRequest<TransportBillSearchResponse>
    {
        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public string Code { get; set; }

        public string ShipperId { get; set; }

        public override string RequestUrl
        {
            get { return "/transportBill/list"; }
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
                Add("shipperId", ShipperId);
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }

    public class TransportBillCreateRequest : WebRequest<WebResponse>
    {
        public DateTime? BillDate { get; set; }

        public string Code { get; set; }

        public string ShipperId { get; set; }

        public string Tel { get; set; }

        public string Driver { get; set; }

        public string ShipAddress { get; set; }

        public string ShipBillNo { get; set; }

        public DateTime? DeliveryTime { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? ArrivalTime { get; set; }

        public decimal? StartTemp { get; set; }

        public string TransportWay { get; set; }

        public string Transport { get; set; }

        public string PlateNumber { get; set; }

        public string TempControl { get; set; }

        public string TempStatus { get; set; }

        public decimal? TransportTemp { get; set; }

        public decimal? ArrivalTemp { get; set; }

        public string ClientId { get; set; }

        /// <summary>
        /// Items starts as an empty list, so a bill with no lines still sends an empty collection
        /// under "items".
        /// </summary>
        public IList<TransportBillItem> Items { get; set; } = new List<TransportBillItem>();

        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/transportbill/create"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Every field is passed to Add on each read, in an order unrelated to declaration.
                // Unset nullable times and temperatures go in as null, and Items comes last.
                Add("code", Code);
                Add("billdate", BillDate);
                Add("shipperId", ShipperId);
                Add("tel", Tel);
                Add("driver", Driver);
                Add("shipAddress", ShipAddress);
                Add("shipBillNo", ShipBillNo);
                Add("deliveryTime", DeliveryTime);
                Add("startTime", StartTime);
                Add("arrivalTime", ArrivalTime);
                Add("startTemp", StartTemp);
                Add("transportWay", TransportWay);
                Add("transport", Transport);
                Add("plateNumber", PlateNumber);
                Add("tempControl", TempControl);
                Add("tempStatus", TempStatus);
                Add("transportTemp", TransportTemp);
                Add("arrivalTemp", ArrivalTemp);
                Add("clientId", ClientId);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
