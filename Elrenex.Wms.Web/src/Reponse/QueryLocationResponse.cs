/*
 * Fixes the WebResponse payload type to a list of Location records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryLocationResponse : WebResponse<IList<Location>>
    {
    }
}
