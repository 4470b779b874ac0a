/*
 * Fixes the WebResponse payload type to a list of Area records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryAreaResponse : WebResponse<IList<Area>>
    {
    }
}
