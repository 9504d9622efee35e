using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Enum;
using TALNOBEX.Apolo.Modulos;

namespace TALNOBEX.Apolo.Interop.Expedicao.ControlesUI
{
    /// <summary>
    /// Membros comuns das partes da tela de expedição (cabeçalho, corpo e rodapé). A
    /// ExpedicaoControleFactory passa a cada uma o estado da tela e o processo carregado.
    /// </summary>
    public class ControleExpedicaoBase : UserControl
    {
        private Expedidor expedidor;

        /// <summary>
        /// Expedidor da tela; sem um próprio, é o expedidor corrente do Apolo.
        /// </summary>
        public Expedidor bOExpedidor
        {
            get { return expedidor ?? ApoloApp.bOExpedidor; }
            set { expedidor = value; }
        }

        /// <summary>
        /// Verdadeiro quando a tela é um passo de assistente (sem botão Fechar).
        /// </summary>
        public bool WorkingAsWizard { get; set; }

        internal virtual void AlterarEstado(EstadoFormulario estado) { }

        internal virtual void CarregaProcesso() { }

        internal virtual void CarregaFormulario() { }

        /// <summary>
        /// Mensagem do que falta preencher; vazio quando a parte está pronta para gravar.
        /// </summary>
        internal virtual string Validar() { return ""; }
    }
}
