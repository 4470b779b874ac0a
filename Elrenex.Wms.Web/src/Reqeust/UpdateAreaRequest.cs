/*
 * Describes a POST to "/area/update" holding an area's id, warehouse, storage id, code, name and
 * remark. Reading RequestParams adds the six values in that order and returns the base collection,
 * and the response is a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateAreaRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// All six properties are strings, so any left unset are passed to Add as null, and every
        /// read of RequestParams adds them again.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 仓库id
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 貯存方式id
        /// </summary>
        public string StorageId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/area/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("warehouseId", WarehouseId);
                Add("storageId", StorageId);
                Add("code", Code);
                Add("name", Name);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
