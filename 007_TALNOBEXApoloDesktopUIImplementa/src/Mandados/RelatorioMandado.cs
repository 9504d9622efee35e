using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    /// <summary>
    /// Relação dos mandados de prisão da lotação no período, com situação e último recibo do CNJ.
    /// </summary>
    public class RelatorioMandado : PassoFluxo
    {
        private DateTimePicker dtpInicio, dtpFinal;

        public RelatorioMandado()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dtpInicio = Data("Incluídos de");
            dtpFinal = Data("até");
            dtpInicio.Value = System.DateTime.Today.AddMonths(-1);
            Botao("Pesquisar", Carregar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Relatório de Mandados de Prisão";
            var dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            var inicio = dtpInicio.Value.Date;
            var fim = dtpFinal.Value.Date.AddDays(1);
            Grade.DataSource = (from m in dc.Mandados
                                join s in dc.SituacaoMandados on (int?)m.SituacaoMandado equals (int?)s.CodSituacao into sm
                                from s in sm.DefaultIfEmpty()
                                where m.Cod_parte > 0 && m.Cod_lotacao == ApoloApp.CodigoLotacao && m.Data_inclusao >= inicio && m.Data_inclusao < fim
                                orderby m.Data_inclusao
                                select new { m.Numero_mandado, m.Protocolo, m.Data_inclusao, m.Data_validade, m.Regime, m.PenaImposta, Situacao = s.Situacao, m.UltimoReciboCnj }).ToList();
        }
    }
}
