/*
 * Describes a POST that creates a defect bill from header fields and a list of DefectItem lines,
 * gathered into request parameters when RequestParams is read. Callers fill the properties and
 * append lines to Items before the request is sent, since the values taken are those present at
 * that moment.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 创建损益单
    /// </summary>
    public class CreateDefectRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Starts Items as an empty list so callers can add lines without creating it first; it is
        /// null only if a caller assigns null.
        /// </summary>
        public CreateDefectRequest()
        {
            Items = new List<DefectItem>();
        }

        /// <summary>
        /// 单号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public int Origin { get; set; } = 0;

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// 原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 委托方Id
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// 货品明细
        /// </summary>
        public IList<DefectItem> Items { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/defect/create";

        public override HttpMethod Method => HttpMethod.POST;

        /// <summary>
        /// Seven keys are added on each read, with Items passed as the list object itself; BillDate
        /// stays null when unset, while Origin always has a value, 0 by default.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("origin", Origin);
                Add("billDate", BillDate);
                Add("reason", Reason);
                Add("clientId", ClientId);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
