/*
 * Uploads files for one batch report. As a POST WebFileRequest it goes out as multipart form data,
 * with id as a text field and each entry in Files as a part named "file". A null Id becomes an
 * empty text field.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 文件
    /// </summary>
    public class BatchReportUpdateRequest : WebFileRequest<WebResponse>
    {
        public string Id { get; set; }

        /// <summary>
        /// 请求地址
        /// </summary>
        public override string RequestUrl => "/batchreport/upload";

        /// <summary>
        /// 请求方式
        /// </summary>
        public override HttpMethod Method => HttpMethod.POST;

        /// <summary>
        /// 参数
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                return base.RequestParams;
            }
        }
    }
}
