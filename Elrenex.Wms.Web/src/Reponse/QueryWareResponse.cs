/*
 * Fixes the WebResponse payload type to a list of Ware records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryWareResponse : WebResponse<IList<Ware>>
    {
    }
}
