/*
 * Fixes the WebResponse payload type to a list of BatchAdjustItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryBatchAdjustItemResponse : WebResponse<IList<BatchAdjustItem>>
    {
    }
}
