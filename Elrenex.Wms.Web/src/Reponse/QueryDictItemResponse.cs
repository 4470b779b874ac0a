/*
 * Fixes the WebResponse payload type to a list of DictItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryDictItemResponse : WebResponse<IList<DictItem>>
    {
    }
}
