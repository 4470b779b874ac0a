/*
 * Fixes the WebResponse payload type to one AlihealthDrugtraceQueryCodedetail value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class GetAlihealthDrugtraceQueryCodedetailResponse : WebResponse<AlihealthDrugtraceQueryCodedetail>
    {
    }
}
