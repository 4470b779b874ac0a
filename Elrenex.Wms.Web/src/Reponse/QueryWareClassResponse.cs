/*
 * Fixes the WebResponse payload type to a list of WareClass records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryWareClassResponse : WebResponse<IList<WareClass>>
    {
    }
}
