/*
 * Builds the POST request that creates an area at /area/create. When RequestParams is read, the
 * five area properties are copied into named parameters through Add, and the base parameter
 * collection is returned for sending.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateAreaRequest : WebRequest<WebResponse>
    {

        public string Code { get; set; }

        public string Name { get; set; }

        public string WarehouseId { get; set; }

        public string StorageId { get; set; }

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/area/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Each read of this property repeats all five Add calls, so the parameters reflect the
            // property values at that moment. A string property that was never set is handed to
            // Add as null.
            get
            {
                this.Add("warehouseId", this.WarehouseId);

                this.Add("storageId", this.StorageId);

                this.Add("code", this.Code);

                this.Add("name", this.Name);

                this.Add("remark", this.Remark);

                return base.RequestParams;
            }
        }
    }
}
