/*
 * Fixes the WebResponse payload type to a list of Dict records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryDictResponse : WebResponse<IList<Dict>>
    {
    }
}
