using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Reponse
{
    /// <summary>
    /// 查询明细返回结果
    /// </summary>
    public class QueryDefectItemResponse : WebResponse<IList<DefectItem>>
    {
    }
}
