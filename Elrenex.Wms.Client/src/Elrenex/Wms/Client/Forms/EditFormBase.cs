/*
 * Generic edit dialog. Subclass constructors call the Add methods, which place labelled editors on
 * a grid and bind each one to a property of T through a single BindingSource. OnLoad fills each
 * lookup's options in the order they were added, then binds the object from LoadAsync, or a new T
 * when that is null. Saving validates the required rules, passes the bound object to the
 * subclass's SaveAsync and shows the result in an alert. Save closes on success, Save-and-add
 * binds a fresh T, and either one sets IsChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 编辑对话框：与 frmUnit 的做法相同（bindingSource、必填校验、保存/保存并新增/取消），
    /// 子类给出字段和保存请求（没有 Id 的新建，否则修改）。
    /// </summary>
    public abstract class EditFormBase<T> : XtraForm where T : class, new()
    {
        /// <summary>
        /// Slot size in pixels: each slot is ColumnWidth wide, with the label at its left and a
        /// 270-wide editor 90 pixels in; rows sit RowHeight apart.
        /// </summary>
        private const int RowHeight = 32;
        private const int ColumnWidth = 390;

        protected readonly BindingSource bindingSource = new BindingSource { DataSource = typeof(T) };
        protected readonly DXValidationProvider dxValidationProvider = new DXValidationProvider();
        protected readonly AlertControl alertControl = new AlertControl { AutoFormDelay = 3000, FormLocation = AlertFormLocation.Bottom, ShowPinButton = false, AllowHotTrack = false };
        protected readonly SimpleButton btnSave = new SimpleButton { Name = "btnSave", Text = "保存(&S)", Size = new Size(90, 24) };
        protected readonly SimpleButton btnSaveAndAdd = new SimpleButton { Name = "btnSaveAndAdd", Text = "保存并新增(&A)", Size = new Size(100, 24) };
        protected readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消(&C)", Size = new Size(90, 24), DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Option loaders from AddLookUp, held until OnLoad supplies the web client.
        /// </summary>
        private readonly List<Func<IWebClient, Task>> lookUps = new List<Func<IWebClient, Task>>();
        private readonly int columns;
        private int count;

        protected EditFormBase(string caption, int columns = 1)
        {
            this.columns = columns;
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { btnSave, btnSaveAndAdd, btnCancel });
            btnSave.Click += btnSave_Click;
            btnSaveAndAdd.Click += btnSaveAndAdd_Click;
            btnCancel.Click += (s, e) => this.Close();
        }

        /// <summary>
        /// 要编辑的记录，null 为新建
        /// </summary>
        public T Record { get; set; }

        public bool IsChanged { get; private set; }

        /// <summary>
        /// 新建或修改这条记录
        /// </summary>
        protected abstract Task<WebResponse> SaveAsync(IWebClient client, T record);

        /// <summary>
        /// 打开时读取要编辑的记录（默认用传入的记录）
        /// </summary>
        protected virtual Task<T> LoadAsync(IWebClient client, T record)
        {
            return Task.FromResult(record);
        }

        protected TextEdit AddText(string caption, string field, bool required = false, int maxLength = 50)
        {
            var edit = new TextEdit { Name = "txt" + field };
            edit.Properties.MaxLength = maxLength;
            return Place(caption, field, edit, required);
        }

        protected MemoEdit AddMemo(string caption, string field)
        {
            var edit = new MemoEdit { Name = "txt" + field };
            edit.Properties.MaxLength = 500;
            return Place(caption, field, edit, false);
        }

        protected SpinEdit AddSpin(string caption, string field, bool required = false)
        {
            var edit = Place(caption, field, new SpinEdit { Name = "spn" + field }, required);
            // 数值写回 int?、decimal? 等字段时按字段的类型转换
            edit.DataBindings[0].Parse += (s, e) =>
            {
                if (e.Value != null && !(e.Value is DBNull))
                {
                    // Convert.ChangeType cannot target a Nullable type directly, so the underlying
                    // type is used: a SpinEdit decimal 5 bound to an int? field becomes int 5.
                    // Null and DBNull pass through unchanged.
                    e.Value = Convert.ChangeType(e.Value, Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType);
                }
            };
            return edit;
        }

        protected CheckEdit AddCheck(string caption, string field)
        {
            var edit = new CheckEdit { Name = "chk" + field, Text = caption };
            // A CheckEdit binds Checked rather than EditValue and writes back on each toggle.
            // Place is given a null field so it does not add a second binding.
            edit.DataBindings.Add(new Binding("Checked", bindingSource, field, true, DataSourceUpdateMode.OnPropertyChanged));
            return Place(caption, null, edit, false);
        }

        /// <summary>
        /// 下拉选择（显示 displayMember，取值 Id），打开时由 load 取得选项
        /// </summary>
        protected LookUpEdit AddLookUp(string caption, string field, Func<IWebClient, Task<IEnumerable>> load, bool required = false, string displayMember = "Name")
        {
            var edit = new LookUpEdit { Name = "lue" + field };
            edit.Properties.DisplayMember = displayMember;
            edit.Properties.ValueMember = "Id";
            edit.Properties.NullText = "";
            edit.Properties.ShowHeader = false;
            // The loader is only captured here; OnLoad runs it and sets the drop-down's rows,
            // whose Id becomes the bound value.
            lookUps.Add(async client => edit.Properties.DataSource = await load(client));
            return Place(caption, field, edit, required);
        }

        private TEdit Place<TEdit>(string caption, string field, TEdit edit, bool required) where TEdit : BaseEdit
        {
            // Slots fill left to right, then down: with two columns, the fourth editor (count 3)
            // lands in column 1, row 1, at left 410 and top 52.
            var left = 20 + (count % columns) * ColumnWidth;
            var top = 20 + (count / columns) * RowHeight;
            count++;
            var label = new LabelControl { AllowHtmlString = true, Location = new Point(left, top + 4), Text = required ? caption + "<color=red>*</color>" : caption };
            edit.Location = new Point(left + 90, top);
            edit.Size = new Size(270, 24);
            edit.EnterMoveNextControl = true;
            if (field != null)
            {
                edit.DataBindings.Add(new Binding("EditValue", bindingSource, field, true));
            }
            if (required)
            {
                dxValidationProvider.SetValidationRule(edit, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = caption + "不能为空" });
            }
            // A CheckEdit shows the caption as its own text, so the separate label is not added.
            if (!(edit is CheckEdit))
            {
                Controls.Add(label);
            }
            Controls.Add(edit);
            // Buttons and client size are recomputed after every editor, so the form fits any
            // number of fields. For example, three editors in two columns make 2 rows, which puts
            // the buttons at top 94 and gives a client area of 790 by 138.
            var rows = (count + columns - 1) / columns;
            var buttonTop = 30 + rows * RowHeight;
            btnSave.Location = new Point(columns * ColumnWidth - 300, buttonTop);
            btnSaveAndAdd.Location = new Point(columns * ColumnWidth - 204, buttonTop);
            btnCancel.Location = new Point(columns * ColumnWidth - 98, buttonTop);
            ClientSize = new Size(columns * ColumnWidth + 10, buttonTop + 44);
            return edit;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var client = this.GetService<IWebClient>();
            // Lookups load one after another, and all of them finish before the record is bound,
            // so each drop-down already has its rows when the record's Ids arrive.
            foreach (var lookUp in lookUps)
            {
                await lookUp(client);
            }
            // A null from LoadAsync, as the default gives when Record is null for a new record,
            // binds an empty T so the editors always have an object to write into.
            bindingSource.DataSource = await LoadAsync(client, Record) ?? new T();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The && stops at failed validation, so no request is sent while a required field is
            // blank. When the save fails, the dialog stays open with the error alert showing.
            if (dxValidationProvider.Validate() && await SaveAsync())
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            if (dxValidationProvider.Validate() && await SaveAsync())
            {
                // 新记录没有 Id，下次保存为新建
                IsChanged = true;
                bindingSource.DataSource = new T();
            }
        }

        private async Task<bool> SaveAsync()
        {
            var response = await SaveAsync(this.GetService<IWebClient>(), (T)bindingSource.DataSource);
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
    }
}
