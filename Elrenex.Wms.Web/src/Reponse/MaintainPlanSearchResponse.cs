/*
 * Fixes the WebPageResponse element type to MaintainPlan under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class MaintainPlanSearchResponse : WebPageResponse<MaintainPlan>
    {
    }
}
