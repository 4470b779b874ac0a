/*
 * Posts a new pick policy: a name, a level, optional count limits, three same-location flags and a
 * ware quantity, all passed to Add under camelCase keys.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreatePickPolicyRequest : WebRequest<WebResponse>
    {
        public string Name { get; set; }

        public int Level { get; set; }

        /// <summary>
        /// The count limits are nullable, so an unset limit is passed as null instead of zero.
        /// </summary>
        public int? OrderQty { get; set; }
        public int? VarietyQty { get; set; }
        public int? LocationQty { get; set; }
        public int? ChannelQty { get; set; }
        /// <summary>
        /// Plain bools are always sent, defaulting to false when not set.
        /// </summary>
        public bool SameWarehouse { get; set; }
        public bool SameChannel { get; set; }
        public bool SameArea { get; set; }
        /// <summary>
        /// Decimal rather than int, so fractional ware quantities such as 2.5 can be passed.
        /// </summary>
        public decimal? WareQty { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl => "/policy/pick/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("level", Level);
                Add("channelQty", ChannelQty);
                Add("locationQty", LocationQty);
                Add("orderQty", OrderQty);
                Add("sameArea", SameArea);
                Add("sameChannel", SameChannel);
                Add("sameWarehouse", SameWarehouse);
                Add("varietyQty", VarietyQty);
                Add("wareQty", WareQty);
                Add("name", Name);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
