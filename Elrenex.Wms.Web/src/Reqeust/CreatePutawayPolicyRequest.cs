/*
 * Builds the POST request that creates a putaway policy at /policy/putaway/create. Scalar settings
 * and six limit flags are added directly. The plain location-id strings in Locations are converted
 * into PutawayPolicyLocation objects, and that new list is sent under locations. The base
 * parameter collection is then returned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreatePutawayPolicyRequest : WebRequest<WebResponse>
    {
        public string Name { get; set; }

        public int Type { get; set; }

        public int Level { get; set; }

        public string AreaId { get; set; }

        public string StorageId { get; set; }

        public string WareClassId { get; set; }

        public string DosageformId { get; set; }

        public string PositionId { get; set; }

        /// <summary>
        /// The six *Limit flags are bools, so each is always sent as true or false, with false when
        /// never set.
        /// </summary>
        public bool AbcLimit { get; set; }

        public bool NumberLimit { get; set; }

        public bool VolumeLimit { get; set; }

        public bool WeightLimit { get; set; }

        public bool WareClassLimit { get; set; }

        public bool PositionLimit { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Starts as an empty list, so the foreach in RequestParams can run without a prior
        /// assignment. If a caller sets it to null, that loop throws NullReferenceException.
        /// </summary>
        public IList<string> Locations { get; set; } = new List<string>();

        /// <inheritdoc />
        public override string RequestUrl => "/policy/putaway/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Every read repeats all the Add calls and builds a fresh locations list from the
            // current Locations contents.
            get
            {
                this.Add("areaId", this.AreaId);

                this.Add("type", this.Type);

                this.Add("level", this.Level);

                this.Add("wareClassId", this.WareClassId);

                this.Add("storageId", this.StorageId);

                this.Add("positionId", this.PositionId);

                this.Add("dosageformId", this.DosageformId);

                this.Add("abcLimit", this.AbcLimit);

                this.Add("numberLimit", this.NumberLimit);

                this.Add("volumeLimit", this.VolumeLimit);

                this.Add("weightLimit", this.WeightLimit);

                this.Add("wareclassLimit", this.WareClassLimit);

                this.Add("positionLimit", this.PositionLimit);

                this.Add("name", this.Name);

                this.Add("remark", this.Remark);

                // Each id string becomes one PutawayPolicyLocation with only LocationId set. For
                // example, ["L1","L2"] produces two objects. An empty Locations list sends an
                // empty list, and a null entry produces an object whose LocationId is null.
                List<PutawayPolicyLocation> pps = new List<PutawayPolicyLocation>();

                foreach (var item in this.Locations)
                {
                    pps.Add(new PutawayPolicyLocation {LocationId = item});
                }

                this.Add("locations", pps);

                return base.RequestParams;
            }
        }
    }
}
