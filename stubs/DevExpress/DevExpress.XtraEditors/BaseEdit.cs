// Stand-in for the DevExpress WinForms controls (not the maker's code): base control classes and the editor base (EditValue, Properties).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }

    public class StyleController : Component, IStyleController
    {
        public StyleController()
        {
        }

        public StyleController(IContainer container)
        {
            container?.Add(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BaseControl : Control
    {
        /// <summary>
        /// StyleController is only stored: this stub never takes the controller's appearance,
        /// unlike DevExpress, where a control naming a style controller is drawn with that
        /// controller's appearance settings.
        /// </summary>
        public IStyleController StyleController { get; set; }

        /// <summary>
        /// SuperTip and ToolTip are only stored and never shown in this stub, unlike DevExpress,
        /// which displays them when the pointer rests on the control.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }

        public string ToolTip { get; set; }
    }

    // A control with an Appearance whose colours and font are applied to the control.
    public class BaseStyleControl : BaseControl
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public BaseStyleControl()
        {
            appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        protected virtual void ApplyAppearance()
        {
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
            {
                ForeColor = appearance.ForeColor;
            }
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
            {
                BackColor = appearance.BackColor;
            }
            if (appearance.Options.UseFont && appearance.Font != null)
            {
                Font = appearance.Font;
            }
            Invalidate();
        }
    }

    // An editor: a control showing an EditValue, configured by a RepositoryItem (Properties).
    // The editor itself takes no focus; focus goes to its inner control.
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : BaseControl
    {
        private RepositoryItem properties;
        private object editValue;
        private Control innerControl;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            // Mono's Binding shows a null field as DBNull and writes an empty value back as DBNull, which a string or
            // nullable field refuses, so focus could not leave an empty editor; .NET writes null there.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding binding)
                {
                    binding.DataSourceNullValue = null;
                    binding.Parse += (b, args) => args.Value = args.Value is DBNull ? null : args.Value;
                }
            };
        }

        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    AttachProperties(CreateRepositoryItem());
                }
                return properties;
            }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (ValuesSame(editValue, value))
                {
                    return;
                }
                editValue = value;
                UpdateDisplayText();
                OnEditValueChanged();
            }
        }

        public bool EnterMoveNextControl { get; set; }

        public object MenuManager { get; set; }

        public bool IsModified { get; set; }

        /// <summary>
        /// ErrorText is only stored; unlike DevExpress, this stub shows no error icon or hint
        /// beside the editor when it is set.
        /// </summary>
        public string ErrorText { get; set; }

        public event EventHandler EditValueChanged;

        // Uses the given settings (shared with the repository item), so its events fire for this editor.
        public void AttachProperties(RepositoryItem item)
        {
            if (properties != null)
            {
                properties.PropertiesChanged -= OnRepositoryItemChanged;
            }
            properties = item;
            properties.PropertiesChanged += OnRepositoryItemChanged;
            ApplyProperties();
        }

        /// <summary>
        /// SelectAll does nothing in this base class, whereas in DevExpress text editors it selects
        /// the whole text of the editor.
        /// </summary>
        public virtual void SelectAll()
        {
        }

        /// <summary>
        /// DoValidate always returns true here and runs no validation, unlike DevExpress, where it
        /// validates the current value, raises the editor's validating events and can return false.
        /// </summary>
        public virtual bool DoValidate()
        {
            return true;
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        // Shows the settings of Properties on the inner controls.
        protected virtual void ApplyProperties()
        {
        }

        // Shows the current EditValue as text.
        protected virtual void UpdateDisplayText()
        {
        }

        protected virtual void OnEditValueChanged()
        {
            IsModified = true;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties?.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        // Sets the value coming from user input without redrawing the text the user is typing.
        protected void SetEditValueFromInput(object value)
        {
            if (ValuesSame(editValue, value))
            {
                return;
            }
            editValue = value;
            OnEditValueChanged();
            WriteEditValueBindings();
        }

        // Writes user input through Binding("EditValue", ...) at once (Mono's ContainerControl.Validate does nothing).
        private void WriteEditValueBindings()
        {
            foreach (Binding binding in DataBindings)
            {
                if (binding.PropertyName == "EditValue" && binding.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                {
                    try
                    {
                        binding.WriteValue();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        // Equal values, also across number types and strings ("1." and 1m).
        internal static bool LooselyEqual(object a, object b)
        {
            if (ValuesSame(a, b))
            {
                return true;
            }
            if (a == null || b == null || a is DBNull || b is DBNull)
            {
                return false;
            }
            decimal x;
            decimal y;
            if (decimal.TryParse(a.ToString(), out x) && decimal.TryParse(b.ToString(), out y))
            {
                return x == y;
            }
            return a.ToString() == b.ToString();
        }

        internal static bool ValuesSame(object a, object b)
        {
            if (a == null || a is DBNull)
            {
                return b == null || b is DBNull;
            }
            return a.Equals(b) && (b == null || a.GetType() == b.GetType());
        }

        // The child that takes focus and keys for this editor.
        protected Control InnerControl
        {
            get { return innerControl; }
        }

        protected void SetInnerControl(Control control)
        {
            innerControl = control;
            control.KeyDown += (s, e) => OnKeyDown(e);
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            control.MouseDown += (s, e) => OnMouseDown(e);
            control.MouseUp += (s, e) => OnMouseUp(e);
            control.GotFocus += (s, e) => OnInnerGotFocus();
            control.LostFocus += (s, e) => OnInnerLostFocus();
            if (!Controls.Contains(control))
            {
                Controls.Add(control);
            }
        }

        protected virtual void OnInnerGotFocus()
        {
        }

        protected virtual void OnInnerLostFocus()
        {
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (innerControl != null && innerControl.CanFocus)
            {
                innerControl.Focus();
            }
        }

        public override bool Focused
        {
            get { return base.Focused || (innerControl != null && innerControl.Focused); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            properties?.RaiseKeyDown(this, e);
            if (!e.Handled)
            {
                OnEditorKeyDown(e);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            properties?.RaiseKeyUp(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            properties?.RaiseKeyPress(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties?.RaiseClick(this, e);
        }

        // Keys the editor itself handles after the handlers had their turn.
        protected virtual void OnEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control && EnterMoveNextControl)
            {
                var form = FindForm();
                if (form != null)
                {
                    form.SelectNextControl(innerControl ?? this, !e.Shift, true, true, true);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        private void OnRepositoryItemChanged(object sender, EventArgs e)
        {
            ApplyProperties();
            UpdateDisplayText();
        }
    }
}
