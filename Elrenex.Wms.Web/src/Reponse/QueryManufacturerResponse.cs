/*
 * Fixes the WebResponse payload type to a list of Manufacturer records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryManufacturerResponse : WebResponse<IList<Manufacturer>>
    {
    }
}
