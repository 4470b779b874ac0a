/*
 * Saves an outbound order with a POST to /outOrder/save. It sends the header fields and the item
 * list together as one parameter set, and the reply is read as SaveOutOrderResponse.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{

    public class SaveOutOrderRequest : WebRequest<SaveOutOrderResponse>
    {
        public string Id { get; set; }

        public string Code { get; set; }
        public string OwnerId { get; set; }

        /// <summary>
        /// BillDate and BillType are non-nullable, so they are always sent. A request left unset
        /// sends DateTime.MinValue and 0.
        /// </summary>
        public DateTime BillDate { get; set; }

        public int BillType { get; set; }
        public string SourceCode { get; set; }

        public string CustomerId { get; set; }
        public string Liaison { get; set; }

        public string Tel { get; set; }

        public string ShopName { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Has no initializer, so Items is null until assigned. The list object itself is passed to
        /// Add under "items", not joined into a string.
        /// </summary>
        public IList<OutOrderItem> Items { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl => "/outOrder/save";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // The keys are camel case, matching the property names, with "id" first. Add is
                // called once per field on every read of RequestParams.
                Add("id", Id);
                Add("ownerId", OwnerId);
                Add("billDate", BillDate);
                Add("billType", BillType);
                Add("code", Code);
                Add("sourceCode", SourceCode);
                Add("customerId", CustomerId);
                Add("liaison", Liaison);
                Add("tel", Tel);
                Add("shopName", ShopName);
                Add("address", Address);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
