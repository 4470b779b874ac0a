/*
 * Fixes the WebResponse payload type to a list of Config records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class ConfigQueryResponse : WebResponse<IList<Config>>
    {
    }
}
