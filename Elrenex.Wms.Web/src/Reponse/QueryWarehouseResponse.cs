/*
 * Fixes the WebResponse payload type to a list of Warehouse records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryWarehouseResponse : WebResponse<IList<Warehouse>>
    {
    }
}
