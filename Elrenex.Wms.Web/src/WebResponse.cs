using System;

namespace Elrenex.Wms.Web
{
    /// <summary>
    /// Api结果
    /// </summary>
    [Serializable]
    public class WebResponse
    {
        /// <summary>
        /// 成功码
        /// </summary>
        public const int OK = 0;

        /// <summary>
        /// The new() constraint and JSON deserialization both need this public parameterless
        /// constructor.
        /// </summary>
        public WebResponse() { }

        internal WebResponse(int code, string msg)
        {
            this.Code = code;
            this.Msg = msg;
        }

        /// <summary>
        /// 结果码
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess()
        {
            // Only 0 counts as success. Errors built in this client use -1.
            return Code == OK;
        }
    }
}
