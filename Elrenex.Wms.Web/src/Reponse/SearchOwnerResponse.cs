/*
 * Fixes the WebPageResponse element type to Owner under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchOwnerResponse : WebPageResponse<Owner>
    {
    }
}
