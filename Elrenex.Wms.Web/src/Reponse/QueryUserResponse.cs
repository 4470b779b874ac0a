/*
 * Fixes the WebResponse payload type to a list of User records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryUserResponse : WebResponse<IList<User>>
    {
    }
}
