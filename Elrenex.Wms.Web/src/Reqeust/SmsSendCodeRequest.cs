/*
 * Issues a GET to the SMS send-code route with a mobile number and a code, both marked Required
 * and sent as mobile and code.
 */
using Elrenex.Wms.Web.Attributes;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SmsSendCodeRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 手机号
        /// </summary>
        [Required]
        public string Mobile { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>
        [Required]
        public string Code { get; set; }

        public override string RequestUrl => "/sms/sendcode";

        public override HttpMethod Method => HttpMethod.GET;

        /// <summary>
        /// Mobile is added before code, and both are passed to Add even when null.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("mobile", Mobile);
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
