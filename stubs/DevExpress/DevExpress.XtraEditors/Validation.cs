// Stand-in for the DevExpress WinForms controls (not the maker's code): DXValidationProvider with condition rules, shown through an ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Only these five operators exist here, and None always passes; DevExpress's ConditionOperator
    /// also offers Between, Greater, Less, Contains, BeginsWith and others.
    /// </summary>
    public enum ConditionOperator
    {
        None,
        Equals,
        NotEquals,
        IsBlank,
        IsNotBlank
    }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "";

        public abstract bool Validate(Control control, object value);
    }

    public abstract class ValidationRule : ValidationRuleBase
    {
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }

        public object Value1 { get; set; }

        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value is DBNull || (value is string s && s.Trim().Length == 0);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank:
                    return !blank;
                case ConditionOperator.IsBlank:
                    return blank;
                case ConditionOperator.Equals:
                    return Equals(value, Value1);
                case ConditionOperator.NotEquals:
                    return !Equals(value, Value1);
                default:
                    return true;
            }
        }
    }

    // Validate() checks every control with a rule and shows the rule's ErrorText next to the failing ones.
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public DXValidationProvider()
        {
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public DXValidationProvider(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public bool ValidateHiddenControls { get; set; } = true;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null)
            {
                return;
            }
            if (rule == null)
            {
                rules.Remove(control);
                errorProvider.SetError(control, "");
                return;
            }
            if (!rules.ContainsKey(control) && control is BaseEdit edit)
            {
                edit.EditValueChanged += (s, e) => ClearIfValid(control);
            }
            rules[control] = rule;
        }

        public ValidationRuleBase GetValidationRule(Control control)
        {
            ValidationRuleBase rule;
            return control != null && rules.TryGetValue(control, out rule) ? rule : null;
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            errorProvider.SetIconAlignment(control, alignment);
        }

        /// <summary>
        /// No ValidationFailed or ValidationSucceeded events are raised here, unlike DevExpress.
        /// </summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (var control in rules.Keys)
            {
                if (!Validate(control))
                {
                    valid = false;
                }
            }
            return valid;
        }

        public bool Validate(Control control)
        {
            ValidationRuleBase rule;
            if (!rules.TryGetValue(control, out rule))
            {
                return true;
            }
            if (!ValidateHiddenControls && !control.Visible)
            {
                errorProvider.SetError(control, "");
                return true;
            }
            bool ok = rule.Validate(control, ValueOf(control));
            errorProvider.SetError(control, ok ? "" : rule.ErrorText ?? "");
            return ok;
        }

        public void RemoveControlError(Control control)
        {
            errorProvider.SetError(control, "");
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void ClearIfValid(Control control)
        {
            ValidationRuleBase rule;
            if (rules.TryGetValue(control, out rule) && errorProvider.GetError(control).Length > 0 && rule.Validate(control, ValueOf(control)))
            {
                errorProvider.SetError(control, "");
            }
        }

        private static object ValueOf(Control control)
        {
            return control is BaseEdit edit ? edit.EditValue : control.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                errorProvider.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
