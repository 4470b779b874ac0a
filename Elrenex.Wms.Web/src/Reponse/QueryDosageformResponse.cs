/*
 * Fixes the WebResponse payload type to a list of Dosageform records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryDosageformResponse : WebResponse<IList<Dosageform>>
    {
    }
}
