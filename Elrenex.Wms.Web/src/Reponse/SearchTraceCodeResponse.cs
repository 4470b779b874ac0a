/*
 * Fixes the WebPageResponse element type to TraceCode under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchTraceCodeResponse : WebPageResponse<TraceCode>
    {
    }
}
