/*
 * Posts to /transferOrder/create with a code, an optional bill date, a remark and a list of
 * TransferOrderItem rows. The constructor gives Items an empty list, so a fresh request sends an
 * empty collection unless rows are added or the list is replaced.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System;
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;

    public class CreateTransferOrderRequest : WebRequest<WebResponse>
    {
        public CreateTransferOrderRequest()
        {
            Items = new List<TransferOrderItem>();
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public IList<TransferOrderItem> Items { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/transferOrder/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("code", Code);
                // BillDate is nullable, so an unset date reaches Add as null.
                Add("billDate", BillDate);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
