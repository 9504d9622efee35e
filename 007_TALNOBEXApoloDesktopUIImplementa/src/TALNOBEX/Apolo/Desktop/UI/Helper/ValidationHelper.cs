/*
 * Checks a container's controls for required input and returns a message keyed by each control
 * that fails. ValidateControls takes the controls marked to cause validation, orders them by
 * TabIndex, and looks up a public static method named "Validate" plus the control's runtime type
 * name. Controls with no such method are skipped, and only non-empty messages are stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Desktop.UI.Helper
{
    public static class ValidationHelper
    {
        public static Dictionary<Control, string> ValidateControls(Control containerToValidate)
        {
            var dicNotValidate = new Dictionary<Control, string>();
            containerToValidate.Controls.Where(c => c.CausesValidation == true, true).OrderBy(c => c.TabIndex).ToList().ForEach(c =>
            {
                // The lookup uses the exact type name, so a subclass of TextBox would look for a
                // method under its own name and be skipped.
                var method = typeof(ValidationHelper).GetMethod("Validate" + c.GetType().Name);

                if (method != null)
                {
                    var message = Convert.ToString(method.Invoke(c, new object[] { c }));
                    if (!string.IsNullOrEmpty(message))
                        dicNotValidate.Add(c, message);
                }
            });
            return dicNotValidate;
        }

        public static string ValidateTextBox(Control controlToValidate)
        {
            TextBox txb = controlToValidate as TextBox;

            if (string.IsNullOrEmpty(txb.Text.Trim()))
                return "Campo obrigatório.";
            return null;
        }


        public static string ValidateComboBox(Control controlToValidate)
        {
            ComboBox cb = controlToValidate as ComboBox;

            // Index 0 is the "Selecione..." placeholder that LoadSource inserts, and -1 means
            // nothing is selected, so both count as empty.
            if (cb.SelectedIndex <= 0)
                return "Campo obrigatório.";
            return null;
        }

        public static string ValidateDataGridView(Control controlToValidate)
        {
            DataGridView dgv = controlToValidate as DataGridView;

            if (dgv.DataSource == null || dgv.Rows.Count == 0)
                return "Informe ao menos um Bem Apreendido para salvar o Ofício.";
            return null;
        }

        public static string ValidateDateTimePicker(Control controlToValidate)
        {
            DateTimePicker dtp = controlToValidate as DateTimePicker;

            DateTime minDate = DateTime.ParseExact(@"01/01/1900", @"dd/MM/yyyy", CultureInfo.InvariantCulture);

            // 01/01/1900 counts as the empty value, and the comparison includes the time of day,
            // so only exactly midnight on that date matches.
            if (dtp.Value == minDate)
                return "Campo obrigatório.";
            return null;
        }
    }
}
