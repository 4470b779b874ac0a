/*
 * Edits a single Unit in a dialog. The Unit property, or a new Unit if it is null, is bound to the
 * designer's binding source. Both save buttons first check that name and code are not blank, then
 * create or update the Unit through the web client. Which call is used depends on whether the Unit
 * already has an Id. Save closes the dialog on success, while Save-and-new keeps it open for
 * another entry.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Forms;
using DevExpress.XtraBars.Alerter;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

public partial class frmUnit : XtraForm
{

    public frmUnit()
    {
        InitializeComponent();
    }

    public Unit Unit { get; set; }
    /// <summary>
    /// Lets the caller tell, after the dialog closes, whether at least one save succeeded, so it
    /// knows to reload its list.
    /// </summary>
    public bool IsChanged { get; private set; }
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        this.Initialize(Unit);
    }

    private void Initialize(Unit unit)
    {
        // A fresh Unit has an empty Id, so SaveAsync sends it down the create path.
        bindingSource.DataSource = unit ?? new Unit();
    }
    private async void btnSave_Click(object sender, EventArgs e)
    {
        if (dxValidationProvider.Validate())
        {
            var result = await SaveAsync(bindingSource.DataSource as Unit);
            if (result)
            {
                IsChanged = true;
                this.Close();
            }
        }
     }

    private async Task<bool> SaveAsync(Unit unit)
    {
        // A null or empty Id means the record has not been stored yet.
        if (string.IsNullOrEmpty(unit.Id))
        {
            return await AddAsync(unit);
        }
        else
        {
            return await UpdateAsync(unit);
        }
    }

    private async void SaveAndNew()
    {
        if (!dxValidationProvider.Validate())
        {
            return;
        }
        var result = await SaveAsync(bindingSource.DataSource as Unit);
        if (result)
        {
            // Swapping in a blank Unit clears the editors. IsChanged stays true even if the next
            // entry is cancelled.
            bindingSource.DataSource = new Unit();
            IsChanged = true;
        }
    }

    private async Task<bool> UpdateAsync(Unit unit)
    {
        var client = this.GetService<IWebClient>();
        var request = new UpdateUnitRequest
        {
            Id = unit.Id,
            Code = unit.Code,
            Name = unit.Name,
            Remark = unit.Remark
        };
        var response = await client.ExecuteAsync(request);
        if (response.IsSuccess())
        {
            alertControl.ShowSuccess(this, "提示", "保存成功");
        }
        else
        {
            alertControl.ShowError(this, "提示", response.Msg);
        }
        // Both branches have already shown an alert, so callers only act on the returned flag.
        return response.IsSuccess();
    }
    private async Task<bool> AddAsync(Unit unit)
    {
        var client = this.GetService<IWebClient>();
        var request = new CreateUnitRequest()
        {
            Code = unit.Code,
            Name = unit.Name,
            Remark = unit.Remark
        };
        var response = await client.ExecuteAsync(request);
        if (response.IsSuccess())
        {
            alertControl.ShowSuccess(this, "提示", "保存成功");
        }
        else
        {
            alertControl.ShowError(this, "提示", response.Msg);
        }
        return response.IsSuccess();
    }
    private void btnSaveAndAdd_Click(object sender, EventArgs e)
    {
        this.SaveAndNew();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
}
