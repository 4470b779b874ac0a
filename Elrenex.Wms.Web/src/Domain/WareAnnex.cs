using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 附件
    /// </summary>
    public class WareAnnex : ModelBase
    {
        /// <summary>
        /// Size is a double whose unit is not fixed here. URL holds the stored path and FullURL the
        /// full form; both are kept separately, and neither is built from the other.
        /// </summary>
        public WareAnnex() { }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 大小
        /// </summary>
        public double Size { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public int Rowno { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string WareId { get; set; }
        /// <summary>
        /// 存储路径
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// 全路径
        /// </summary>
        public string FullURL { get; set; }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public WareAnnex Clone()
        {
            // Shallow copy; every field is a string or value type, so the clone is independent.
            return (WareAnnex)this.MemberwiseClone();
        } 
    }
}
