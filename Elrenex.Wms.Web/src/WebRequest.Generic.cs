namespace Elrenex.Wms.Web
{
    /// <summary>
    /// 请求基础类
    /// </summary>
    public abstract class WebRequest<TResponse> : WebRequest where TResponse : WebResponse
    {

    }
}
