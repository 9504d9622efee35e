using System;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using CorreicaoDados = TALNOBEX.Apolo.Core.Data.Correicao;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Correicoes
{
    /// <summary>
    /// Cadastro da correição: portaria, período, lotação da carga e matrículas dos
    /// correicionantes; finalizar grava (BizCorreicao.GravarCorreicao).
    /// </summary>
    public class CtrlCadastroCorreicao : PassoFluxo
    {
        private CorreicaoDados correicao;
        private TextBox txtPortaria, txtLotacaoCarga, txtMatriculas;
        private DateTimePicker dtpInicio, dtpFim;
        private CheckBox ckEncerrada;

        public CtrlCadastroCorreicao()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtPortaria = Texto("Portaria", 200);
            Quebra();
            dtpInicio = Data("Início");
            ckEncerrada = Marca("Encerrada em");
            dtpFim = Data(null);
            Quebra();
            txtLotacaoCarga = Texto("Lotação da carga", 90);
            txtMatriculas = Texto("Matrículas (separadas por vírgula)", 300);
        }

        protected override void Carregar()
        {
            // Numero_correicao 0 marks a correição not yet saved; the fallback keeps the step
            // usable when the context holds none.
            correicao = Context.GetValue<CorreicaoDados>("Correicao") ?? new CorreicaoDados { Cod_lotacao = ApoloApp.CodigoLotacao };
            BaseForm.Titulo = correicao.Numero_correicao == 0 ? "Nova Correição" : "Correição " + correicao.Portaria;
            txtPortaria.Text = correicao.Portaria;
            dtpInicio.Value = correicao.Data_inicio ?? DateTime.Today;
            ckEncerrada.Checked = correicao.Data_fim != null;
            // The picker cannot be empty, so an open correição shows today here while the
            // unchecked box keeps Data_fim null.
            dtpFim.Value = correicao.Data_fim ?? DateTime.Today;
            txtLotacaoCarga.Text = correicao.Cod_lotacao_carga;
            if (correicao.Numero_correicao > 0)
                txtMatriculas.Text = string.Join(",", BizCorreicao.GetUsuariosCorreicao(correicao.Numero_correicao).Select(x => x.matricula));
            // A new correição has no correicionantes yet, so the grid stays empty.
            Grade.DataSource = correicao.Numero_correicao > 0 ? BizCorreicao.GetUsuariosCorreicao(correicao.Numero_correicao) : null;
        }

        protected override bool Avancar()
        {
            if (!Exigir(txtPortaria.Text.Trim().Length > 0, "Informe a portaria.")) return false;
            correicao.Portaria = txtPortaria.Text.Trim();
            // Only a correição with no type gets Global; an existing type is kept.
            if (correicao.TipoCorreicao == 0)
                correicao.TipoCorreicao = (short)TipoCorreicao.Global;
            correicao.Data_inicio = dtpInicio.Value.Date;
            correicao.Data_fim = ckEncerrada.Checked ? dtpFim.Value.Date : (DateTime?)null;
            correicao.Cod_lotacao_carga = txtLotacaoCarga.Text.Trim();
            // Commas, semicolons and spaces all separate matrículas and empty pieces are dropped:
            // "12, 34;;56" gives 12, 34 and 56.
            var matriculas = txtMatriculas.Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
            var usuarios = BizCorreicao.GetUsuariosCorreicao(matriculas, correicao.Cod_lotacao, new[] { correicao.Cod_lotacao });
            BizCorreicao.GravarCorreicao(correicao, usuarios);
            MessageBox.Show("Correição gravada com sucesso.", "Informação");
            return true;
        }
    }
}
