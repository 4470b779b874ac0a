/*
 * Fixes the WebPageResponse element type to Batch under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class BatchSearchResponse : WebPageResponse<Batch>
    {
    }
}
