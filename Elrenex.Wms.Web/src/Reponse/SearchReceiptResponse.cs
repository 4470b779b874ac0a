/*
 * Fixes the WebPageResponse element type to Receipt under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchReceiptResponse : WebPageResponse<Receipt>
    {
    }
}
