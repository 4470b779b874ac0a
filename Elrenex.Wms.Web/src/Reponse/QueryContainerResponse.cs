/*
 * Fixes the WebResponse payload type to a list of Container records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryContainerResponse : WebResponse<IList<Container>>
    {
    }
}
