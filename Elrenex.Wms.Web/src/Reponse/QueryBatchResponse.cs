/*
 * Fixes the WebResponse payload type to a list of Batch records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryBatchResponse : WebResponse<IList<Batch>>
    {
    }
}
