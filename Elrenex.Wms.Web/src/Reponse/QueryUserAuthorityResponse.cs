/*
 * Fixes the WebResponse payload type to a plain list of strings.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryUserAuthorityResponse : WebResponse<IList<string>>
    {
    }
}
