/*
 * Fixes the WebResponse payload type to a list of ReceiptItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryReceiptItemResponse : WebResponse<IList<ReceiptItem>>
    {
    }
}
