/*
 * Posts many Location records in one call under the key locations.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class LocationBatchCreateRequest : WebRequest<WebResponse>
    {
        public LocationBatchCreateRequest()
        {
            Locations = new List<Location>();
        }

        /// <summary>
        /// Get-only and created in the constructor, so callers fill the existing list instead of
        /// replacing it.
        /// </summary>
        public List<Location> Locations { get; }

        public override string RequestUrl => "/location/batchcreate";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("locations", Locations);
                return base.RequestParams;
            }
        }
    }
}
