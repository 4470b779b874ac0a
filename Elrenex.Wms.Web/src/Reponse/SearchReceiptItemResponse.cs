/*
 * Fixes the WebPageResponse element type to ReceiptItem under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchReceiptItemResponse : WebPageResponse<ReceiptItem>
    {
    }
}
