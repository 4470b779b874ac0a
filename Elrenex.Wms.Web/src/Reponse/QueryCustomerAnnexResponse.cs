/*
 * Fixes the WebResponse payload type to a list of CustomerAnnex records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryCustomerAnnexResponse : WebResponse<IList<CustomerAnnex>>
    {
    }
}
