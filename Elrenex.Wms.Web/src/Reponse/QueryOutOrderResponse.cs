/*
 * Fixes the WebResponse payload type to a list of OutOrder records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryOutOrderResponse : WebResponse<IList<OutOrder>>
    {
    }
}
