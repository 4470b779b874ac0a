/*
 * Posts a link between a ware and a storage location, given by WareId and LocationId, both marked
 * Required, with an optional Remark.
 */
using Elrenex.Wms.Web.Attributes;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class WareLocationCreateRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 货品Id
        /// <see cref="Ware.Id"/>
        /// </summary>
        [Required]
        public string WareId { get; set; }

        /// <summary>
        /// 储位Id
        /// <see cref="Location.Id"/>
        /// </summary>
        [Required]
        public string LocationId { get; set; }

        /// <summary>
        /// Remark has no Required attribute and is passed as null when left unset.
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/warelocation/create";

        public override HttpMethod Method => HttpMethod.POST;

        /// <summary>
        /// The three values are added as wareId, locationId and remark before the base parameters
        /// are returned.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("wareId", WareId);
                Add("locationId", LocationId);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
