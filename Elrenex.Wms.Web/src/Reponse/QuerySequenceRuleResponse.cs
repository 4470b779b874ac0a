/*
 * Fixes the WebResponse payload type to a list of SequenceRule records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QuerySequenceRuleResponse : WebResponse<IList<SequenceRule>>
    {
    }
}
