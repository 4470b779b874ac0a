/*
 * Fixes the WebPageResponse element type to Container under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchContainerResponse : WebPageResponse<Container>
    {
    }
}
