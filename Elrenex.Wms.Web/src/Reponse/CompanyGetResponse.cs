/*
 * Fixes the WebResponse payload type to a single Company value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class CompanyGetResponse : WebResponse<Company>
    {
    }
}
