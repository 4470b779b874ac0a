/*
 * Describes a POST to "/shipper/update" carrying a shipper's identity, contact fields and remark,
 * plus its lists of drivers and vehicles. The getter adds the ten scalar values and both lists as
 * whole objects, then returns the base collection, and the response type is WebResponse.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ShipperUpdateRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Mnemocode { get; set; }

        public string Liaison { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string Address { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Both lists start empty, so a request that never touches them passes empty lists to Add
        /// rather than null. The lists go in as the IList objects themselves, not flattened into
        /// strings the way the search requests flatten their state lists.
        /// </summary>
        public IList<ShipperDriver> Drivers { get; set; } = new List<ShipperDriver>();

        public IList<ShipperVehicle> Vehicles { get; set; } = new List<ShipperVehicle>();

        public override string RequestUrl => "/shipper/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("code", Code);
                Add("name", Name);
                Add("mnemocode", Mnemocode);
                Add("liaison", Liaison);
                Add("tel", Tel);
                Add("fax", Fax);
                Add("email", Email);
                Add("address", Address);
                Add("remark", Remark);
                Add("drivers", Drivers);
                Add("vehicles", Vehicles);
                return base.RequestParams;
            }
        }
    }
}
