/*
 * Fixes the WebResponse payload type to a list of Unit records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryUnitResponse : WebResponse<IList<Unit>>
    {
    }
}
