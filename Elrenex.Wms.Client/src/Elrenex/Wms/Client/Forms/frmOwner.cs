/*
 * Defines the owner edit form by handing its captions and property names to the generic edit base
 * and by supplying the save step. The constructor registers eight single-line text fields and one
 * memo. SaveAsync turns the edited Owner into a create request when it has no Id, or into an
 * update request when it has one. It returns the server's response unchanged.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 货主
    /// </summary>
    public class frmOwner : EditFormBase<Owner>
    {
        /// <summary>
        /// Each call pairs a caption with an Owner property name given as a string. The compiler
        /// does not check these strings, so renaming a property means changing the matching string
        /// here by hand.
        /// </summary>
        public frmOwner() : base("货主")
        {
            AddText("编码", "Code", true);
            AddText("名称", "Name", true, 100);
            AddText("助记码", "Mnemocode");
            AddText("联系人", "Liaison");
            AddText("电话", "Tel");
            AddText("传真", "Fax");
            AddText("邮箱", "Email", false, 100);
            AddText("地址", "Address", false, 200);
            AddMemo("备注", "Remark");
        }

        /// <summary>
        /// Both requests copy the same nine fields. Only the update carries Id, so a null or empty
        /// Id always creates a new owner.
        /// </summary>
        protected override async Task<WebResponse> SaveAsync(IWebClient client, Owner owner)
        {
            if (string.IsNullOrEmpty(owner.Id))
            {
                return await client.ExecuteAsync(new CreateOwnerRequest
                {
                    Code = owner.Code,
                    Name = owner.Name,
                    Mnemocode = owner.Mnemocode,
                    Liaison = owner.Liaison,
                    Tel = owner.Tel,
                    Fax = owner.Fax,
                    Email = owner.Email,
                    Address = owner.Address,
                    Remark = owner.Remark
                });
            }
            return await client.ExecuteAsync(new UpdateOwnerRequest
            {
                Id = owner.Id,
                Code = owner.Code,
                Name = owner.Name,
                Mnemocode = owner.Mnemocode,
                Liaison = owner.Liaison,
                Tel = owner.Tel,
                Fax = owner.Fax,
                Email = owner.Email,
                Address = owner.Address,
                Remark = owner.Remark
            });
        }
    }
}
