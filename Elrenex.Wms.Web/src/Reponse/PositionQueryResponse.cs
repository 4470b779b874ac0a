/*
 * Fixes the WebResponse payload type to a list of Position records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class PositionQueryResponse : WebResponse<IList<Position>>
    {
    }
}
