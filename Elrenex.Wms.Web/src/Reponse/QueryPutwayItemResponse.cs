/*
 * Fixes the WebResponse payload type to a list of PutwayItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryPutwayItemResponse : WebResponse<IList<PutwayItem>>
    {
    }
}
