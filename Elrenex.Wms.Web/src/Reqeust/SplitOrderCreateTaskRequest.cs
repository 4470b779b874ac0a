/*
 * POSTs to /splitOrder/createTask/ with the split order Id appended, for example
 * "/splitOrder/createTask/42". It overrides no parameters.
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 子单派发任务
    /// </summary>
    public class SplitOrderCreateTaskRequest : WebRequest<WebResponse>
    {
        public SplitOrderCreateTaskRequest()
        {
        }

        public string Id { get; set; }

        public override string RequestUrl => "/splitOrder/createTask/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
