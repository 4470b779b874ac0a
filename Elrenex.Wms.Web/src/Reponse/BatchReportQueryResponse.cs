/*
 * Fixes the WebResponse payload type to a list of BatchReport records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class BatchReportQueryResponse : WebResponse<IList<BatchReport>>
    {
    }
}
