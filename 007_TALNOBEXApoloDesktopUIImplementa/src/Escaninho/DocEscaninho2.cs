using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model.Escaninho;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Escaninho
{
    /// <summary>
    /// Documentos por escaninho (protocolados ou não, da lotação ou do usuário); "Processos"
    /// abre os processos do escaninho selecionado.
    /// </summary>
    public class DocEscaninho2 : PassoFluxo
    {
        private readonly BizEscaninho bizEscaninho = new BizEscaninho();
        private CheckBox ckProtocolados, ckLotacao;

        public DocEscaninho2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Processos stores the selected escaninho through Avancar before jumping to
        /// EscaninhoProcesso, which reads CodEscaninho from the context.
        /// </summary>
        private void InitializeComponent()
        {
            ckProtocolados = Marca("Protocolados");
            ckLotacao = Marca("Da lotação");
            ckLotacao.Checked = true;
            Botao("Pesquisar", Carregar);
            Botao("Processos", () => { if (Avancar()) { BaseForm.Flow.Next(GetType(), typeof(EscaninhoProcesso)); BaseForm.ConfigureLayout(); } });
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Documentos no Escaninho";
            Grade.DataSource = ckProtocolados.Checked ? bizEscaninho.GetDocProtocolado(ckLotacao.Checked) : bizEscaninho.GetDocNaoProtocolado(ckLotacao.Checked);
        }

        protected override bool Avancar()
        {
            var escaninho = Atual<ProcessoDTO>();
            // Without a selection the key is left as it was and the step still advances.
            if (escaninho != null)
                Context.SetValue("CodEscaninho", escaninho.CodEscaninho);
            return true;
        }
    }
}
