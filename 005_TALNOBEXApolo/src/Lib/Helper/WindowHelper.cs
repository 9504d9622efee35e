/*
 * Windows Forms utilities: a message box and two recursive walks over a control tree that either
 * clear or disable input controls. Exclusions come from a list of control names and a list of
 * types. Type checks use exact GetType() equality, so subclasses of the listed controls are not
 * handled and are descended into instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public class WindowHelper
    {
        public static void Alert(string texto, string titulo = "Atenção")
        {
            // The lambda is invoked immediately on the calling thread, so MessageBox.Show blocks
            // until the user closes it.
            new Action(() =>
            {
                MessageBox.Show(texto, titulo);
            }).Invoke();
        }

        /// <summary>
        /// Clears TextBox and MaskedTextBox text and deselects ComboBoxes, except those named in
        /// nomes. It unchecks every CheckBox unless typeExclusao contains CheckBox, detaches
        /// ListBox data and blanks DateTimePickers. Any other control, such as a panel or group, is
        /// recursed into.
        /// </summary>
        public static void ClearTextBoxes(Control.ControlCollection Controls, Type[] typeExclusao = null, string[] nomes = null)
        {
            if (typeExclusao == null)
            {
                typeExclusao = new Type[] { };
            }
            if (nomes == null)
            {
                nomes = new string[] { };
            }
            Action<Control.ControlCollection> clear = null;
            clear = (controls) =>
            {
                foreach (Control t in controls)
                {
                    // This TextBox test is separate from the else-if chain below, so a TextBox is
                    // cleared and then also reaches the final else and has its child controls
                    // walked.
                    if (t.GetType() == typeof(TextBox))
                    {
                        ((TextBox)t).Clear();
                    }
                    if (t.GetType() == typeof(MaskedTextBox))
                    {
                        ((MaskedTextBox)t).Clear();
                    }
                    else if (t.GetType() == typeof(ComboBox))
                    {
                        if (!nomes.Contains(((ComboBox)t).Name))
                        {
                            ((ComboBox)t).SelectedIndex = -1;
                        }

                    }
                    else if (t.GetType() == typeof(CheckBox))
                    {
                        if (!typeExclusao.Contains(typeof(CheckBox)))
                        {
                            ((CheckBox)t).Checked = false;
                        }
                    }
                    else if (t.GetType() == typeof(ListBox))
                    {
                        ((ListBox)t).DataSource = null;

                    } else if (t.GetType() == typeof(DateTimePicker)){
                        // A custom format of a single space makes the picker show blank, but its
                        // Value is not changed.
                        DateTimePicker dt = ((DateTimePicker)t);
                        dt.Format = DateTimePickerFormat.Custom;
                        dt.CustomFormat = " ";
                    }
                    else
                    {
                        clear(t.Controls);

                    }

                }

            };
            clear(Controls);

        }

        /// <summary>
        /// Disables TextBoxes and ComboBoxes unless they are named in nomes. Buttons are disabled
        /// unless typeExclusao contains Button, and CheckBoxes unless it contains CheckBox.
        /// MaskedTextBox, ListBox and DateTimePicker are always disabled. Other controls are
        /// recursed into. Nothing here re-enables controls.
        /// </summary>
        public static void DisableComponentes(Control.ControlCollection Controls, Type[] typeExclusao = null, string[] nomes = null)
        {
            if (typeExclusao == null)
            {
                typeExclusao = new Type[] { };
            }
            if (nomes == null)
            {
                nomes = new string[] { };
            }
            Action<Control.ControlCollection> clear = null;
            clear = (controls) =>
            {
                foreach (Control t in controls)
                {
                    // The TextBox and Button tests are standalone ifs outside the else-if chain,
                    // so these controls also fall to the final else and have their children
                    // walked.
                    if (t.GetType() == typeof(TextBox))
                    {
                        if (!nomes.Contains(((TextBox)t).Name))
                        {
                            ((TextBox)t).Enabled = false;
                        }

                    }
                    if (t.GetType() == typeof(Button))
                    {
                        if (!typeExclusao.Contains(typeof(Button)))
                        {
                            ((Button)t).Enabled = false;

                        }

                    }
                    if (t.GetType() == typeof(MaskedTextBox))
                    {

                        ((MaskedTextBox)t).Enabled = false;


                    }
                    else if (t.GetType() == typeof(ComboBox))
                    {
                        if (!nomes.Contains(((ComboBox)t).Name))
                        {
                            ((ComboBox)t).Enabled = false;

                        }

                    }
                    else if (t.GetType() == typeof(CheckBox))
                    {
                        if (!typeExclusao.Contains(typeof(CheckBox)))
                        {
                            ((CheckBox)t).Enabled = false;

                        }

                    }
                    else if (t.GetType() == typeof(ListBox))
                    {
                        ((ListBox)t).Enabled = false;


                    }
                    else if (t.GetType() == typeof(DateTimePicker))
                    {
                        ((DateTimePicker)t).Enabled = false;
                    }
                    else
                    {
                        clear(t.Controls);

                    }

                }

            };
            clear(Controls);

        }
    }


}
