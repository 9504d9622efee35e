/*
 * Copies one case from a source database, reached through GetConectionOrfeu, into the local
 * database. It copies the parties, lawyers, witnesses, CNJ subjects and confirmed events, and maps
 * party and lawyer keys to negative values. It then copies any Lotacao rows that the local events
 * of the target protocol point to but the local database lacks. The source is read through db and
 * the destination is written through _db. The file also counts a generic electronic filing
 * parameter and inserts a user row with an encrypted password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.Windows.Forms;
using TALNOBEX.Apolo.Lib.Extensions;
using TALNOBEX.Apolo.Lib.Helper;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo  
    {
        /// <summary>
        /// A source party key k becomes -(k + 10000000), so party 42 is stored locally as
        /// -10000042.
        /// </summary>
        private const Int32 Incremento = 10000000;
        /// <summary>
        /// A source lawyer key k becomes -(k + 1000000), so lawyer 7 is stored locally as -1000007.
        /// </summary>
        private const Int32 IncrementoAdvogado = 1000000;

        /// <summary>
        /// Reads "codcomarca", "protocolo" (the local target protocol) and "protocoloorigem" (the
        /// source protocol) from the dictionary, matching keys case-insensitively. A missing or
        /// unparsable value stays 0, and a null value makes ToString throw, which the catch turns
        /// into an alert.
        /// </summary>
        public static void ImportarDados(Dictionary<String, Object> parametrosAdicionais)
        {
            try
            {
                var db = new SQLMandadosDataContext();
                db.Connection.ConnectionString = ApoloApp.GetConectionOrfeu();

                // Asks the source connection's session for read-uncommitted isolation before the
                // source queries below run.
                db.ExecuteCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");

                var _db = new SQLMandadosDataContext();
                _db.Connection.ConnectionString = ApoloApp.GetConnection();

                var codComarca = 0;
                var protocolo = 0;
                var protocoloOrigem = 0;
                
                // A null dictionary is treated as empty, so all three keys stay 0.
                var parametrosAdicionais_ = parametrosAdicionais ?? new Dictionary<String, Object>();

                if (parametrosAdicionais_.Any(x => x.Key.ToLower() == "codcomarca"))
                {
                    Int32.TryParse(parametrosAdicionais_.First(x => x.Key.ToLower() == "codcomarca").Value.ToString(), out codComarca);
                }

                if (parametrosAdicionais_.Any(x => x.Key.ToLower() == "protocolo"))
                {
                    Int32.TryParse(parametrosAdicionais_.First(x => x.Key.ToLower() == "protocolo").Value.ToString(), out protocolo);
                }

                if (parametrosAdicionais_.Any(x => x.Key.ToLower() == "protocoloorigem"))
                {
                    Int32.TryParse(parametrosAdicionais_.First(x => x.Key.ToLower() == "protocoloorigem").Value.ToString(), out protocoloOrigem);
                }

                var processo = db.Processo1s.Where(p => p.Cod_Comarca == codComarca && p.Protocolo == protocoloOrigem).FirstOrDefault();

                List<Processo_Parte> partes = db.Processo_Partes.Where(p => p.Cod_Comarca == codComarca && p.Protocolo == protocoloOrigem).ToList();

                List<Int32?> idsParte = partes.Select(x => x.Cod_parte).ToList();

                List<Advogado_da_Parte> advogadoProcesso = db.Advogado_da_Partes.Where(ad => ad.Cod_Comarca == codComarca && ad.Protocolo == protocoloOrigem).ToList();

                List<Int32?> idsAdvogado = advogadoProcesso.Select(x => x.Cod_advogado).ToList();

                List<Advogado> advogados = db.Advogados.Where(ad => ad.Cod_comarca == codComarca && idsAdvogado.Contains(ad.Cod_advogado)).ToList();

                // Sequence numbers of subjects the target protocol already has locally, so that
                // the query below skips them.
                List<Int32> assuntosC = _db.Assuntos_CNJ_Processos.Where(ass => ass.Protocolo == protocolo).Select(ass => ass.Seq_assunto).ToList();

                List<Assuntos_CNJ_Processo> assuntoProcesso = db.Assuntos_CNJ_Processos.Where(ass => ass.Cod_Comarca == codComarca && ass.Protocolo == protocoloOrigem && !assuntosC.Contains(ass.Seq_assunto)).ToList();

                List<Int32> andamentoBloqueado = _db.Tipo_de_andamentos.Where(and => and.bloquear_andamento == true).Select(and => and.Cod_tipo_andamento).ToList();

                // Local event keys on the target protocol. Source events whose Chave_ocorrencia
                // matches any of these are left out of the copy.
                List<Int32> chaveComarca = _db.Andamentos.Where(andx => andx.Protocolo == protocolo).Select(andx => andx.Chave_ocorrencia).ToList();

                //SELECIONA TODOS ANDAMENTOS NAO BLOQUEADO, PUBLICADO, SEJA REFERENTE A OUTRA COMARCA ORDENA POR DATA DE ANDAMENTO E DATA DIGITACAO E PROCESSO = PROCESSO SELECIONANDO
                List<Andamento> andamentoS = db.Andamentos.Where(and => and.Cod_comarca == codComarca && and.Protocolo == protocoloOrigem
                                            && !andamentoBloqueado.Contains(and.Cod_tipo_andamento.Value) && and.Confirmado == true && and.situacao == 0
                                            && and.Corregedoria == true && !chaveComarca.Contains(and.Chave_ocorrencia))
                                              .OrderBy(and => and.Data_andamento).ThenBy(and => and.Data_digitacao).ToList();


                List<Testemunhas_da_parte> testemunhasProcesso = db.Testemunhas_da_partes.Where(t => t.Cod_comarca == codComarca && t.Protocolo == protocoloOrigem).ToList();

                List<Int32?> idsTestemunha = testemunhasProcesso.Select(x => x.Cod_parte).ToList();

                var pe = partes.CloneAll(true).ToList();

                pe.ForEach(p =>
                            {
                                p.Protocolo = protocolo;
                                p.Cod_Comarca = ApoloApp.CodigoComarca;
                                p.Cod_parte = p.Cod_parte != null ? (p.Cod_parte + Incremento) * -1 : (Int32?)null;
                            });

                // Parties are fetched both for case links and for witnesses, so parties that
                // appear only as witnesses are copied as well.
                List<Parte> partesProcesso = db.Partes.Where(pa => pa.Cod_Comarca == codComarca && (idsParte.Contains(pa.Cod_parte) || idsTestemunha.Contains(pa.Cod_parte))).ToList();
                List<Parte> pa1 = partesProcesso.CloneAll(true).ToList();

                List<Int32> idsParteN = new List<Int32>();
                pa1.ForEach(pa =>
                {
                    var id = pa.Cod_parte;
                    pa.Cod_parte = (id + Incremento) * -1;
                    pa.Cod_Comarca = ApoloApp.CodigoComarca;
                    // The copied party's address sequence is reset to 0.
                    pa.Seq_endereco = 0;
                    // idsParteN collects each new negative key once, for the existence check
                    // against the local table further down.
                    if (!idsParteN.Any(x => x == pa.Cod_parte)) idsParteN.Add(pa.Cod_parte);
                });

                List<Advogado_da_Parte> advogadoProcesso1 = advogadoProcesso.CloneAll(true).ToList();

                advogadoProcesso1.ForEach(ad =>
                {
                    ad.Cod_Comarca = ApoloApp.CodigoComarca;
                    ad.Cod_advogado = ad.Cod_advogado != null ? (ad.Cod_advogado + IncrementoAdvogado) * -1 : (Int32?)null;
                    ad.Protocolo = protocolo;
                });

                List<Advogado> advog1 = advogados.CloneAll(true).ToList();
                List<Int32> idsAdvN = new List<Int32>();

                advog1.ForEach(x =>
                {
                    x.Cod_advogado = (x.Cod_advogado + IncrementoAdvogado) * -1;
                    x.Cod_comarca = ApoloApp.CodigoComarca;
                    if (!idsAdvN.Any(z => z == x.Cod_advogado)) idsAdvN.Add(x.Cod_advogado);
                });

                // Subjects are retargeted to the local protocol and comarca without rekeying.
                var _assuntoProcesso = assuntoProcesso.CloneAll().ToList();

                _assuntoProcesso.ForEach(x => { x.Protocolo = protocolo; x.Cod_Comarca = ApoloApp.CodigoComarca; });
                var andamentoN = andamentoS.CloneAll(true).ToList();

                // Each clone is found again by its source Chave_ocorrencia. The source key is kept
                // in Chave_andamento_ref and Chave_ocorrencia is set to 0. Corregedoria becomes
                // false, situacao becomes 5, and every user field becomes 1.
                andamentoS.ForEach(x =>
                {
                    var _andN = andamentoN.Where(z => z.Chave_ocorrencia == x.Chave_ocorrencia).FirstOrDefault();
                    _andN.Corregedoria = false;
                    _andN.situacao = 5;
                    _andN.Protocolo = protocolo;
                    _andN.Chave_andamento_ref = x.Chave_ocorrencia;
                    _andN.Chave_ocorrencia = 0;
                    _andN.Cod_comarca = ApoloApp.CodigoComarca;
                    _andN.Cod_usuario = 1;
                    _andN.Cod_usuario_inclusao = 1;
                    _andN.Cod_usuario_confirmacao = 1;
                });

                var t1 = testemunhasProcesso.CloneAll(true).ToList();

                // Witness party keys use the same mapping as parties, so they match the copied
                // Parte rows.
                t1.ForEach(t => { t.Cod_parte = t.Cod_parte != null ? (t.Cod_parte + Incremento) * -1 : (Int32?)null; t.Cod_comarca = ApoloApp.CodigoComarca; t.Protocolo = protocolo; });

                // If the target protocol already has any party link with a negative key, the
                // method returns before any insert and shows no message.
                if (_db.Processo_Partes.Where(pp => pp.Protocolo == protocolo && pp.Cod_parte < 0).Count() > 0)
                    return;
                // Parties whose negative key already exists locally are dropped from the insert
                // list, for example a party that was copied earlier with another case.
                List<Int32> parteEx = _db.Partes.Where(pa => idsParteN.Contains(pa.Cod_parte)).Select(pa => pa.Cod_parte).ToList();

                pa1.RemoveAll(x => parteEx.Contains(x.Cod_parte));

                // Lawyers get the same existence filter as parties.
                List<Int32> advEx = _db.Advogados.Where(ad => idsAdvN.Contains(ad.Cod_advogado)).Select(ad => ad.Cod_advogado).ToList();

                advog1.RemoveAll(x => advEx.Contains(x.Cod_advogado));

                _db.Partes.InsertAllOnSubmit(pa1);
                _db.Advogados.InsertAllOnSubmit(advog1);
                // Both tables belong to the same _db context, so this call submits the party and
                // lawyer inserts together. This happens before the links that refer to them are
                // submitted below.
                _db.Advogados.Context.SubmitChanges();
                _db.Partes.Context.SubmitChanges();

                _db.Assuntos_CNJ_Processos.InsertAllOnSubmit(_assuntoProcesso);
                // Party, lawyer and witness links are only inserted when the local protocol has no parties
                // at all. Subjects and events are inserted either way.
                if (_db.Processo_Partes.Where(p => p.Protocolo == protocolo).Count() <= 0)
                {
                    // These lists come from source rows, and the filter only removed Parte and
                    // Advogado rows, so links to parties or lawyers that already existed locally
                    // are still inserted here.
                    _db.Processo_Partes.InsertAllOnSubmit(pe);
                    _db.Advogado_da_Partes.InsertAllOnSubmit(advogadoProcesso1);
                    _db.Testemunhas_da_partes.InsertAllOnSubmit(t1);
                }

                // Events are inserted whether or not the link block above ran.
                _db.Andamentos.InsertAllOnSubmit(andamentoN);

                // Submits the subjects, the events and any link rows in one call.
                _db.SubmitChanges();
                
                // Finds lotação codes used by local events of the target protocol that have no
                // matching Lotacao row. protocolo is an integer formatted into the SQL text.
                var lotacoesAInserir = _db.ExecuteQuery<string>(String.Format("select a.Cod_lotacao from Andamento a left join Lotacao l on l.Cod_lotacao = a.Cod_lotacao where Protocolo = {0} and l.Cod_lotacao is null", protocolo)).ToList();
                // The missing Lotacao rows are loaded from the source and marked non-local,
                // inactive and belonging to the local comarca before insertion.
                var lotacoes = db.Lotacaos.Where(l => lotacoesAInserir.Contains(l.Cod_lotacao)).ToList();
                lotacoes.ForEach(lot =>
                {
                    lot.Local = false;
                    lot.Ativa = false;
                    lot.Cod_Comarca = ApoloApp.CodigoComarca;
                });

                _db.Lotacaos.InsertAllOnSubmit(lotacoes);
                _db.Lotacaos.Context.SubmitChanges();

                // Shown only after every submit has succeeded. Any exception on the way is
                // reported through the alert instead.
                MessageBox.Show("Registros importados com sucesso");
            }
            catch (Exception e)
            {
                WindowHelper.Alert(e.Message, "Atenção");
            }
        }

        /// <summary>
        /// Returns true when at least one ParametroGenericoLotacao row enables
        /// PodeProtocolarEletronico with Valor 'True', either for every lotação (null Cod_lotacao)
        /// or for the given code. ExecuteQuery passes codLotacao as a query parameter for {0}.
        /// </summary>
        public static bool PodeProtocolarEletronico(string codLotacao)
        {
            var db = new SQLMandadosDataContext(ApoloApp.GetConnection());
            var consulta = @"Select count(*) as qtde from ParametroGenericoLotacao 
                                            where (Chave = 'PodeProtocolarEletronico' and Valor = 'True') and(Cod_lotacao is null or Cod_lotacao = {0})";
           var dados = db.ExecuteQuery<int>(consulta, codLotacao).FirstOrDefault();
           return dados > 0;
        }

        /// <summary>
        /// Inserts a user row that uses matricula as both Cod_usuario and Matricula, and
        /// codigoEntidade as Cod_tipo_usuario. The password is encrypted with the matricula as an
        /// input. The method returns the matricula on success and 0 on any exception, including a
        /// null matricula, which makes .Value throw.
        /// </summary>
        internal static int InserirUsuarioSupervisor(string nome, int? matricula, string senha, string cpf, List<LotacaoX> list, IEnumerable<string> lotacaoAdicional, int codigoEntidade)
        {
            try
            {
                var db = new SQLMandadosDataContext();
                db.Connection.ConnectionString = TALNOBEX.Apolo.Properties.Settings.Default.ConexaoApoloSql;

                var senhaCriptogradada = CriptografiaHelper.CriptografarSenhaAlvivan(matricula.Value, senha);
                var consulta = "insert into Usuarios (Cod_usuario, Cpf, Senha, Cod_tipo_usuario, Matricula, Nome_usuario) values ({0}, {1}, {2}, {3}, {4}, {5})";
                db.ExecuteCommand(consulta, matricula, cpf, senhaCriptogradada, codigoEntidade, matricula, nome);
                return matricula ?? 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
