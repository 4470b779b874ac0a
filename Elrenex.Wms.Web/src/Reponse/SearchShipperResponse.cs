using Elrenex.Wms.Web.Domain;
using System.Web;

namespace Elrenex.Wms.Web.Reponse
{
    /// <summary>
    /// 分页查询供应商反馈类
    /// </summary>
    public class SearchShipperResponse : WebPageResponse<Shipper>
    {
    }
}
