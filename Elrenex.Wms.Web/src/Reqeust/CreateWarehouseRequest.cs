/*
 * Builds the POST request that creates a warehouse at /warehouse/create. Reading RequestParams
 * adds the code, name, contact person, phone, address and remark to the base parameter collection.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateWarehouseRequest : WebRequest<WebResponse>
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Liaison { get; set; }

        public string Tel { get; set; }

        public string Address { get; set; }

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/warehouse/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Six Add calls run on each read, one per property, in declaration order. All values
            // are strings, so unset ones are passed as null.
            get
            {
                this.Add("code", this.Code);

                this.Add("name", this.Name);

                this.Add("liaison", this.Liaison);

                this.Add("tel", this.Tel);

                this.Add("address", this.Address);

                this.Add("remark", this.Remark);
                return base.RequestParams;
            }
        }
    }
}
