/*
 * Builds the POST request that updates an existing putaway policy at /policy/putaway/update. It
 * sends the same fields and locations conversion as the create request, plus the policy Id. The
 * Location id strings are wrapped as PutawayPolicyLocation objects before being added, and the
 * base parameter collection is returned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdatePutawayPolicyRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Identifies the policy to update and is sent as id. The remaining fields are sent in full
        /// on every update, whether or not they changed.
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }

        public int Type { get; set; }

        public int Level { get; set; }

        public string AreaId { get; set; }

        public string StorageId { get; set; }

        public string PositionId { get; set; }

        public string WareClassId { get; set; }

        public string DosageformId { get; set; }

        /// <summary>
        /// Bool limit flags always carry a value, so an update that leaves one unset sends false
        /// for it.
        /// </summary>
        public bool AbcLimit { get; set; }

        public bool NumberLimit { get; set; }

        public bool VolumeLimit { get; set; }

        public bool WeightLimit { get; set; }

        public bool WareClassLimit { get; set; }

        public bool PositionLimit { get; set; }

        /// <summary>
        /// Starts empty, so an update with no locations assigned sends an empty locations list.
        /// Setting it to null makes the foreach in RequestParams throw.
        /// </summary>
        public IList<string> Locations { get; set; } = new List<string>();

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/policy/putaway/update";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Every read repeats the Add calls and rebuilds the locations list from Locations as
            // it is at that moment.
            get
            {
                this.Add("id", this.Id);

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

                // Each string id becomes one PutawayPolicyLocation with only LocationId filled.
                // For example, three ids produce three objects in the same order.
                List<PutawayPolicyLocation> pps = new List<PutawayPolicyLocation>();

                foreach (var item in this.Locations)
                {
                    pps.Add(new PutawayPolicyLocation { LocationId = item });
                }

                this.Add("locations", pps);

                return base.RequestParams;
            }
        }
    }
}
