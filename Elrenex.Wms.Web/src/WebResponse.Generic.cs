using Newtonsoft.Json;
using System;

namespace Elrenex.Wms.Web
{
    /// <summary>
    /// Api结果（结果泛型）
    /// </summary>
    [Serializable]
    public class WebResponse<T> : WebResponse
    {
        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }
}
