/*
 * Fixes the WebResponse payload type to a list of Role records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryRoleResponse : WebResponse<IList<Role>>
    {
    }
}
