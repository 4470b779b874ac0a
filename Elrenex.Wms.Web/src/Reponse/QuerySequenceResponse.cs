/*
 * Fixes the WebResponse payload type to a list of Sequence records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QuerySequenceResponse : WebResponse<IList<Sequence>>
    {
    }
}
