/*
 * Fixes the WebPageResponse element type to PrintTemplate under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchPrintTemplateResponse : WebPageResponse<PrintTemplate>
    {
    }
}
