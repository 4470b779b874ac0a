/*
 * Fixes the WebPageResponse element type to WaveOrder under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchWaveOrderResponse : WebPageResponse<WaveOrder>
    {
    }
}
