/*
 * Gathers what is saved for a case returning from second instance: ModeloSalvar holds the
 * protocol, a return progress entry and optional judged, diligence and sentenced parts.
 * ProcessoJulgado and Sentenciado expose their enum fields as integer IDs, and
 * Retorno2InstanciaUtil turns a judgment result into a display label.
 */
using System;


namespace TALNOBEX.Apolo.Model.Retorno2InstanciaModel
{
    public class Retorno2InstanciaUtil
    {
        /// <summary>
        /// Maps four ERecursoProcessoJulgado members to labels; any other value, such as an int
        /// cast to the enum, throws an Exception with the text Item Inexistente.
        /// </summary>
        public static string GetDescricaoResultadoProcessoJulgado(ERecursoProcessoJulgado enumeracao)
        {
            switch(enumeracao)
            {
                case ERecursoProcessoJulgado.SimTotalmente: return "Sim, Totalmente";
                case ERecursoProcessoJulgado.SimParcialmente: return "Sim, Parcialmente";
                case ERecursoProcessoJulgado.Nao: return "Não";
                case ERecursoProcessoJulgado.SentencaAnulada: return "Sentença Anulada";
                default: throw new Exception("Item Inexistente");
            }
        }
    }

    public class ProcessoJulgado
    {
        public ERecursoProcessoJulgado RecursoProvido;
        public int IDRecursoProvido 
        { 
            get 
            {
                return (int)this.RecursoProvido;
            }
            set
            {
                // Scans every defined value and assigns the one equal to value; if none matches,
                // RecursoProvido keeps its previous value, so setting an ID such as -1 has no
                // effect.
                foreach(ERecursoProcessoJulgado item in Enum.GetValues(typeof(ERecursoProcessoJulgado)))
                {
                    if(value == (int)item)
                        RecursoProvido = item;
                }
            }
        }
    }

    public struct Andamento83
    {
        /// <summary>
        /// Read-only and always 83, whatever the other fields hold.
        /// </summary>
        public int CodigoAndamentoRetorno { get { return 83; } }
        public byte Confidencial { get; set; }
        public bool Confirmado { get; set; }
        public System.DateTime Data_andamento { get; set; }
    }

    public class ParaDiligencia
    {
        public DateTime DataDoPrazo;
    }

    public class Sentenciado
    {
        public DateTime DataSentenca;
        public EMerito Merito;
        public int IDResolucaoMerito
        {
            get
            {
                return (int)this.Merito;
            }
            set
            {
                // Same lookup as IDRecursoProvido: an unmatched value leaves Merito unchanged.
                foreach (EMerito item in Enum.GetValues(typeof(EMerito)))
                {
                    if (value == (int)item)
                        Merito = item;
                }
            }
        }
    }

    public class RetornoPersistencia
    {
        public Exception Excecao { get; set; }
        public int Mensagem { get; set; }
    }
    
    public class ModeloSalvar
    {
        public Andamento83 AndamentoRetorno;
        public int Protocolo;
        public ProcessoJulgado ProcessoJulgado;
        public ParaDiligencia ParaDiligencia;
        public Sentenciado Sentenciado;

        /// <summary>
        /// Only Protocolo is set; the three class fields stay null until assigned, and
        /// AndamentoRetorno, a struct, starts at its default values.
        /// </summary>
        public ModeloSalvar(int Protocolo)
        {
            this.Protocolo = Protocolo;
        }
    }
}
