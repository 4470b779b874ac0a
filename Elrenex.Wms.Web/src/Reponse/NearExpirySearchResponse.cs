/*
 * Fixes the WebPageResponse element type to NearExpiry under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class NearExpirySearchResponse : WebPageResponse<NearExpiry>
    {
    }
}
