/*
 * WinForms helpers that run an action on the UI thread, move focus forward in tab order, and walk
 * a control tree to clear or enable input controls. GetAllControls flattens the tree depth-first,
 * and NextControl uses it to find the focused control before and after moving focus. LimpaCampos
 * and AlterarEstadoCampos use their own recursive lambda. It acts on controls whose exact type
 * matches and descends into every other control's children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class FormHelper
    {
        /// <summary>
        /// Invoke is synchronous, so the action has finished when this returns, whichever thread
        /// called it.
        /// </summary>
        public static void Invk(this Form form, Action action)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(action);
            }
            else
                action();
        }

        public static void NextControl(this Form form)
        {
            // Searches the whole tree for the focused control and returns silently if none has
            // focus.
            Control p = form.GetAllControls().Where(x => x.Focused).LastOrDefault();
            if (p == null) return;
            // Moves forward to the next control, descending into containers, wrapping at the end
            // and not limited to tab stops.
            form.SelectNextControl(p, true, false, true, true);
            var kd = form.GetAllControls().Where(x => x.Focused).LastOrDefault();
            // After focus moves, text boxes get their text selected so typing replaces it, and a
            // combo box opens its drop-down.
            if (kd is TextBox) (kd as TextBox).SelectAll();
            else if (kd is MaskedTextBox) (kd as MaskedTextBox).SelectAll();
            else if (kd is ComboBox) (kd as ComboBox).DroppedDown = true;
        }

        /// <summary>
        /// Builds a pre-order list: each child is followed directly by all of its descendants.
        /// </summary>
        private static IEnumerable<Control> GetAllControls(this Control ctrl)
        {
            List<Control> controls = new List<Control>();

            foreach (Control child in ctrl.Controls)
            {
                controls.Add(child);
                controls.AddRange(child.GetAllControls());
            }

            return controls;
        }

        public static void LimpaCampos(Control.ControlCollection Controls)
        {
            // The lambda is first set to null so that its body can call itself through the
            // variable.
            Action<Control.ControlCollection> LimpaCamposNatureza = null;
            LimpaCamposNatureza =
                new Action<Control.ControlCollection>(
                    (controls) =>
                    {
                        foreach (Control ctrl in controls)
                        {
                            //Verificar se o controle é um TextBox
                            if (ctrl.GetType() == typeof(TextBox))
                                ((TextBox)ctrl).Clear();
                            else
                                //Verificar se o controle é um MaskedTextBox
                                if (ctrl.GetType() == typeof(MaskedTextBox))
                                    ((MaskedTextBox)ctrl).Clear();
                                else
                                    //Verificar se o controle é um ComboBox
                                    if (ctrl.GetType() == typeof(ComboBox))
                                        ((ComboBox)ctrl).SelectedIndex = -1;
                                    else
                                        //Verificar se o controle é um CheckBox
                                        if (ctrl.GetType() == typeof(CheckBox))
                                            ((CheckBox)ctrl).Checked = false;
                                        else
                                            if (ctrl.GetType() == typeof(ListBox))
                                            {
                                                // An unbound ListBox has its items cleared, and a
                                                // bound one is detached from its data source
                                                // instead.
                                                if ((ctrl as ListBox).DataSource == null)
                                                    (ctrl as ListBox).Items.Clear();
                                                else
                                                    (ctrl as ListBox).DataSource = null;
                                            }
                                            else
                                                LimpaCamposNatureza(ctrl.Controls);
                        }
                    });
            LimpaCamposNatureza(Controls);
        }

        /// <summary>
        /// Uses the same walk as LimpaCampos but sets Enabled only on the four leaf input types, so
        /// containers keep their own Enabled state.
        /// </summary>
        public static void AlterarEstadoCampos(Control.ControlCollection Controls, bool Enabled)
        {
            Action<Control.ControlCollection> LimpaCamposNatureza = null;
            LimpaCamposNatureza =
                new Action<Control.ControlCollection>(
                    (controls) =>
                    {
                        foreach (Control ctrl in controls)
                        {
                            //Verificar se o controle é um TextBox
                            if (ctrl.GetType() == typeof(TextBox))
                                ((TextBox)ctrl).Enabled = Enabled;
                            else
                                //Verificar se o controle é um MaskedTextBox
                                if (ctrl.GetType() == typeof(MaskedTextBox))
                                    ((MaskedTextBox)ctrl).Enabled = Enabled;
                                else
                                    //Verificar se o controle é um ComboBox
                                    if (ctrl.GetType() == typeof(ComboBox))
                                        ((ComboBox)ctrl).Enabled = Enabled;
                                    else
                                        //Verificar se o controle é um CheckBox
                                        if (ctrl.GetType() == typeof(CheckBox))
                                            ((CheckBox)ctrl).Enabled = Enabled;
                                        else

                                            LimpaCamposNatureza(ctrl.Controls);
                        }
                    });
            LimpaCamposNatureza(Controls);
        }
    }
}
