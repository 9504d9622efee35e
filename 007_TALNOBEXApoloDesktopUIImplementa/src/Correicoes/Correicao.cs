using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using CorreicaoDados = TALNOBEX.Apolo.Core.Data.Correicao;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Correicoes
{
    /// <summary>
    /// Passo de lançamento da correição: registra a situação, a observação e as providências
    /// de cada processo na correição ativa da lotação; avançar grava os lançamentos.
    /// </summary>
    public class Correicao : PassoFluxo
    {
        private CorreicaoDados correicao;
        private readonly List<CorreicaoxProcesso> lancamentos = new List<CorreicaoxProcesso>();
        private TextBox txtProtocolo, txtObs;
        private ComboBox cbSituacao;
        private CheckBox ckCertificar, ckOficio, ckMandado, ckCarta, ckVistos, ckLembrete;

        public Correicao()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtProtocolo = Texto("Protocolo", 90);
            cbSituacao = Combo("Situação", null, "cod_situacao", "situacao", 260);
            Quebra();
            txtObs = Texto("Observação", 520);
            Quebra();
            ckCertificar = Marca("Certificar");
            ckOficio = Marca("Expedir ofício");
            ckMandado = Marca("Expedir mandado");
            ckCarta = Marca("Expedir carta");
            ckVistos = Marca("Vistos em correição");
            ckLembrete = Marca("Lembrete");
            Botao("Incluir", Incluir);
            Botao("Remover", () => { if (Grade.CurrentRow != null) lancamentos.RemoveAll(x => x.Protocolo == (int)Grade.CurrentRow.Cells["Protocolo"].Value); Mostrar(); });
        }

        /// <summary>A correição do passo: a do contexto ou a da lotação logada.</summary>
        internal static CorreicaoDados Ativa(WizardFlow.Core.FlowContext context)
        {
            // The object is stored back in the context so later steps, such as the report, use the
            // same correição instead of querying the lotação again.
            var correicao = context.GetValue<CorreicaoDados>("Correicao") ?? BizApolo.GetCorreicao(ApoloApp.CodigoLotacao);
            context.SetValue("Correicao", correicao);
            return correicao;
        }

        protected override void Carregar()
        {
            correicao = Ativa(Context);
            BaseForm.Titulo = "Correição - Portaria " + correicao.Portaria;
            BaseForm.Subtitulo = "Informe os processos correicionados e avance para gravar";
            // Loaded only once, so returning to the step keeps the list and the current choice.
            if (cbSituacao.DataSource == null)
                cbSituacao.DataSource = BizCorreicao.GetSituacaoProcesso();
        }

        private void Incluir()
        {
            int protocolo = Numero(txtProtocolo);
            if (!Exigir(protocolo > 0, "Informe o protocolo.")) return;
            // An entry already saved for this protocolo is reused, so including it again updates
            // that record instead of creating another.
            var lancamento = BizCorreicao.GetDadosCorreicao(protocolo, correicao.Numero_correicao) ?? new CorreicaoxProcesso { Protocolo = protocolo, Numero_correicao = correicao.Numero_correicao, Data_inclusao = System.DateTime.Now, Cod_Comarca = ApoloApp.CodigoComarca };
            lancamento.Cod_usuario = ApoloApp.CodigoUsuario;
            lancamento.Cod_situacao = (int?)cbSituacao.SelectedValue;
            lancamento.obs = txtObs.Text;
            lancamento.Certificar = ckCertificar.Checked;
            lancamento.expedirOficio = ckOficio.Checked;
            lancamento.expedirMandado = ckMandado.Checked;
            lancamento.expedirCarta = ckCarta.Checked;
            // Keeps one entry per protocolo: the newest inclusion replaces any earlier one.
            lancamentos.RemoveAll(x => x.Protocolo == protocolo);
            lancamentos.Add(lancamento);
            Mostrar();
            txtProtocolo.Clear();
            txtObs.Clear();
        }

        private void Mostrar()
        {
            Grade.DataSource = null;
            // The Remover button reads the column named Protocolo, so this projection must keep
            // that name.
            Grade.DataSource = lancamentos.Select(x => new { x.Protocolo, x.Cod_situacao, Observacao = x.obs, x.Certificar, x.expedirOficio, x.expedirMandado, x.expedirCarta }).ToList();
        }

        protected override bool Avancar()
        {
            // With no entries nothing is written and the step still advances.
            if (lancamentos.Count > 0)
            {
                var processos = lancamentos.ToList();
                BizCorreicao.SalvarCorreicao(ref processos, ckLembrete.Checked, ckVistos.Checked, false, 0, 0, 0, 0);
                // Cleared after saving so a second advance does not write the same entries again.
                lancamentos.Clear();
                Mostrar();
                MessageBox.Show("Correição gravada com sucesso.", "Informação");
            }
            return true;
        }
    }
}
