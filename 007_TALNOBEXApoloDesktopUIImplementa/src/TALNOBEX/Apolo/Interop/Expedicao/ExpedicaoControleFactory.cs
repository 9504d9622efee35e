using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Enum;
using TALNOBEX.Apolo.Interop.Expedicao.ControlesUI;
using TALNOBEX.Apolo.Modulos;

namespace TALNOBEX.Apolo.Interop.Expedicao
{
    /// <summary>
    /// Passa o estado da tela e o processo às partes da tela de expedição contidas em uma coleção
    /// de controles (em qualquer nível).
    /// </summary>
    public static class ExpedicaoControleFactory
    {
        /// <summary>
        /// Novo e ExpedirDocumentos começam uma expedição: o expedidor anterior é descartado até
        /// que um processo seja carregado.
        /// </summary>
        public static void AlterarEstado(Control.ControlCollection controles, EstadoFormulario estado)
        {
            if (estado == EstadoFormulario.Novo || estado == EstadoFormulario.ExpedirDocumentos)
                ApoloApp.bOExpedidor = null;
            GetControles(controles).ForEach(c => c.AlterarEstado(estado));
        }

        /// <summary>
        /// Carrega um processo: cria o expedidor do protocolo e mostra nas partes da tela os dados
        /// e os formulários do processo.
        /// </summary>
        public static void CarregaProcesso(Control.ControlCollection controles, int protocolo)
        {
            var expedidor = new Expedidor();
            expedidor.Protocolo = protocolo;
            if (expedidor.Processo == null)
            {
                MessageBox.Show(string.Format("Processo {0} não encontrado.", protocolo));
                return;
            }
            GetControles(controles).ForEach(c => c.CarregaProcesso());
        }

        /// <summary>
        /// Expedição em lote (ApoloApp.ListaProtocolos): um expedidor sem processo, que serve de
        /// modelo para todos os processos da lista.
        /// </summary>
        public static void CarregaProcesso(Control.ControlCollection controles)
        {
            new Expedidor(0, true);
            GetControles(controles).ForEach(c => c.CarregaProcesso());
        }

        internal static void CarregaFormulario(Control.ControlCollection controles)
        {
            GetControles(controles).ForEach(c => c.CarregaFormulario());
        }

        internal static string Validar(Control.ControlCollection controles)
        {
            return string.Join("\n", GetControles(controles).Select(c => c.Validar()).Where(m => m.Length > 0).ToArray());
        }

        private static List<ControleExpedicaoBase> GetControles(Control.ControlCollection controles)
        {
            var lista = new List<ControleExpedicaoBase>();
            foreach (Control c in controles)
            {
                if (c is ControleExpedicaoBase)
                    lista.Add((ControleExpedicaoBase)c);
                else
                    lista.AddRange(GetControles(c.Controls));
            }
            return lista;
        }
    }
}
