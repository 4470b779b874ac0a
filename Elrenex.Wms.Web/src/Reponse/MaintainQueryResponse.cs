/*
 * Fixes the WebResponse payload type to a list of Maintain records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class MaintainQueryResponse : WebResponse<IList<Maintain>>
    {
    }
}
