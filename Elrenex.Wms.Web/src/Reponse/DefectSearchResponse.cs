/*
 * Fixes the WebPageResponse element type to Defect under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class DefectSearchResponse : WebPageResponse<Defect>
    {
    }
}
