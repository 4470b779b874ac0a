/*
 * Fixes the WebResponse payload type to a list of Owner records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryOwnerResponse : WebResponse<IList<Owner>>
    {
    }
}
