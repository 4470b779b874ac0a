/*
 * Fixes the WebPageResponse element type to BatchAdjust under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchBatchAdjustResponse : WebPageResponse<BatchAdjust>
    {
    }
}
