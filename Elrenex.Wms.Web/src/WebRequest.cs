/*
 * Base for every request: each instance holds one parameter dictionary, and subclasses fill it
 * through Add inside their RequestParams getters before returning the base value.
 */
using System.Collections;
using System.Collections.Generic;

namespace Elrenex.Wms.Web
{
    /// <summary>
    /// 请求基类
    /// </summary>
    public abstract class WebRequest
    {
        private IDictionary<string, object> requestParams;

        
        public WebRequest()
        {
            requestParams = new Dictionary<string, object>();
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        public abstract string RequestUrl { get; }

        /// <summary>
        /// 请求方法
        /// </summary>
        public abstract HttpMethod Method { get; }

        /// <summary>
        /// 请求参数集
        /// </summary>
        public virtual IDictionary<string, object> RequestParams
        {
            get { return requestParams; }
        }

        protected void Add(string key, object value)
        {
            // Indexer assignment overwrites an existing key, so reading RequestParams again
            // refreshes the values instead of throwing on duplicate keys.
            this.requestParams[key] = value;
        }
    }
}
