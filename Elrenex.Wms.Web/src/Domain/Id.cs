/*
 * Adds no members; equality and hashing come from the inherited ModelBase Id comparison.
 */
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    public class Id : ModelBase
    {
    }
}
