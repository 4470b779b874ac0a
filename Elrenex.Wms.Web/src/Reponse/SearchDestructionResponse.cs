/*
 * Fixes the WebPageResponse element type to Destruction under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchDestructionResponse : WebPageResponse<Destruction>
    {
    }
}
