using System;

namespace Elrenex.Wms.Web.Attributes
{
    /// <summary>
    /// 标记必填的请求参数
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredAttribute : Attribute
    {
    }
}
