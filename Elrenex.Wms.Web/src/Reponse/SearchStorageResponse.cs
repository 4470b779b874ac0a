/*
 * A paged search response whose entries are Storage records.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchStorageResponse : WebPageResponse<Storage>
    { }
}
