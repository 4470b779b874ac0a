/*
 * Describes a POST that reverses the audit of one defect bill, with its Id carried only in the URL
 * path.
 */
using Elrenex.Wms.Web.Reponse;
using System.Web;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 撤销审核损益单
    /// </summary>
    public class UnAuditDefectRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Id "42" yields "/defect/unaudit/42".
        /// </summary>
        public override string RequestUrl => "/defect/unaudit/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
