/*
 * Posts to /destruction/unaudit/ with the Id appended to the path, adds no parameters and expects
 * a plain WebResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 损溢单反审核
    /// </summary>
    public class UnAuditDestructionRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 损溢单id
        /// </summary>
        public string Id { get; set; }

        public override string RequestUrl => "/destruction/unaudit/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
