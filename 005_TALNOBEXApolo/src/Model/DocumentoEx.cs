/*
 * These data holders travel together. DocumentoEx is the root, and its three list properties hang
 * DadosAlvara, ProcessoEx and ObjetoEx entries off one instance, while DadosDoc and EnderecoParte
 * stand alone. None has a constructor, so every list and string starts as null and every number as
 * zero until a caller sets it. Readers must therefore handle null lists. Several values whose
 * names suggest dates or yes/no answers, such as DataDocumento and Urgente, are typed as strings.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
    public class DadosDoc
    {
        /// <summary>
        /// TextoCampo is a public field, not a property, so code that enumerates only properties
        /// through reflection will skip it.
        /// </summary>
        public string TextoCampo;
        public int Ordem { get; set; }

        public string nomeVariavel { get; set; }
        public string conteudoVariavel { get; set; }

        /// <summary>
        /// espacoAntes and espacoDepois are doubles with no unit stated here, and they read as zero
        /// when unset.
        /// </summary>
        public double espacoAntes { get; set; }
        public double espacoDepois { get; set; }

        public string Tabulacao { get; set; }

        public string Fonte { get; set; }
    }


    public class DocumentoEx
    {
        /// <summary>
        /// IDDocumento is a string while IDExpedicaoDocumento and IDExpedicao are ints, so matching
        /// them against each other needs a conversion.
        /// </summary>
        public string IDDocumento { get; set; }
        public int IDExpedicaoDocumento { get; set; }
        public int Protocolo { get; set; }
        public string TituloDocumento { get; set; }
        public string ZonaTerritorial { get; set; }
        /// <summary>
        /// DataDocumento is held as text, not DateTime, so no parsing or format check happens on
        /// assignment.
        /// </summary>
        public string DataDocumento { get; set; }
        public bool CentralMandados { get; set; }
        public string Beneficio172 { get; set; }
        public string PessoasObjeto { get; set; }

        public string TituloObjeto { get; set; }
        public string Urgente { get; set; }
        public string Assinatura { get; set; }
        public string JuizOrdenou { get; set; }
        public int IDExpedicao { get; set; }
        public string Certidao { get; set; }
        public string Comarca { get; set; }
        public string Lotacao { get; set; }
        public string EnderecoForum { get; set; }
        public int CodAssinatura { get; set; }
        public int TipoAssinatura { get; set; }
        public int CodConferencia { get; set; }
        public int ChaveDeterminacao { get; set; }
        public int ChaveCumprimento { get; set; }
        public string PrazoCumprimento { get; set; }
        public string JuizoDeprecado { get; set; }
        public string JuizoDeprecante { get; set; }
        public string IDExpedicaoFormulario { get; set; }
        public int IDTipoAssinatura { get; set; }
        public string CondicoesAssumidas { get; set; }
        public bool GerarCertidao { get; set; }
        /// <summary>
        /// All three lists are null until assigned, so code that iterates them needs a null check
        /// or an assigned empty list first.
        /// </summary>
        public List<DadosAlvara> DadosAlvara { get; set; }
        public List<ProcessoEx> ProcessoEx { get; set; }
        public List<ObjetoEx> ObjetoEx { get; set; }
    }
    public class ProcessoEx
    {
        public int Protocolo { get; set; }
        public string CodLotacao { get; set; }
        public string NumeroUnico { get; set; }
        /// <summary>
        /// ValorCausa is nullable, so an absent value (null) stays distinct from a value of zero.
        /// </summary>
        public double? ValorCausa { get; set; }
        public string TipoFeito { get; set; }
        public string Especie { get; set; }
        public string ParteAutora { get; set; }
        public string ParteRe { get; set; }
        /// <summary>
        /// ReuPreso is a string while JusticaGratuita is a bool, so the two yes/no-named values are
        /// tested differently.
        /// </summary>
        public string ReuPreso { get; set; }
        public bool JusticaGratuita { get; set; }

    }

    public class DadosAlvara
    {
        public string PessoaObjeto { get; set; }
        public string TipoPenal { get; set; }
        public string Condicao { get; set; }
        public string OutrosProcessos { get; set; }
        public string Observacao { get; set; }
    }

    public class ObjetoEx
    {
        public int IDObjeto { get; set; }
        public string Descricao { get; set; }
        public string Nome { get; set; }
        public string Texto { get; set; }
        public bool IsRtf { get; set; }
    }

    /// <summary>
    /// A key triple of ints (Protocolo, Cod_parte, Seq_endereco), each zero when unset.
    /// </summary>
    public class EnderecoParte
    {
        public int Protocolo { get; set; }
        public int Cod_parte { get; set; }
        public int Seq_endereco { get; set; }
    }
}
