/*
 * Static, non-readonly fields hold shared message objects whose properties return fixed Portuguese
 * user messages. MensagensGeral holds a general message, and MensagensPracaLeilao holds validation
 * messages for the PracaLeilao screens.
 */
using System.ServiceModel;

namespace TALNOBEX.Apolo.Lib.Mensagens
{
    public class Mensagem
    {
        /// <summary>
        /// These are public fields without readonly, so any code can replace the shared instances.
        /// </summary>
        public static MensagensGeral MensagensGeral = new MensagensGeral();

        public static MensagensPracaLeilao MensagensPracaLeilao = new MensagensPracaLeilao();

    }

    public class MensagensGeral
    {

        /// <summary>
        /// The message for a search that returns no records.
        /// </summary>
        public string NenhumItemEncontrado
        {
            get
            {
                return "Não foi encontrado nenhum registro referente as buscas";
            }
        }
    }

    public class MensagensPracaLeilao
    {
        /// <summary>
        /// The message for when no auctioneer is registered.
        /// </summary>
        public string SemLeiloeiro
        {
            get
            {
                return "Não Existe nenhum leiloeiro Cadastrado!";
            }
        }

        /// <summary>
        /// This and the next two messages describe a strict date chain: the first scheduling date
        /// after today, the second after the first, and the third after the second.
        /// </summary>
        public string DataMaiorQueAtualAgendamento
        {
            get
            {
                return "A data do primeiro agendamento deve ser maior que a data de hoje";
            }
        }

        public string SegundaDataMaiorQuePrimeira
        {
            get
            {
                return "A data do segundo agendamento deve ser maior que a data do primeiro agendamento";
            }
        }

        public string TerceiraDataMaiorQueSegunda
        {
            get
            {
                return "A data do terceiro agendamento deve ser maior que a data do segundo agendamento";
            }
        }

        /// <summary>
        /// Item and lot codes must be valid and positive, and the process must be chosen by code or
        /// by unique number.
        /// </summary>
        public string CodigoBemObrigatorioConsulta
        {
            get
            {
                return "Deve ser inserido um codigo para o bem valido e positivo";
            }
        }

        public string ProcessoObrigatorioConsulta
        {
            get
            {
                return "Deve ser selecionado o processo pelo codigo ou pelo numero unico";
            }
        }

        public string CodigoLoteObrigatorioConsulta
        {
            get
            {
                return "Deve ser inserido um codigo para o lote valido e positivo";
            }
        }

        public string LotacaoObrigatorioConsulta
        {
            get
            {
                return "Deve ser selecionado uma lotação";
            }
        }

        public string TipoDoBemObrigatorioConsulta
        {
            get
            {
                return "Deve ser seleiconado um tipo de bem";
            }
        }

        /// <summary>
        /// A value range needs both an initial and a final value, each valid and positive.
        /// </summary>
        public string ValorIinicialFinalObrigatorioConsulta
        {
            get
            {
                return "Deve ser informado um valor inicial e um final, ambos válidos e positivos";
            }
        }

        public string ResultadoObrigatorioConsulta
        {
            get
            {
                return "Deve ser selecionado um resultado";
            }
        }

        public string LeiloeiroObrigatorioConsulta
        {
            // The auctioneer search accepts a full name or part of one.
            get
            {
                return "Deve ser informado o nome de um leiloeiro ou parte dele";
            }
        }
    }
}
