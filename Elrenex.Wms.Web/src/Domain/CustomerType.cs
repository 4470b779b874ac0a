/*
 * Three values numbered by default: Customer is 0, Supplier 1, Both 2.
 */
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 往来单位类型（Customer.Type）
    /// </summary>
    public enum CustomerType
    {
        Customer,
        Supplier,
        Both
    }
}
