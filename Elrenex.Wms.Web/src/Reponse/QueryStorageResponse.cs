/*
 * Fixes the WebResponse payload type to a list of Storage records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryStorageResponse : WebResponse<IList<Storage>>
    {
    }
}
