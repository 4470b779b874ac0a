/*
 * A paged search response whose entries are Customer records.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchCustomerResponse : WebPageResponse<Customer>
    { }
}
