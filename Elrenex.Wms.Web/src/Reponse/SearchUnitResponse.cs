/*
 * A paged search response whose entries are Unit records.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchUnitResponse : WebPageResponse<Unit>
    { }
}
