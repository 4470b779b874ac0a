/*
 * Fixes the WebPageResponse element type to UnPickWaveOrderItem under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchUnPickWaveOrderResponse : WebPageResponse<UnPickWaveOrderItem>
    {
    }
}
