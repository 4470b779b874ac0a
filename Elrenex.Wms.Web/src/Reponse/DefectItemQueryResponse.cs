/*
 * Fixes the WebResponse payload type to a list of DefectItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class DefectItemQueryResponse : WebResponse<IList<DefectItem>>
    {
    }
}
