/*
 * Fixes the WebResponse payload type to one AlihealthDrugtraceQueryEntInfo value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class GetAlihealthDrugtraceEntInfoResponse : WebResponse<AlihealthDrugtraceQueryEntInfo>
    {
    }
}
