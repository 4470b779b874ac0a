/*
 * Adds paging to a request: reading RequestParams writes pageindex and pagesize into the shared
 * parameter dictionary after any keys a subclass adds, then returns it.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web
{
    /// <summary>
    /// 带分页请求结果
    /// </summary>
    public abstract class WebPageRequest<TResponse> : WebRequest<TResponse>
        where TResponse : WebResponse
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        ///  分页大小
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 请求参数集
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Both values are ints, so they are always present, as 0 when unset, and
                // BuildQuery never drops them from a GET query.
                this.Add("pageindex", PageIndex);
                this.Add("pagesize", PageSize);
                return base.RequestParams;
            }
        }
    }
}
