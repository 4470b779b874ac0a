/*
 * Builds the POST request that creates a receipt at /receipt/create. Reading RequestParams adds
 * the owner, bill header, source, customer and consignee ids, contact and delivery details, remark
 * and item list to the base parameter collection. Value types such as BillDate, BillType and
 * IsCross always carry a value, defaulting to DateTime.MinValue, 0 and false.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateReceiptRequest : WebRequest<WebResponse>
    {
        public string SourceId { get; set; }

        public string Code { get; set; }

        public string OwnerId { get; set; }

        public DateTime BillDate { get; set; }

        public int BillType { get; set; }

        public bool IsCross { get; set; }

        public string SourceCode { get; set; }

        public string CustomerId { get; set; }

        public string Liaison { get; set; }

        public string Tel { get; set; }

        public string Purchaser { get; set; }

        public string DeliveryWay { get; set; }

        public string DeliveryCode { get; set; }

        public string ConsigneeId { get; set; }

        /// <summary>
        /// Has no initialiser, so it is null unless a caller assigns a list. It is passed to Add as
        /// the same list object.
        /// </summary>
        public IList<ReceiptItem> Items { get; set; }

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/receipt/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Sixteen Add calls run on each read, one for each property. Their order differs from
            // declaration order but not from the set of keys.
            get
            {
                this.Add("ownerId", this.OwnerId);

                this.Add("billDate", this.BillDate);

                this.Add("billType", this.BillType);

                this.Add("code", this.Code);

                this.Add("isCross", this.IsCross);

                this.Add("sourceId", this.SourceId);

                this.Add("sourceCode", this.SourceCode);

                this.Add("customerId", this.CustomerId);

                this.Add("consigneeId", this.ConsigneeId);

                this.Add("liaison", this.Liaison);

                this.Add("tel", this.Tel);

                this.Add("purchaser", this.Purchaser);

                this.Add("deliveryWay", this.DeliveryWay);

                this.Add("deliveryCode", this.DeliveryCode);

                this.Add("remark", this.Remark);

                this.Add("items", this.Items);

                return base.RequestParams;
            }
        }
    }
}
