/*
 * Fixes the WebResponse payload type to a list of CheckItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryCheckItemResponse : WebResponse<IList<CheckItem>>
    {
    }
}
