// Stand-in for DevExpress DXErrorProvider: Validate runs the control's rule and raises ValidationFailed; no error icons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorMode { Default, OnValidation }

    /// <summary>
    /// Only the blank checks exist here. DevExpress also offers comparison operators such as Equals
    /// and Between, which this stub lacks.
    /// </summary>
    public enum ConditionOperator { None, IsBlank, IsNotBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }

        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value is DBNull || string.IsNullOrWhiteSpace(value.ToString());
            if (ConditionOperator == ConditionOperator.IsNotBlank)
                return !blank;
            if (ConditionOperator == ConditionOperator.IsBlank)
                return blank;
            return true;
        }
    }

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control invalidControl, string errorText)
        {
            InvalidControl = invalidControl;
            ErrorText = errorText;
        }

        public Control InvalidControl { get; private set; }
        public string ErrorText { get; set; }
    }

    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);

    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();

        public DXValidationProvider()
        {
            ValidateHiddenControls = true;
        }

        public DXValidationProvider(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// ErrorMode and IconAlignment are stored but never read.
        /// </summary>
        public ErrorMode ErrorMode { get; set; }
        public ContentAlignment IconAlignment { get; set; }
        public bool ValidateHiddenControls { get; set; }

        public event ValidationFailedEventHandler ValidationFailed;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rule == null)
                rules.Remove(control);
            else
                rules[control] = rule;
        }

        // True when the control has no rule, is hidden and hidden controls are not validated, or passes its rule.
        public bool Validate(Control control)
        {
            ValidationRuleBase rule;
            if (!rules.TryGetValue(control, out rule))
                return true;
            if (!ValidateHiddenControls && !control.Visible)
                return true;
            BaseEdit edit = control as BaseEdit;
            if (rule.Validate(control, edit != null ? edit.EditValue : control.Text))
                return true;
            if (ValidationFailed != null)
                ValidationFailed(this, new ValidationFailedEventArgs(control, rule.ErrorText));
            return false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
