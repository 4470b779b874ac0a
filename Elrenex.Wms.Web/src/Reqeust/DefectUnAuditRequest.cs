/*
 * Posts to /defect/unaudit/ with the Id appended to the path, adds no extra parameters and expects
 * a plain WebResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 残次品反审核
    /// </summary>
    public class DefectUnAuditRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// id
        /// </summary>
        public string Id { get; set; }

        public override string RequestUrl => "/defect/unaudit/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
