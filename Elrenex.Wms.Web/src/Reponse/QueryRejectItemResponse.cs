/*
 * Fixes the WebResponse payload type to a list of RejectItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryRejectItemResponse : WebResponse<IList<RejectItem>>
    {
    }
}
