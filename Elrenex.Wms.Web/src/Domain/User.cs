/*
 * Holds a user record with name, code, login name, contact details, role names and audit fields;
 * ToString prefers the display name, so a user shows by name wherever it is turned into text.
 */
using System;

namespace Elrenex.Wms.Web.Domain
{
    public class User : ModelBase
    {
        public User()
        {
        }

        public string Name { get; set; }

        public string Code { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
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

        public User Clone()
        {
            return (User)this.MemberwiseClone();
        }
        /// <summary>
        /// Role names are held as one string, not as a list.
        /// </summary>
        public string RoleNames { get; set; }
        /// <summary>
        /// Example: Name "Admin" gives "Admin"; a Name that is null or "" falls back to the base
        /// class's ToString.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.Name))
            {
                return this.Name;
            }
            else
                return   base.ToString();
        }
    }
}
