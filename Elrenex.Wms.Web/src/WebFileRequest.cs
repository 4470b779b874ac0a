using System.Collections.Generic;

namespace Elrenex.Wms.Web
{
    /// <summary>
    /// 文件请求
    /// </summary>
    public abstract class WebFileRequest<TResponse> : WebRequest<TResponse> where TResponse : WebResponse
    {
        /// <summary>
        /// 上传文件
        /// </summary>
        public IList<UpdateFile> Files { get; private set; } = new List<UpdateFile>();
    }
}
