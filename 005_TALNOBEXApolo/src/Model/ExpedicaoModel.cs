/*
 * A single mutable bag of identifiers, entity objects, removal lists and dictionaries, passed
 * around as one unit. It mixes public fields with auto-properties, so binding or reflection that
 * lists only properties misses the fields. No member is initialized, so every list and dictionary
 * is null and every int zero until a caller fills it.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Interface.Interfaces;

namespace TALNOBEX.Apolo.Model
{
    public class ExpedicaoModel
    {
        public ExpedicaoFormulario Formulario;
        public int IDFormulario;
        public int Protocolo;
        public int IDExpedicao;
        public ExpedicaoDocumento ExpedicaoDocumento;
        public int IDCidade;
        public string CodLotacao;
        public int MatriculaGestor;
        public int CodigoUsuario;
        public Sentenca Sentenca { get; set; }
        public int ChaveAndamento;
        public int ChaveAudiencia;
        public bool LiminarDeferida;
        public string Cidade;
        public Parte Parte;
        public Usuario Usuario;
        public Processo Processo;
        public Tipo_de_Processo TipoDeProcesso;
        public Dictionary<string, object> Parametros;
        /// <summary>
        /// The three ToRemove lists are null until assigned, so calling Add on one before creating
        /// it throws NullReferenceException.
        /// </summary>
        public List<ExpedicaoDocumentoItem> ItensToRemove;
        public List<ExpedicaoDocumentoParte> PartesToRemove;
        public List<ExpedicaoConteudoDocumento> ConteudoToRemove;
        public List<int> GrupoSelecionado;
        public bool Plantao;
        public int Remuneracao;
        public bool PodeCumprirForaExpediente;
        public int CodUsuarioAssinou;
        public AssinaturasEAtos AssinaturasEAtos;
        /// <summary>
        /// Keys are IExpedicaoControle instances, so lookups use the implementing type's Equals and
        /// GetHashCode. Without overrides, these compare by reference identity.
        /// </summary>
        public Dictionary<IExpedicaoControle, string> CamposEChaves { get; set; }
        public Dictionary<string, string> CamposPreDefinidos { get; set; }
        public int Matricula { get; set; }
        public string CpfUsuario { get; set; }
        public int CodComarca { get; set; }

        public int Cod_comarca_peg { get; set; }

        public string[] PalavrasRTF { get; set; }

        public TipoFormulario TipoFormulario { get; set; }

        public bool IncluirCertidao { get; set; }

        public Dictionary<string, string> VariaveisExportadas {get;set;}
    }
}
