/*
 * Report of goods by result. It adds a result combo, fills it in Carregar when the form is opened,
 * and uses the chosen result twice: as the filter passed to the full goods query and in the report
 * title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.PracaLeilao.Relatorios
{
    /// <summary>
    /// Relatório de bens pelo resultado da praça/leilão (positivo, negativo, cancelado).
    /// </summary>
    public class FormRelatorioBensPorResultado : FormRelatorioBens
    {
        private ComboBox cboResultado;

        public FormRelatorioBensPorResultado()
        {
            cboResultado = new ComboBox { Location = new Point(100, 15), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(new Label { Text = "Resultado:", AutoSize = true, Location = new Point(12, 18) });
            Controls.Add(cboResultado);
            Text = "Relatório de Bens por Resultado";
            Name = "FormRelatorioBensPorResultado";
        }

        protected override void Carregar()
        {
            // Filled in Carregar rather than in the constructor, so the query runs only when Abrir
            // opens the form.
            cboResultado.DataSource = BizHastaPublica.GetHastaPublicaResultados(ApoloApp.GetConnection());
            cboResultado.ValueMember = "CodResultado";
            cboResultado.DisplayMember = "Resultado";
        }

        /// <summary>
        /// The fixed prefix followed by the text the combo shows at the moment of printing.
        /// </summary>
        protected override string Titulo { get { return "Relatório de Bens por Resultado: " + cboResultado.Text; } }

        protected override DataSetHastaPublica.HastaPublicaFullDataTable Buscar(string codLotacao)
        {
            // as int? yields null when nothing is selected or the value is not an int, which
            // leaves the result filter unset.
            return BizHastaPublica.GetHastaPublicaFullFiltrado(null, null, null, null, null, null, null, cboResultado.SelectedValue as int?, codLotacao, null, null, null, null);
        }
    }
}
