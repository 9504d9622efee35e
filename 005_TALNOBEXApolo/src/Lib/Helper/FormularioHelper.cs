/*
 * Walks a control tree recursively, either to clear the form's basic input controls or to find a
 * control of one exact type. Both methods use a self-calling lambda that acts on matching controls
 * and descends into the children of all others.
 */
using System;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class FormularioHelper
    {
        /// <summary>
        /// Clears TextBox and MaskedTextBox, unselects ComboBox and unchecks CheckBox, matching
        /// exact types only. Every other control, ListBox included, is only searched for children.
        /// </summary>
        public static void LimpaCampos(Form formulario)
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
                                            LimpaCamposNatureza(ctrl.Controls);
                        }
                    });
            LimpaCamposNatureza(formulario.Controls);
        }

        /// <summary>
        /// The search does not stop at the first hit. Every match overwrites controleRetorno, so
        /// the last match in pre-order wins. The children of a matching control are not searched,
        /// and null means no match. Derived types do not match the given Type.
        /// </summary>
        public static Control FindControlByType(Control.ControlCollection ControlCollection, Type Type)
        {
            Action<Control.ControlCollection> DesabilitarAction = null;
            Control controleRetorno = null;
            DesabilitarAction =
                new Action<Control.ControlCollection>(
                    (controls) =>
                    {
                        foreach (Control ctrl in controls)
                        {
                            if (ctrl.GetType() == Type)
                                controleRetorno = ctrl;
                            else
                                DesabilitarAction(ctrl.Controls);
                        }
                    });
            DesabilitarAction(ControlCollection);
            return controleRetorno;
        }
    }
}
