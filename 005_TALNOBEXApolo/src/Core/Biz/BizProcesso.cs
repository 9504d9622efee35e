/*
 * Reads process data through the LINQ to SQL SQLMandadosDataContext and reshapes it into plain
 * objects. DadosProcesso and its nested ParteProcesso, TipoDeParte and AdvogadoDaParte lists are
 * the flattened view returned by the GetDadosProcesso overloads. Each public search overload only
 * supplies a filter over Processos to the private GetDadosProcesso. That method runs the filter
 * ordered by protocol, then looks up the type and lotação for each row and maps its parties and
 * lawyers. Every method opens its own context with ApoloApp.GetConnection(), and none of them
 * shares state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Model.ProcessoModel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Flattened view of one process. Many setters are internal, so only this assembly can set
    /// them. The mapper in this file leaves Assuntos, Comarca, Desc_classe, GrupoProcesso,
    /// DiasTramitando and several other members at their defaults.
    /// </summary>
    public class DadosProcesso
    {
        public int Protocolo { get; set; }
        public string Tipo_processo { get; set; }
        public DateTime? Data_distribuicao { get; set; }
        public DateTime? Data_Protocolo { get; set; }
        public DateTime? Data_encerramento { get; set; }
        public string NumeroUnico { get; set; }
        public int? Seq_assunto { get; set; }
        public string Desc_assunto { get; set; }
        public string Lotacao { get; set; }
        public double? Numero_inquerito { get; set; }
        public List<ParteProcesso> Partes { get; set; }
        public List<AssuntosCNJ> Assuntos { get; set; }
        public byte? Cod_classe_urgencia { get; set; }
        public bool? Virtual { get; internal set; }
        public string Cod_lotacao { get; internal set; }
        public string CodLotacao2 { get; internal set; }
        public byte IdProcedimento { get; internal set; }
        public short? CodGrupoAndamento { get; internal set; }
        public int? Seq_classe_cnj { get; internal set; }
        public int? Cod_tipo_feito { get; set; }
        public int? Chave_ult_and { get; set; }
        public int? Cod_escaninho { get; set; }
        public string DescricaoMotivoGratuidade { get; set; }
        public double Valor_causa { get; set; }
        public string GrupoProcesso { get; internal set; }
        public string Comarca { get; internal set; }
        public string DiasTramitando { get; set; }
        public bool Gratuidade { get;  internal set; }
        public short Cod_motivo_gratuidade { get; internal set; }
        public string Desc_classe { get; internal set; }
        public short? Tipo_Destinatario { get; internal set; }
        public string Cod_Destinatario { get; internal set; }
        public bool SomenteLeitura { get; set; }
        public int? Cod_ult_tipo_and_ab_bx { get; internal set; }
    }

    /// <summary>
    /// One subject of a process, with a flag for the main subject. This file never fills it.
    /// </summary>
    public class AssuntosCNJ
    {
        public AssuntosCNJ()
        {
        }

        public int SeqAssunto { get; set; }
        public string DescAssunto { get;  set; }
        public bool AssuntoPrincipal { get;  set; }
    }

    /// <summary>
    /// One party in a process, with its type and its list of lawyers.
    /// </summary>
    public class ParteProcesso
    {
        public ParteProcesso()
        {
        }

        public int SeqParte { get; set; }
        public TipoDeParte TipoDeParte { get;  set; }
        public string NomeParte { get;  set; }
        public List<AdvogadoDaParte> Advogados { get;  set; }
    }

    /// <summary>
    /// A lawyer linked to a party, with the lawyer's OAB registration.
    /// </summary>
    public class AdvogadoDaParte
    {
        public AdvogadoDaParte()
        {
        }

        public int SeqAdvogado { get; set; }
        public string NomeAdvogado { get;  set; }
        public string OAB { get; set; }
    }

    /// <summary>
    /// The party type's label and its group code. The mapper uses 0 when the group is null.
    /// </summary>
    public class TipoDeParte
    {
        public TipoDeParte()
        {
        }

        public int CodGrupoTipoParte { get; set; }
        public string Tipo { get;  set; }
    }

    /// <summary>
    /// Classe Negocial de Acesso aos dados de Processo
    /// </summary>
    public static class BizProcesso
    {
        /// <summary>
        /// Dicionario com os motivos de Gratuidades
        /// </summary>
        public static IDictionary<string, short> MotivoGratuidade()
        {
            // A new dictionary is built on every call, so a caller can change it without affecting
            // others. Keys are display labels and values are the stored codes 0 to 5.
            Dictionary<string, short> motivoGratuidade = new Dictionary<string, short>();
            motivoGratuidade.Add("Sim - Não especificado", 0);
            motivoGratuidade.Add("Sim - Assistência Judiciária", 1);
            motivoGratuidade.Add("Sim - Ação gratuita para a União/Estado/Municípios/...", 2);
            motivoGratuidade.Add("Sim - A ação é gratuita", 3);
            motivoGratuidade.Add("Sim - Juizado Especial", 4);
            motivoGratuidade.Add("Sim - Outras Gratuidades por Lei", 5);   
            return motivoGratuidade;
        }

        /// <summary>
        /// Throws if no attachment has that Id_anexo, so callers never receive null.
        /// </summary>
        public static Documentos_Anexado GetDocumentoAnexado(int IDAnexo)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            Documentos_Anexado anexo = dc.Documentos_Anexados.Where(x => x.Id_anexo == IDAnexo).FirstOrDefault();

            if (anexo != null)
                return anexo;
            else
                throw new Exception(String.Format("Anexo inexistente (Id_anexo: {0})", IDAnexo));
        }

        /// <summary>
        /// Returns null when no process has the protocol. The context is disposed on return, so
        /// associations of the returned entity that have not been loaded yet cannot be loaded
        /// afterwards.
        /// </summary>
        public static Processo GetProcesso(int protocolo)
        {
            using (SQLMandadosDataContext dc = new SQLMandadosDataContext())
            {
                dc.Connection.ConnectionString = ApoloApp.GetConnection();
                return dc.Processos.FirstOrDefault(x => x.Protocolo == protocolo);
            }            
        }


		public static List<Processo> GetProcessos(int[] protocolo)
		{
			using (SQLMandadosDataContext dc = new SQLMandadosDataContext())
			{
				dc.Connection.ConnectionString = ApoloApp.GetConnection();
				// Contains on the array becomes a SQL IN list, and an empty array yields an empty
				// list. ToList runs inside the using block, before the context is disposed.
				return dc.Processos.Where(x => protocolo.Contains(x.Protocolo)).ToList();
			}
		}

        public static List<Processo> GetProcessoByCodigo(int Protocolo)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            var processos = dc.Processos.Where(tProc => tProc.Protocolo == Protocolo);

            return processos.OrderBy(tProc => tProc.Protocolo).ToList();
        }

        #region Dados do processo

        /// <summary>
        /// Dados do processo pelo protocolo, ou null quando não existe.
        /// </summary>
        public static DadosProcesso GetDadosProcesso(int protocolo)
        {
            // Reuses the list-based search and takes its first row. The rows are ordered by
            // protocol, and the result is null when none match.
            return GetDadosProcesso(p => p.Where(x => x.Protocolo == protocolo)).FirstOrDefault();
        }

        /// <summary>
        /// Processos pelo número único (com ou sem pontuação).
        /// </summary>
        public static List<DadosProcesso> GetDadosProcesso(string numeroUnico)
        {
            // Accepts the number with or without punctuation. For example, "12.34-5" matches
            // either that exact text or "12345". A null input is treated as empty text.
            string digitos = new string((numeroUnico ?? "").Where(char.IsDigit).ToArray());
            return GetDadosProcesso(p => p.Where(x => x.NumeroUnico == numeroUnico || x.NumeroUnico == digitos));
        }

        /// <summary>
        /// Processos pelo número/ano do processo na lotação (ex.: 266/1998).
        /// </summary>
        public static List<DadosProcesso> GetDadosProcesso(int processo, int ano)
        {
            return GetDadosProcesso(p => p.Where(x => x.Numero_Processo == processo && x.Ano_Processo == ano));
        }

        /// <summary>
        /// Processos pelas partes do número único NNNNNNN-DD.AAAA.J.TR.OOOO; as partes nulas não
        /// filtram.
        /// </summary>
        public static List<DadosProcesso> GetDadosProcesso(int? processo, int? vara, int? ano, int? digitoVerificador)
        {
            // A null argument makes its condition true, so passing four nulls returns every
            // process. Each non-null argument is compared with the column it is paired with here.
            return GetDadosProcesso(p => p.Where(x => (processo == null || x.NuNumero == processo) && (vara == null || x.NuDigito == vara) &&
                                                      (ano == null || x.NuAno == ano) && (digitoVerificador == null || x.NuOrigem == digitoVerificador)));
        }

        /// <summary>
        /// Processos em que a parte (pelo nome, em parte) figura.
        /// </summary>
        public static List<DadosProcesso> GetDadosProcesso(Parte parte)
        {
            // Contains becomes a SQL LIKE, so any party whose name includes the given text
            // matches.
            return GetDadosProcesso(p => p.Where(x => x.Processo_Partes.Any(pp => pp.Parte.Nome_parte.Contains(parte.Nome_parte))));
        }

        /// <summary>
        /// Processos em que o advogado (pelo nome, em parte) atua.
        /// </summary>
        public static List<DadosProcesso> GetDadosProcesso(Advogado advogado)
        {
            return GetDadosProcesso(p => p.Where(x => x.Processo_Partes.Any(pp => pp.Advogado_da_Partes.Any(ap => ap.Advogado.Nome_advogado.Contains(advogado.Nome_advogado)))));
        }

        /// <summary>
        /// filtro receives the whole Processos table and returns a narrowed query. That query is
        /// ordered by protocol and run once. After that, each process triggers separate queries for
        /// its type, its lotação and its lazily loaded parties and lawyers. The context is not
        /// disposed, which lets those lazy loads work while the projection runs.
        /// </summary>
        private static List<DadosProcesso> GetDadosProcesso(Func<IQueryable<Processo>, IQueryable<Processo>> filtro)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            List<Processo> processos = filtro(dc.Processos).OrderBy(x => x.Protocolo).ToList();

            return processos.Select(p =>
            {
                // The type is matched on both Cod_tipo_feito and Cod_tipo_processo. If no type or
                // lotação is found, the fields drawn from it stay null.
                Tipo_de_Processo tipo = dc.Tipo_de_Processos.Where(t => t.Cod_tipo_feito == p.Cod_tipo_feito && t.Cod_tipo_processo == p.Cod_tipo_processo).FirstOrDefault();
                Lotacao lotacao = dc.Lotacaos.Where(l => l.Cod_lotacao == p.Cod_lotacao).FirstOrDefault();

                // Parties are ordered by Seq_parte. Lawyer links whose Advogado is null are
                // skipped, and TipoDeParte is null when the party has no type. A null
                // Motivo_Gratuidade becomes 0, which MotivoGratuidade labels "Sim - Não
                // especificado".
                return new DadosProcesso
                {
                    Protocolo = p.Protocolo,
                    Tipo_processo = tipo != null ? tipo.Tipo_processo : null,
                    Seq_classe_cnj = tipo != null ? tipo.Seq_classe_cnj : null,
                    Data_distribuicao = p.Data_Distribuicao,
                    Data_Protocolo = p.Data_protocolo,
                    Data_encerramento = p.Data_encerramento,
                    NumeroUnico = p.NumeroUnico,
                    Numero_inquerito = p.Numero_inquerito,
                    Lotacao = lotacao != null ? lotacao.Lotacao1 : null,
                    Cod_lotacao = p.Cod_lotacao,
                    Cod_classe_urgencia = p.Cod_classe_urgencia,
                    Virtual = p.Virtual,
                    Cod_tipo_feito = p.Cod_tipo_feito,
                    Chave_ult_and = p.Chave_ult_and,
                    Cod_escaninho = p.Cod_escaninho,
                    Valor_causa = p.Valor_causa,
                    Gratuidade = p.Gratuita,
                    Cod_motivo_gratuidade = p.Motivo_Gratuidade ?? 0,
                    Tipo_Destinatario = p.Tipo_Destinatario,
                    Cod_Destinatario = p.Cod_Destinatario,
                    Cod_ult_tipo_and_ab_bx = p.cod_ult_tipo_and_ab_bx,
                    Partes = p.Processo_Partes.OrderBy(pp => pp.Seq_parte).Select(pp => new ParteProcesso
                    {
                        SeqParte = pp.Seq_parte,
                        NomeParte = pp.Parte != null ? pp.Parte.Nome_parte : null,
                        TipoDeParte = pp.Tipo_de_Parte == null ? null : new TipoDeParte { Tipo = pp.Tipo_de_Parte.Tipo_parte, CodGrupoTipoParte = pp.Tipo_de_Parte.Cod_grupo_tipo_parte ?? 0 },
                        Advogados = pp.Advogado_da_Partes.Where(ap => ap.Advogado != null).Select(ap => new AdvogadoDaParte
                        {
                            SeqAdvogado = ap.Seq_advogado,
                            NomeAdvogado = ap.Advogado.Nome_advogado,
                            OAB = ap.Advogado.OAB
                        }).ToList()
                    }).ToList()
                };
            }).ToList();
        }

        #endregion

        /// <summary>
        /// When a protocol has several changes into the same escaninho, returns the most recent one
        /// by DataTrocaEscaninho. Returns null if there are none.
        /// </summary>
        public static HistoricoTrocaEscaninho GetTrocaEscaninho(int protocolo, int codEscaninho)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            var res = dc.HistoricoTrocaEscaninhos.Where(h => h.Protocolo == protocolo && h.Cod_Escaninho == codEscaninho);
            
            return res.OrderByDescending(h => h.DataTrocaEscaninho).FirstOrDefault();
        }
    }
}
