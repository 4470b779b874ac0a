/*
 * Fixes the WebResponse payload type to a list of Shipper records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class ShipperQueryResponse : WebResponse<IList<Shipper>>
    {
    }
}
