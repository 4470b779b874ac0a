/*
 * Fixes the WebResponse payload type to a list of Authorization records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class AuthorizeAuthorizationResponse : WebResponse<IList<Authorization>>
    {
    }
}
