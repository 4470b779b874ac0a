/*
 * Fixes the WebResponse payload type to a list of TraceCodeItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryTraceCodeItemResponse : WebResponse<IList<TraceCodeItem>>
    {
    }
}
