/*
 * Posts to /defect/create with a header (code, origin, bill date, client, warehouse, remark) and a
 * list of DefectItem rows. The constructor starts Items as an empty list. Callers either append to
 * it or assign their own list through the public setter.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System;
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;

    public class DefectCreateRequest : WebRequest<WebResponse>
    {
        public DefectCreateRequest()
        {
            Items = new List<DefectItem>();
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Defaults to 0 and is always sent, because the getter adds it with no condition.
        /// </summary>
        public int Origin { get; set; } = 0;

        /// <summary>
        /// 货主
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public IList<DefectItem> Items { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/defect/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams {
            get {

                Add("code", Code);
                Add("origin", Origin);
                // Nullable, so a request without a bill date passes null to Add.
                Add("billDate", BillDate);
                Add("clientId", ClientId);
                Add("warehouseId", WarehouseId);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
