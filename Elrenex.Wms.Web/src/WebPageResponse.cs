using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web
{
    /// <summary>
    /// 分页结果
    /// </summary>
    [Serializable]
    public class WebPageResponse<T> : WebResponse
    {
        /// <summary>
        /// 列表数据
        /// </summary>
        public IList<T> Data { get; set; }

        /// <summary>
        /// 数据总数
        /// </summary>
        public int? Total { get; set; } = 0;
    }
}
