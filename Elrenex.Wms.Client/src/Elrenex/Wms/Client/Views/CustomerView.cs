/*
 * Editor for one customer or supplier: ten fields in a two-column grid on a panel, all bound
 * through one binding source, sit above a read-only grid of the customer's attachments. On load,
 * the given Customer or a new one is bound, and its attachments are fetched when it has an Id.
 * Save-and-new validates the required fields, then sends a create request when the Id is empty and
 * an update otherwise. On success it binds a fresh Customer of the same type. Attachments can be
 * opened only for a customer that has an Id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Models;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 客户：一个客户（或供应商）的资料及其附件，在 CustomersView、SuppliersView 中添加和修改时打开
    /// </summary>
    public class CustomerView : XtraUserControl
    {
        /// <summary>
        /// The binding source is typed by Customer so bindings can be made in the constructor
        /// before any object is bound; Initialize later puts real instances in place.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource { DataSource = typeof(Customer) };
        private readonly DXValidationProvider dxValidationProvider = new DXValidationProvider();
        private readonly AlertControl alertControl = new AlertControl { AutoFormDelay = 3000, FormLocation = AlertFormLocation.Bottom, ShowPinButton = false, AllowHotTrack = false };
        private readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 45, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        private readonly PanelControl panelFields = new PanelControl { Dock = DockStyle.Top, Height = 200, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        private readonly SimpleButton btnSaveAndNew = new SimpleButton { Text = "保存并新增(&N)", Location = new Point(9, 10), Size = new Size(110, 26) };
        private readonly SimpleButton btnAnnex = new SimpleButton { Text = "查看附件(&V)", Location = new Point(125, 10), Size = new Size(100, 26) };
        private readonly LookUpEdit lueType = new LookUpEdit { Name = "lueType" };
        private readonly TextEdit txtCode = new TextEdit { Name = "txtCode" };
        private readonly TextEdit txtName = new TextEdit { Name = "txtName" };
        private readonly TextEdit txtMnemocode = new TextEdit { Name = "txtMnemocode" };
        private readonly TextEdit txtLiaison = new TextEdit { Name = "txtLiaison" };
        private readonly TextEdit txtTel = new TextEdit { Name = "txtTel" };
        private readonly TextEdit txtFax = new TextEdit { Name = "txtFax" };
        private readonly TextEdit txtEmail = new TextEdit { Name = "txtEmail" };
        private readonly TextEdit txtAddress = new TextEdit { Name = "txtAddress" };
        private readonly MemoEdit txtRemark = new MemoEdit { Name = "txtRemark" };
        private readonly GridControlEx gcAnnex = new GridControlEx { Dock = DockStyle.Fill };
        private readonly GridView gvAnnex = new GridView();
        /// <summary>
        /// Counts the fields placed so far; Place uses it to pick each field's column and row.
        /// </summary>
        private int count;

        public CustomerView()
        {
            // The lookup shows Name and writes Value, the int of the CustomerType member, into
            // Customer.Type.
            lueType.Properties.DataSource = new List<NameCodeValue>
            {
                new NameCodeValue((int)CustomerType.Customer, "customer", "客户"),
                new NameCodeValue((int)CustomerType.Supplier, "supplier", "供应商"),
                new NameCodeValue((int)CustomerType.Both, "both", "客户/供应商"),
            };
            lueType.Properties.DisplayMember = "Name";
            lueType.Properties.ValueMember = "Value";
            lueType.Properties.ShowHeader = false;
            Place("类型", "Type", lueType, true);
            Place("编码", "Code", txtCode, true);
            Place("名称", "Name", txtName, true);
            Place("助记码", "Mnemocode", txtMnemocode, false);
            Place("联系人", "Liaison", txtLiaison, false);
            Place("电话", "Tel", txtTel, false);
            Place("传真", "Fax", txtFax, false);
            Place("邮箱", "Email", txtEmail, false);
            Place("地址", "Address", txtAddress, false);
            Place("备注", "Remark", txtRemark, false);

            gcAnnex.MainView = gvAnnex;
            gcAnnex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAnnex });
            gvAnnex.GridControl = gcAnnex;
            gvAnnex.OptionsBehavior.Editable = false;
            gvAnnex.OptionsView.ShowGroupPanel = false;
            gvAnnex.Columns.Add(new GridColumn { Caption = "名称", FieldName = "Name", Width = 300, Visible = true, VisibleIndex = 0 });
            gvAnnex.Columns.Add(new GridColumn { Caption = "类型", FieldName = "Type", Width = 100, Visible = true, VisibleIndex = 1 });
            gvAnnex.Columns.Add(new GridColumn { Caption = "大小", FieldName = "Size", Width = 100, Visible = true, VisibleIndex = 2 });
            // A double-click on any attachment row opens the customer's attachment dialog; the
            // clicked row itself is not passed on.
            gvAnnex.DoubleClick += (s, e) => ShowAnnex();

            panelTop.Controls.AddRange(new Control[] { btnSaveAndNew, btnAnnex });
            // Docking follows the reverse of adding order. panelTop, added last, takes the top
            // edge, panelFields sits under it, and the fill grid takes the remaining space.
            Controls.Add(gcAnnex);
            Controls.Add(panelFields);
            Controls.Add(panelTop);
            btnSaveAndNew.Click += btnSaveAndNew_Click;
            btnAnnex.Click += (s, e) => ShowAnnex();
        }

        /// <summary>
        /// 修改这个客户；没有 Id 时新建
        /// </summary>
        public CustomerView(Customer customer) : this()
        {
            Customer = customer;
        }

        /// <summary>
        /// This property is read only in OnLoad. Objects that Initialize binds later, such as the
        /// fresh customer after save-and-new, do not update it.
        /// </summary>
        public Customer Customer { get; set; }

        private void Place(string caption, string field, BaseEdit edit, bool required)
        {
            // Fields alternate between two columns: even counts go to x 20 and odd counts to x
            // 410, and each pair shares a row 32 pixels below the last. Example: the fifth field
            // (count 4) lands at left 20, top 10 + 2 × 32 = 74; the tenth (count 9) lands at left
            // 410, top 138.
            var left = 20 + (count % 2) * 390;
            var top = 10 + (count / 2) * 32;
            count++;
            // Required captions get a red asterisk, which displays because the label allows HTML
            // strings.
            panelFields.Controls.Add(new LabelControl { AllowHtmlString = true, Location = new Point(left, top + 4), Text = required ? caption + "<color=red>*</color>" : caption });
            edit.Location = new Point(left + 90, top);
            edit.Size = new Size(270, 24);
            edit.EnterMoveNextControl = true;
            edit.DataBindings.Add(new Binding("EditValue", bindingSource, field, true));
            if (required)
            {
                // The validation message uses the plain caption, without the asterisk markup.
                dxValidationProvider.SetValidationRule(edit, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = caption + "不能为空" });
            }
            panelFields.Controls.Add(edit);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The add or edit authority is chosen by whether the customer has an Id. The button
            // keeps that state even after save-and-new binds a new customer, because this runs
            // only on load.
            btnSaveAndNew.Enabled = WmsAppliction.Current.HasAuthority(string.IsNullOrEmpty(Customer?.Id) ? "bd.customer.add" : "bd.customer.edit");
            // A null Customer is treated as adding a new one.
            Initialize(Customer ?? new Customer());
        }

        private async void Initialize(Customer customer)
        {
            bindingSource.DataSource = customer;
            // Old attachments are cleared first, so the previous list does not stay on screen
            // while the request runs or when a new customer has none to fetch.
            gcAnnex.DataSource = null;
            if (!string.IsNullOrEmpty(customer.Id))
            {
                var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryCustomerAnnexRequest { CustomerId = customer.Id });
                // A failed request leaves the attachment grid empty and shows no message.
                if (response.IsSuccess())
                {
                    gcAnnex.DataSource = response.Data;
                }
            }
        }

        private void ShowAnnex()
        {
            // Only a saved customer, meaning one with an Id, can open attachments; the dialog
            // receives just that Id.
            if (bindingSource.DataSource is Customer customer && !string.IsNullOrEmpty(customer.Id))
            {
                using (var frm = new frmViewCustomerAnnex { CustomerId = customer.Id })
                {
                    frm.ShowDialog(this.ParentForm);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "请先保存客户资料！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private async void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            if (await SaveAsync())
            {
                // 保存后换成新客户，沿用当前的类型
                Initialize(new Customer { Type = ((Customer)bindingSource.DataSource).Type });
            }
        }

        private async Task<bool> SaveAsync()
        {
            // Validation runs first. If the data source is not a Customer, the save also fails.
            if (!dxValidationProvider.Validate() || !(bindingSource.DataSource is Customer customer))
            {
                return false;
            }
            var client = this.GetService<IWebClient>();
            WebResponse response;
            // An empty Id means the record has never been saved, so it is created; otherwise it is
            // updated by Id. Both requests carry the same ten fields, and the update adds the Id.
            if (string.IsNullOrEmpty(customer.Id))
            {
                response = await client.ExecuteAsync(new CreateCustomerRequest
                {
                    Type = customer.Type,
                    Code = customer.Code,
                    Name = customer.Name,
                    Mnemocode = customer.Mnemocode,
                    Liaison = customer.Liaison,
                    Tel = customer.Tel,
                    Fax = customer.Fax,
                    Email = customer.Email,
                    Address = customer.Address,
                    Remark = customer.Remark
                });
            }
            else
            {
                response = await client.ExecuteAsync(new UpdateCustomerRequest
                {
                    Id = customer.Id,
                    Type = customer.Type,
                    Code = customer.Code,
                    Name = customer.Name,
                    Mnemocode = customer.Mnemocode,
                    Liaison = customer.Liaison,
                    Tel = customer.Tel,
                    Fax = customer.Fax,
                    Email = customer.Email,
                    Address = customer.Address,
                    Remark = customer.Remark
                });
            }
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(ParentForm, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
            // The boolean result lets save-and-new decide whether to reset the form.
            return response.IsSuccess();
        }
    }
}
