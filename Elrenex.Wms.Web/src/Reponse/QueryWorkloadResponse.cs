/*
 * Fixes the WebResponse payload type to a list of Workload records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryWorkloadResponse : WebResponse<IList<Workload>>
    {
    }
}
