/*
 * Fixes the WebResponse payload type to a single PrintTemplateData value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class GetPrintTemplateDataResponse : WebResponse<PrintTemplateData>
    {
    }
}
