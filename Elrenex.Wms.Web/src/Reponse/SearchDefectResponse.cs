using Elrenex.Wms.Web.Domain;
using System.Web;

namespace Elrenex.Wms.Web.Reponse
{
    /// <summary>
    /// 查询损益单反馈类
    /// </summary>
    public class SearchDefectResponse : WebPageResponse<Defect>
    {

    }
}
