/*
 * Fixes the WebResponse payload type to a list of Customer records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryCustomerResponse : WebResponse<IList<Customer>>
    {
    }
}
