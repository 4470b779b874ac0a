/*
 * Fixes the WebResponse payload type to a list of NearExpiry records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class NearExpiryQueryResponse : WebResponse<IList<NearExpiry>>
    {
    }
}
