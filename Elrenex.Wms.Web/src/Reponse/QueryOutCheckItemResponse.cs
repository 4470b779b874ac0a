/*
 * Fixes the WebResponse payload type to a list of OutCheckItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryOutCheckItemResponse : WebResponse<IList<OutCheckItem>>
    {
    }
}
