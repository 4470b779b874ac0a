/*
 * Fixes the WebResponse payload type to a list of Authority records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryAuthorityResponse : WebResponse<IList<Authority>>
    {
    }
}
