/*
 * Fixes the WebResponse payload type to a list of PutawayPolicyLocation records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryPutawayPolicyLocationResponse : WebResponse<IList<PutawayPolicyLocation>>
    {
    }
}
