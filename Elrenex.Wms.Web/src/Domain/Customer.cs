using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Customer record. Documents refer to it by CustomerId and also keep their own copies of its
    /// name and code.
    /// </summary>
    public class Customer : ModelBase
    {
        public Customer()
        {
        }
        public int Type { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// 助记符
        /// </summary>
        public string Mnemocode { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Liaison { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        ///地址
        /// </summary>
        public string Address { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }

        /// <summary>
        /// Shallow copy of strings, an int and nullable dates.
        /// </summary>
        public Customer Clone()
        {
            return (Customer)this.MemberwiseClone();
        }
    }
}
