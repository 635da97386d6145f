/*
 * Runs per-control validation checks, keyed by control name, to decide whether a form's input is
 * acceptable. The constructor walks the form's control tree once into a name lookup table. Each
 * typed registration wraps a check in a closure that reads the control's current value, converts
 * it, passes the returned message to an error provider, and reports success when that message is
 * empty. ValidateForm runs each registered closure whose control passes the constraint filter, and
 * turns the caught exception types into a false result.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils {
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class FormValidator {
        /// <summary>
        /// Maps Name to leaf control and is filled only in the constructor, so GetControlByName
        /// returns null for any name not found during that walk.
        /// </summary>
        private Hashtable controlsHashtable;
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each control name can hold only one
        /// validator.
        /// </summary>
        private Dictionary<string, Validator> validators;

        public FormValidator(UserControl form) {
            this.controlsHashtable = new Hashtable();
            this.validators = new Dictionary<string, Validator>();
            this.CreateControlsHashtable(form.Controls);
        }

        public void RegisterValidator(Control widget, Validator validator) {
            this.validators.Add(widget.Name, validator);
        }

        /// <summary>
        /// The message goes to the error provider whether or not it is empty, and only a null or
        /// empty message counts as valid.
        /// </summary>
        private bool HandleValidation<Param>(Param value, Func<Param, string> validator, PriraVikErrorProvider errorProvider, Control widget) {
            string text = validator(value);
            errorProvider.SetError(widget, text);
            return string.IsNullOrEmpty(text);
        }

        public void RegisterValidator<T>(PriraVikNumberTextBox widget, Func<T, string> validator, PriraVikErrorProvider errorProvider) {
            this.validators.Add(widget.Name, delegate () {
                T arg = default(T);
                // Conversion happens each time validation runs, not at registration, so a value
                // that cannot become T throws then.
                arg = (T)Convert.ChangeType(widget.Value, typeof(T));
                return this.HandleValidation<T>(arg, validator, errorProvider, widget);
            });
        }

        public void RegisterValidator<T>(TextBox widget, Func<T, string> validator, PriraVikErrorProvider errorProvider, bool bNeedTrim) {
            this.validators.Add(widget.Name, delegate () {
                T arg = default(T);
                // With trimming, "  42 " becomes "42" before conversion, so padding does not fail
                // a numeric T.
                if (bNeedTrim) {
                    arg = (T)Convert.ChangeType(widget.Text.Trim(), typeof(T));
                } else {
                    arg = (T)Convert.ChangeType(widget.Text, typeof(T));
                }
                return this.HandleValidation<T>(arg, validator, errorProvider, widget);
            });
        }

        public void RegisterValidator<T>(PriraVikComboBox widget, Func<T, string> validator, PriraVikErrorProvider errorProvider) {
            this.validators.Add(widget.Name, delegate () {
                T arg = default(T);
                // A string T receives the displayed text, and any other T receives the selected
                // index converted to T.
                if (typeof(T) == typeof(string)) {
                    arg = (T)Convert.ChangeType(widget.Text, typeof(T));
                } else {
                    arg = (T)Convert.ChangeType(widget.SelectedIndex, typeof(T));
                }
                return this.HandleValidation<T>(arg, validator, errorProvider, widget);
            });
        }

        /// <summary>
        /// A control with no registered validator counts as valid.
        /// </summary>
        public bool ValidateControl(Control widget) {
            if (this.validators.ContainsKey(widget.Name)) {
                return this.validators[widget.Name]();
            }
            return true;
        }

        public bool ValidateForm(ValidationConstraints validationConstraints) {
            try {
                bool flag = true;
                // The loop keeps going after a failure, so every applicable check runs and sets
                // its message in a single pass.
                foreach (KeyValuePair<string, Validator> pair in this.validators) {
                    // NeedValidate runs first, and the check itself is called only when it returns
                    // true. A name missing from the table yields null, and the resulting
                    // NullReferenceException is caught below.
                    if (NeedValidate(this.GetControlByName(pair.Key), validationConstraints) && !pair.Value()) {
                        flag = false;
                    }
                }
                return flag;
            } catch (NullReferenceException exception) {
                Controller.GetInstance().HandleException(exception);
                return false;
            } catch (PriraVikException exception2) {
                Controller.GetInstance().HandleException(exception2);
                return false;
            } catch (FormatException exception3) {
                Controller.GetInstance().HandleException(exception3);
                return false;
            }
        }

        /// <summary>
        /// DataGridView instances and childless controls are stored, while other containers are
        /// only searched recursively. For a repeated name, the first control found is kept.
        /// </summary>
        private void CreateControlsHashtable(Control.ControlCollection controlCollection) {
            foreach (Control control in controlCollection) {
                if ((control is DataGridView) || (control.Controls.Count == 0)) {
                    if (!this.controlsHashtable.Contains(control.Name)) {
                        this.controlsHashtable.Add(control.Name, control);
                    }
                } else {
                    this.CreateControlsHashtable(control.Controls);
                }
            }
        }

        private Control GetControlByName(string name) {
            return (this.controlsHashtable[name] as Control);
        }

        /// <summary>
        /// Each flag set in the constraints can exclude the control. After that, a combo box whose
        /// Mandatory has a value uses it, so Mandatory set to false skips an enabled, visible box.
        /// </summary>
        private static bool NeedValidate(Control widget, ValidationConstraints validationConstraints) {
            if (((validationConstraints & ValidationConstraints.Enabled) == ValidationConstraints.Enabled) && !widget.Enabled) {
                return false;
            }
            if (((validationConstraints & ValidationConstraints.TabStop) == ValidationConstraints.TabStop) && !widget.TabStop) {
                return false;
            }
            if (((validationConstraints & ValidationConstraints.Visible) == ValidationConstraints.Visible) && !widget.Visible) {
                return false;
            }
            if (widget is PriraVikComboBox) {
                PriraVikComboBox box = widget as PriraVikComboBox;
                if (box.Mandatory.HasValue) {
                    return box.Mandatory.Value;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the control's value is acceptable.
        /// </summary>
        public delegate bool Validator();
    }
}
