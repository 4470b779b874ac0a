/*
 * Fixes the WebResponse payload type to a list of UdiCodeItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryUdiCodeItemResponse : WebResponse<IList<UdiCodeItem>>
    {
    }
}
