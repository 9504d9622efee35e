/*
 * Loads the people and places a dispatched document can be addressed to, and stores the finished
 * PDF as a case attachment. Most queries run on the shared LINQ to SQL DataContext and project
 * each row into ParteExpedicao, with name, address, zone and a numeric type code: 400 parties, 300
 * other entities, 1000 lawyers, and 200 plus the pole for witnesses. The GetParteProcesso and
 * GetTestemunha overloads call one general query and then narrow its result. Arrests and pending
 * hearings are read with raw SQL through Dapper on a connection opened per call. The attachment is
 * saved through a data context created inside that method.
 */
using System;
using System.Collections.Generic;
using System.Web;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TALNOBEX.Apolo.Core.Data;
using System.Linq;
using System.Linq.Expressions;
using TALNOBEX.Apolo.Model;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    public partial class BizExpedicao
    {
        /// <summary>
        /// Parties looked up by code with no case involved. The "as int?" casts let a missing
        /// address, neighbourhood or zone become 0 instead of failing. EhGrandeDemandado is true
        /// when any Demandados row has the same CPF/CNPJ once the last five characters of each
        /// value are dropped, so a 14-character value is compared on its first 9 characters. Values
        /// shorter than 5 characters never match.
        /// </summary>
        public static List<ParteExpedicao> GetTerceiroParte(List<int> codParte)
        {
            return DataContext.Partes.Where(ta => codParte.Contains(ta.Cod_parte)).Select(ta => new ParteExpedicao
                {
                    Parte = ta,
                    EnderecoParte = ta.Enderecos_Parte,
                    CodParte = ta.Cod_parte,
                    NomeParte = ta.Nome_parte,
                    IDTipoParte = 400,
                    TipoParte = "Intimando(a)",
                    SeqEndereco = (ta.Seq_endereco as int?) ?? 0,
                    IDZona = (ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                    Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = DataContext.Demandados.Where(de => ta.Cpf_cgc.Length >= 5 && de.Cpf_Cnpj.Length >= 5 && (ta.Cpf_cgc ?? "").Substring(0, ta.Cpf_cgc.Length >= 5 ? ta.Cpf_cgc.Length - 5 : 0) == de.Cpf_Cnpj.Substring(0, de.Cpf_Cnpj.Length >= 5 ? de.Cpf_Cnpj.Length - 5 : 0)).Count() > 0
                }).ToList();
        }

        /// <summary>
        /// Lawyers by code, typed 1000. Parte is left unset here, unlike for parties, so anything
        /// reading Parte gets null for these rows.
        /// </summary>
        public static List<ParteExpedicao> GetTerceiroAdvogado(List<int> codParte)
        {
            return DataContext.Advogados.Where(ta => codParte.Contains(ta.Cod_advogado)).Select(ta => new ParteExpedicao
                {
                    EnderecoParte = ta.Enderecos_Parte,
                    CodParte = ta.Cod_advogado,
                    NomeParte = ta.Nome_advogado,
                    IDTipoParte = 1000,
                    TipoParte = "Advogado(a)",
                    SeqEndereco = (ta.Seq_endereco as int?) ?? 0,
                    IDZona = (ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                    Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = false
                }).ToList();
        }

        /// <summary>
        /// Other entities by code, typed 300 but labelled with the same "Intimando(a)" text as
        /// parties. Parte is left unset.
        /// </summary>
        public static List<ParteExpedicao> GetTerceiroEntidade(List<int> codParte)
        {
            return DataContext.Outras_Entidades.Where(ta => codParte.Contains(ta.Cod_Entidade)).Select(ta => new ParteExpedicao
                {
                    EnderecoParte = ta.Enderecos_Parte,
                    CodParte = ta.Cod_Entidade,
                    NomeParte = ta.Nome_Entidade,
                    IDTipoParte = 300,
                    TipoParte = "Intimando(a)",
                    SeqEndereco = (ta.Seq_endereco as int?) ?? 0,
                    IDZona = (ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                    Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = false
                }).ToList();
        }

        /// <summary>
        /// Active (not discharged) parties of the case, typed 400. grupoParte 1 (active pole) or 2
        /// (passive pole) keeps that pole only; 0 keeps all. codParte 0 keeps every party.
        /// </summary>
        public static List<ParteExpedicao> GetParteProcesso(int protocolo, int grupoParte, int codParte)
        {
            // pp.Parte != null drops case links that have no party row. The (int?) cast makes a
            // missing party type give group 0 rather than an error. Advogados holds only the links
            // that point to an existing lawyer.
            return DataContext.Processo_Partes.Where(pp => pp.Protocolo == protocolo && pp.Data_Baixa == null && pp.Parte != null &&
                                                           (grupoParte == 0 || pp.Tipo_de_Parte.Cod_grupo_tipo_parte == grupoParte) &&
                                                           (codParte == 0 || pp.Cod_parte == codParte))
                .Select(pp => new ParteExpedicao
                {
                    Parte = pp.Parte,
                    EnderecoParte = pp.Parte.Enderecos_Parte,
                    CodParte = pp.Parte.Cod_parte,
                    NomeParte = pp.Parte.Nome_parte,
                    Advogados = pp.Advogado_da_Partes.Where(ap => ap.Advogado != null).Select(ap => ap.Advogado).ToList(),
                    IDTipoParte = 400,
                    CodGrupoParte = (int?)pp.Tipo_de_Parte.Cod_grupo_tipo_parte ?? 0,
                    TipoParte = pp.Tipo_de_Parte.Tipo_parte,
                    SeqEndereco = (pp.Parte.Seq_endereco as int?) ?? 0,
                    IDZona = (pp.Parte.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                    Zona = pp.Parte.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = false
                }).ToList();
        }

        /// <summary>
        /// Passing codParte 0 keeps every active party of the pole.
        /// </summary>
        public static List<ParteExpedicao> GetParteProcesso(int protocolo, int grupoParte)
        {
            return GetParteProcesso(protocolo, grupoParte, 0);
        }

        /// <summary>
        /// Active parties of the case whose party group is one of gruposParte.
        /// </summary>
        public static List<ParteExpedicao> GetParteProcesso(int protocolo, short[] gruposParte)
        {
            // Loads every active party and filters in memory. A party whose type has no group
            // reaches this filter as 0, so it is kept only if 0 is in gruposParte.
            return GetParteProcesso(protocolo, 0, 0).Where(x => gruposParte.Contains((short)x.CodGrupoParte)).ToList();
        }

        /// <summary>
        /// The given parties of the case (grupoParte 0: either pole).
        /// </summary>
        public static List<ParteExpedicao> GetParteProcesso(int protocolo, List<int> codParte, int grupoParte)
        {
            // Loads the pole and then filters in memory. A code that is not in the case is simply
            // absent, and repeating a code in codParte does not repeat its row.
            return GetParteProcesso(protocolo, grupoParte, 0).Where(x => codParte.Contains(x.CodParte)).ToList();
        }

        /// <summary>
        /// Witnesses of the case, typed 200 + the pole of the party that named them (201 active,
        /// 202 passive). codParte null keeps all; grupoParte 0 keeps both poles.
        /// </summary>
        public static List<ParteExpedicao> GetTestemunha(int protocolo, List<int> codParte, int grupoParte)
        {
            // LINQ to SQL cannot translate Contains on a null list, so "all" is a flag of its own.
            bool todas = codParte == null;
            // This empty list is only there for the query to compile; todas already decides the
            // "all" case.
            codParte = codParte ?? new List<int>();
            // A null witness Cod_parte is compared as 0. Example: a witness named by a
            // passive-pole party (group 2) gets 202; with no party type it gets 200. SeqEndereco
            // prefers the witness's own address sequence, then the party's, then 0. EnderecoParte
            // and the zone still come from the party's own address.
            return DataContext.Testemunhas_da_partes.Where(te => te.Protocolo == protocolo && te.Parte != null &&
                                                                 (todas || codParte.Contains(te.Cod_parte ?? 0)) &&
                                                                 (grupoParte == 0 || te.Processo_Parte.Tipo_de_Parte.Cod_grupo_tipo_parte == grupoParte))
                .Select(te => new ParteExpedicao
                {
                    Parte = te.Parte,
                    EnderecoParte = te.Parte.Enderecos_Parte,
                    CodParte = te.Parte.Cod_parte,
                    NomeParte = te.Parte.Nome_parte,
                    IDTipoParte = 200 + ((int?)te.Processo_Parte.Tipo_de_Parte.Cod_grupo_tipo_parte ?? 0),
                    CodGrupoParte = 200 + ((int?)te.Processo_Parte.Tipo_de_Parte.Cod_grupo_tipo_parte ?? 0),
                    TipoParte = "Testemunha",
                    SeqEndereco = (te.Seq_endereco ?? te.Parte.Seq_endereco) ?? 0,
                    IDZona = (te.Parte.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                    Zona = te.Parte.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = false
                }).ToList();
        }

        public static List<ParteExpedicao> GetTestemunha(int protocolo, int grupoParte)
        {
            // Every witness of the pole, or of both poles when grupoParte is 0.
            return GetTestemunha(protocolo, null, grupoParte);
        }

        /// <summary>
        /// Prisons where the given parties of the case are held now (arrest with no release).
        /// </summary>
        public static List<Presidio> GetEstabelecimentoPenal(List<int> codParte, int protocolo)
        {
            // Returns one Presidio per open arrest record, so a prison shows up once for each
            // matching record. A null Cod_parte on the case link is compared as 0.
            return DataContext.Registro_de_prisoes.Where(rp => rp.Protocolo == protocolo && rp.Data_soltura_fuga == null && rp.Presidio != null &&
                                                               codParte.Contains(rp.Processo_Parte.Cod_parte ?? 0))
                .Select(rp => rp.Presidio).ToList();
        }

        /// <summary>
        /// One arrest of a party in the case, with the arrest and release reasons.
        /// </summary>
        public class PrisaoParte
        {
            public DateTime? DataPrisao { get; set; }
            /// <summary>
            /// Null while the arrest has no release or escape date.
            /// </summary>
            public DateTime? DataSoltura { get; set; }
            /// <summary>
            /// The reasons are null when their code has no match, because the SQL uses left joins.
            /// </summary>
            public string MotivoPrisao { get; set; }
            public string MotivoSoltura { get; set; }
        }

        public static List<PrisaoParte> GetPrisoesParte(int protocolo, int codParte)
        {
            // The inner join on Protocolo and Seq_parte ties each arrest to the party's link in
            // this case, so it can be filtered by Cod_parte. Rows come oldest arrest first. Dapper
            // maps columns to properties by name, which is why the aliases match PrisaoParte.
            const string sql = @"Select rp.Data_prisao as DataPrisao, rp.Data_soltura_fuga as DataSoltura, mp.Motivo_prisao as MotivoPrisao, ms.Motivo_soltura as MotivoSoltura
                                   from Registro_de_prisoes rp
                                  inner join Processo_Parte pp on pp.Protocolo = rp.Protocolo and pp.Seq_parte = rp.Seq_parte
                                   left join Motivo_prisao mp on mp.Cod_motivo_prisao = rp.Cod_motivo
                                   left join Motivo_soltura ms on ms.Cod_motivo_soltura = rp.Cod_motivo_soltura
                                  where rp.Protocolo = @protocolo and pp.Cod_parte = @codParte
                                  order by rp.Data_prisao";

            // A connection is created per call and disposed by the using block. Dapper opens a
            // closed connection itself.
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ApoloApp.GetConnection()))
            {
                // ToList runs the query before the connection is disposed.
                return Dapper.SqlMapper.Query<PrisaoParte>(cn, sql, new { protocolo, codParte }).ToList();
            }
        }

        /// <summary>
        /// Hearings of the case still to be held, the next one first.
        /// </summary>
        public static List<AgendaAudienciaProcesso> GetAgendaAudiencaProcesso(int protocolo)
        {
            // hoje is a date at midnight, so a hearing set for earlier today that has not been
            // held is still listed. The left join keeps hearings with no hearing type, and their
            // Tipo is null. Aliases must match the AgendaAudienciaProcesso property names for
            // Dapper's mapping.
            const string sql = @"Select ag.Data_marcada, ag.Hora, ta.Tipo_audiencia as Tipo, an.Cod_tipo_audiencia, ag.Chave_andamento as ChaveAndamento
                                   from Agenda ag
                                  inner join Andamento an on an.Chave_ocorrencia = ag.Chave_andamento
                                   left join Tipo_de_audiencia ta on ta.Cod_tipo_audiencia = an.Cod_tipo_audiencia
                                  where an.Protocolo = @protocolo and ag.Data_realizado is null and ag.Data_marcada >= @hoje
                                  order by ag.Data_marcada, ag.Hora";

            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ApoloApp.GetConnection()))
            {
                // Today is taken from the local clock of the machine running this code.
                return Dapper.SqlMapper.Query<AgendaAudienciaProcesso>(cn, sql, new { protocolo, hoje = DateTime.Now.Date }).ToList();
            }
        }

        /// <summary>
        /// The case's lawyers among the given codes, typed as in GetAdvogado: 1001 for lawyers of
        /// the active pole, 1002 for the others.
        /// </summary>
        public static List<ParteExpedicao> GetAdvogadoE(List<int> codAdvogado, int protocolo)
        {
            // Grouping on code and type keeps one row per lawyer and type. A lawyer who represents
            // several parties of the same type comes back once, but can come back twice under
            // different types.
            return GetAdvogado(protocolo).Where(x => codAdvogado.Contains(x.CodParte))
                .GroupBy(x => new { x.CodParte, x.IDTipoParte }).Select(x => x.First()).ToList();
        }

        public static List<Enderecos_Parte> GetEnderecoPartebySeqEndereco(int seqEndereco)
        {
            // Returns an empty list when no address has that sequence.
            return DataContext.Enderecos_Partes.Where(endereco => endereco.Seq_Endereco == seqEndereco).ToList();
        }

        /// <summary>
        /// Saves the PDF of a dispatched document as an attachment of the case (new when
        /// idAnexo is 0) and returns its Id_anexo.
        /// </summary>
        public static int InsertOrUpdateDocumentosAnexadoExpedicao(int idAnexo, int chaveOcorrencia, string descricao, string nomeArquivo, int protocolo, byte[] binario, int codUsuario)
        {
            // This uses its own context, not the shared DataContext, so SubmitChanges writes only
            // this attachment.
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();

            // Any id with no row, not only 0, leads to a new attachment.
            Documentos_Anexado anexo = db.Documentos_Anexados.Where(x => x.Id_anexo == idAnexo).FirstOrDefault();
            if (anexo == null)
            {
                // Inclusion date, authenticity GUID and district are set only on creation; an
                // update keeps the existing values.
                anexo = new Documentos_Anexado { DataInclusao = DateTime.Now, Autenticidade = Guid.NewGuid(), Cod_comarca = ApoloApp.CodigoComarca };
                db.Documentos_Anexados.InsertOnSubmit(anexo);
            }

            anexo.Protocolo = protocolo;
            anexo.Chave_ocorrencia = chaveOcorrencia;
            anexo.Descricao_doc_anexo = descricao;
            anexo.Nome_arquivo = nomeArquivo;
            // The extension includes the dot, for example "mandado.pdf" gives ".pdf". A name
            // without an extension gives an empty string.
            anexo.Extensao_arquivo = System.IO.Path.GetExtension(nomeArquivo);
            anexo.Documento_anexo = binario;
            // Size is stored as null when no content is given.
            anexo.Tamanho = binario != null ? (long?)binario.Length : null;
            anexo.Cod_usuario_anexou = codUsuario;
            anexo.Ultima_atualizacao = DateTime.Now;
            db.SubmitChanges();

            // Read after SubmitChanges, so it reflects what the insert or update left on the
            // entity.
            return anexo.Id_anexo;
        }
    }
}
