/*
 * Base form for the goods reports. Abrir stores the unit and user, looks up whether the unit is
 * the central, lets the subclass fill its filter controls in Carregar, and then shows the form.
 * Imprimir asks the subclass for rows through Buscar, passing a null unit for the central. It then
 * feeds the rows, Titulo, the comarca and the unit name into the generic report.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Entidades;

namespace TALNOBEX.Apolo.Interface.PracaLeilao.Relatorios
{
    /// <summary>
    /// Base dos relatórios de bens da praça/leilão: o filtro próprio de cada relatório, impresso
    /// no ReportGenericoPracaLeilao. A Central de Praça e Leilão vê os bens de
    /// todas as lotações; as demais, só os seus.
    /// </summary>
    public abstract class FormRelatorioBens : Form
    {
        protected Button btnImprimir, btnFechar;

        protected string Lotacao { get; set; }
        protected int Usuario { get; set; }
        /// <summary>
        /// Set on each Abrir from the unit's record. It decides whether Buscar receives a unit
        /// code.
        /// </summary>
        private bool IsCentralPracaLeilao { get; set; }

        protected FormRelatorioBens()
        {
            InitializeComponent();
        }

        public void Abrir(string lotacao, int usuario)
        {
            Lotacao = lotacao;
            Usuario = usuario;
            // First() throws when the unit code has no record.
            IsCentralPracaLeilao = BizApolo.GetLotacaoByCodigo(ApoloApp.OriginalConnection(), lotacao).First().CentralPracaLeilao;
            Carregar();
            ShowDialog();
        }

        /// <summary>
        /// Hook where subclasses fill their filter controls. It runs after the unit is known and
        /// before the form is shown.
        /// </summary>
        protected virtual void Carregar() { }

        /// <summary>The goods of this report, for the unit (or all units for the central).</summary>
        protected abstract DataSetHastaPublica.HastaPublicaFullDataTable Buscar(string codLotacao);

        /// <summary>
        /// Read at print time, so it can include the current filter selection.
        /// </summary>
        protected abstract string Titulo { get; }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A null unit code asks for all units. Only the central gets it.
            var bens = Buscar(IsCentralPracaLeilao ? null : Lotacao);
            // Stops with a message instead of printing an empty report.
            if (bens == null || bens.Count == 0)
            {
                MessageBox.Show("Não há bens para o filtro informado!");
                return;
            }
            IDocumentoRelatorio relatorio = DocumentoRelatorio.CreateRelatorio<Reports.ReportGenericoPracaLeilao>();
            relatorio.DataTables.Add(bens);
            relatorio.Variaveis.Add("TipoRelatorio", Titulo);
            relatorio.Variaveis.Add("Comarca", BizApolo.getComarca(ApoloApp.OriginalConnection()).First().Comarca);
            // The header names the user's own unit, even when the central prints every unit.
            relatorio.Variaveis.Add("Lotacao", BizApolo.GetLotacaoByCodigo(ApoloApp.OriginalConnection(), Lotacao).First().Lotacao);
            relatorio.Preparar();
            relatorio.Gerar();
        }

        private void InitializeComponent()
        {
            btnImprimir = new Button { Text = "Imprimir", Location = new Point(194, 80), Name = "btnImprimir" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(275, 80), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            Controls.AddRange(new Control[] { btnImprimir, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(365, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
