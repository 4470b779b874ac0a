/*
 * Fixes the WebResponse payload type to a single Config value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class ConfigGetResponse : WebResponse<Config>
    {
    }
}
