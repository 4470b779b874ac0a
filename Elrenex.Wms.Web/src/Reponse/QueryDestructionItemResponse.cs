/*
 * Fixes the WebResponse payload type to a list of DestructionItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryDestructionItemResponse : WebResponse<IList<DestructionItem>>
    {
    }
}
