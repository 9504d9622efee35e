/*
 * Distributes a list of case protocols among the active participants of one distribution group, in
 * rounds, and records each assignment. Processar walks ListaProcesso: a protocol tied through
 * Apensos to one already assigned goes to that same participant; otherwise GetJuizRodada draws at
 * random among the participants with the lowest load, as counted by GetCargaAtual. Each assignment
 * yields a DistribuicaoGControle row and an Andamento entry, and all of them are saved in one
 * SubmitChanges at the end. gControle2 holds earlier assignments and gControle this run's, so
 * Processar fills both before the helpers read them; GetProcesso and AtualizaListaProcesso read
 * assignments back with plain SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TALNOBEX.Apolo.Core.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class DistribuicaoJC
    {
        #region Autos

        /// <summary>
        /// Created on first use by DataContext and shared by every query and insert here, so the
        /// final SubmitChanges commits everything the run staged.
        /// </summary>
        private SQLMandadosDataContext context;
        private List<_ListaParticipante> listaParticipante;
        private List<string> Gabinetes;
        public int IDGrupo;
        /// <summary>
        /// Cached on first read of Participantes; changing IDGrupo afterwards does not reload it.
        /// </summary>
        private List<DistribuicaoGParticipante> participantes;
        private DistribuicaoGGrupo grupoDistribuicao;
        private List<_ListaProcesso> listaProcesso;

        public SQLMandadosDataContext DataContext
        {
            get
            {
                if (context == null)
                {
                    context = new SQLMandadosDataContext();
                    // The connection string is set before the context is handed out, so every
                    // later query uses the application connection.
                    context.Connection.ConnectionString = ApoloApp.GetConnection();
                    
                }
                return context;
            }
        }

        public List<DistribuicaoGParticipante> Participantes
        {
            get
            {
                if (participantes == null)
                {
                    // Only participants of IDGrupo whose DataExclusao is null count as active; the
                    // list feeds the load count and the round logic.
                    participantes = DataContext.DistribuicaoGParticipantes
                                               .Where(p => p.IDDistribuicaoGGrupo == IDGrupo
                                                        && p.DataExclusao == null)
                                               .ToList();
                }
                return participantes;
            }
        }

        public List<_ListaParticipante> ListaParticipante
        {
            get
            {
                if (listaParticipante == null)
                {
                    // Joins each active participant to its user row for the display name;
                    // CodEntidade is the Cod_juiz whose matricula matches the user's, or 0 when no
                    // judge matches, because FirstOrDefault on an int yields 0.
                    var queryp = from lp in DataContext.DistribuicaoGParticipantes
                                 join u in DataContext.Usuarios on lp.CodigoParticipante equals u.Cod_usuario
                                 where lp.IDDistribuicaoGGrupo == IDGrupo && lp.DataExclusao == null
                                 select new _ListaParticipante
                                 {
                                     Codigo = lp.CodigoParticipante,
                                     IDGrupo = lp.IDDistribuicaoGGrupo,
                                     NomeParticipante = u.Nome_usuario,
                                     CodEntidade = this.DataContext.Juizs.Where(e => e.matricula == u.Matricula).Select(e => e.Cod_juiz).FirstOrDefault()
                                 };

                    listaParticipante = queryp.ToList();
                }

                return listaParticipante;
            }
        }

        public DistribuicaoGGrupo GrupoDistribuicao
        {
            get
            {
                if (grupoDistribuicao == null)
                {
                    // Null when no group has this IDGrupo.
                    grupoDistribuicao = DataContext.DistribuicaoGGrupos.Where(g => g.IDDistribuicaoGGrupo == IDGrupo)
                                                                        .FirstOrDefault();
                }
                return grupoDistribuicao;
            }
        }
        #endregion
        public DistribuicaoJC(int idGrupo)
        {
            IDGrupo = idGrupo;
            // Loads the lotação codes whose Cod_Lotacao_Prod equals the current application
            // lotação.
            Gabinetes = DataContext.Lotacaos.Where(g => g.Cod_Lotacao_Prod == ApoloApp.CodigoLotacao)
                                            .Select(g => g.Cod_lotacao).ToList();
        }

        public DistribuicaoJC(List<DistribuicaoGParticipante> listaParticipante, List<int> processos)
        {

        }

        /// <summary>
        /// Must be set before Processar or AtualizaListaProcesso, which both read the protocols
        /// from it.
        /// </summary>
        public List<_ListaProcesso> ListaProcesso
        {
            get { return listaProcesso; }
            set { listaProcesso = value; }
        }

        public string TipoBusca { get; set; }

        /// <summary>
        /// Assigns every protocol in ListaProcesso, reports progress through progr as a percentage
        /// and a message, and shows any exception in a message box instead of rethrowing it, so on
        /// failure nothing is saved.
        /// </summary>
        public void Processar(Action<int?, string> progr)
        {
            int idx = 0;

            int[] vCodigos = Participantes.Select(x => x.CodigoParticipante).ToArray();

            int idGrupo;

            // Taken from the first active participant; 0 when the group has none.
            idGrupo = Participantes.Select(x => x.IDDistribuicaoGGrupo).FirstOrDefault();
            
            var listaFC = ListaProcesso.Select(x => x.Protocolo).ToArray();

            // Earlier assignments of active participants of this group; GetCargaAtual and
            // GetIDJuizVinculado read it together with gControle, which collects this run's rows.
            gControle2 = (from dg in DataContext.DistribuicaoGControles
                         join dp in DataContext.DistribuicaoGParticipantes on dg.IDDistribuicaoGParticipante equals dp.IDDistribuicaoGParticipante
                         where dp.IDDistribuicaoGGrupo == idGrupo && dp.DataExclusao == null
                         select dg).ToList();
            gControle = new List<DistribuicaoGControle>();


            int rodada = 0;
            int num = listaFC.Count();

            try
            {
                // Latest round recorded for the group; if the query throws, for example when no
                // control rows exist yet, the empty catch leaves rodada at 0.
                rodada = (from d in DataContext.DistribuicaoGControles
                          join dg in DataContext.DistribuicaoGParticipantes on d.IDDistribuicaoGParticipante equals dg.IDDistribuicaoGParticipante
                          where dg.IDDistribuicaoGGrupo == idGrupo
                          select d.Rodada).Max();
            }
            catch { }

            List<ProtocoloXEntidade> entidades = new List<ProtocoloXEntidade>();
            List<Andamento> andamentos = new List<Andamento>();
            #region Removendo participantes havidos em rodada anterior
            var aPart = vCodigos;
            // Codes of participants that already received a protocol in the current round, so
            // aPart keeps only those still owed one in it.
            var pRodada = (from d in DataContext.DistribuicaoGControles
                           join g in DataContext.DistribuicaoGParticipantes on d.IDDistribuicaoGParticipante equals g.IDDistribuicaoGParticipante
                           where d.Rodada == rodada && g.IDDistribuicaoGGrupo == idGrupo
                           select g.CodigoParticipante).ToList();
            aPart = aPart.Where((val, idxp) => !pRodada.Contains(val)).ToArray();

            // Everyone has had a turn in the current round, so the run starts a new round with the
            // whole group.
            if (aPart.Count() == 0)
            {
                aPart = vCodigos;
                rodada += 1;
            }

            // How many assignments still close the current round. Example: 3 participants, round 4
            // already has 1, so cCodigosS is 2 and after two rows the round moves to 5.
            int cCodigosS = aPart.Count();
            #endregion

            try
            {
                foreach (int reg in listaFC)
                {
                    float avanco = 0;
                    int idParticipante = 0;
                    int codEntidade = 0;
                    // A protocol in an apenso group whose other member was already assigned keeps
                    // that same participant.
                    idParticipante = GetIDJuizVinculado(reg);
                    if (idParticipante == 0)
                        idParticipante = GetJuizRodada(vCodigos);
                    // The chosen ID is mapped back to the participant's user code, used below to
                    // find its CodEntidade.
                    int juizSorteado = Participantes.Where(x => x.IDDistribuicaoGParticipante == idParticipante).FirstOrDefault().CodigoParticipante;

                    if (idParticipante == 0)
                    {
                        MessageBox.Show(string.Format("Ocorreu um erro ao tentar definir o destinatário do processo {0}. Contate o suporte.", reg));
                        break;
                    }

                    codEntidade = (from j in ListaParticipante
                                   where j.Codigo == juizSorteado
                                   select j).FirstOrDefault().CodEntidade;

                    // Staged only in memory; the row joins gControle at once, so the next
                    // protocol's load count and apenso lookup already see it.
                    gControle.Add(
                        new DistribuicaoGControle
                        {
                            Rodada = rodada,
                            IDDistribuicaoGParticipante = idParticipante,
                            Protocolo = reg,
                            DataDistribuicao = DateTime.Now.Date
                        });


                    var proc = ListaProcesso.Where(x => x.Protocolo == reg).FirstOrDefault();
                    // The participant whose name goes into the Andamento text is found by
                    // CodEntidade, the judge code of the chosen participant.
                    var jp = ListaParticipante.Where(x => x.CodEntidade == codEntidade).FirstOrDefault();

                    andamentos.Add(
                    new Andamento
                    {
                        Protocolo = reg,
                        Data_andamento = Convert.ToDateTime(DateTime.Now.Date.ToString("dd/MM/yyyy")),
                        Cod_lotacao = proc.CodLotacao,
                        Cod_tipo_andamento = 62,
                        Descricao_ocorrencia = string.Format("Processo sorteado automaticamente para o(a) Juiz(a) Substituto(a) Cooperador {0} ", jp.NomeParticipante),
                        Confirmado = true,
                        Corregedoria = true,
                        Cod_usuario = ApoloApp.CodigoUsuario,
                        Cod_usuario_confirmacao = ApoloApp.CodigoUsuario,
                        Cod_usuario_inclusao = ApoloApp.CodigoUsuario,
                        confidencial = (byte)Confidencialidade.Sim,
                        Agendar = false,
                        Impedir_Alt = false,
                        Baixa_Estoque = true,
                        Cod_juiz = 0,
                        Tipo_lancamento = 5,
                        Divulgar = false,
                        Padronizavel = false,
                        visto_correicao = false,
                        Hora_digitacao = DateTime.Now,
                        Ultima_Atualizacao = DateTime.Now,
                        Data_confirmacao = DateTime.Now
                    });
                    // verificação da troca de rodada
                    if (gControle.Where(x => x.Rodada == rodada).Count() == cCodigosS)
                    {
                        aPart = vCodigos;
                        cCodigosS = aPart.Count();
                        rodada = rodada + 1;
                    }
                    // Computed before idx grows, so the first report is 0; with 4 protocols the
                    // reports are 0, 25, 50 and 75.
                    avanco = ((float)idx / (float)num) * 100;
                    progr.Invoke((int)avanco, string.Format("Distribuindo código {0}", reg));
                    idx++;

                }
                // The three inserts go into the same context and are committed together by the one
                // SubmitChanges below.
                DataContext.ProtocoloXEntidades.InsertAllOnSubmit(entidades);
                DataContext.Andamentos.InsertAllOnSubmit(andamentos);
                DataContext.DistribuicaoGControles.InsertAllOnSubmit(gControle);
                DataContext.DistribuicaoGControles.Context.SubmitChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Returns an IDDistribuicaoGParticipante, not a user code; the draw is made only among the
        /// participants with the lowest total load.
        /// </summary>
        private int GetJuizRodada(int[] participantes)
        {
            List<CargaProc> carga = GetCargaAtual();
            // Example: loads A=5, B=3, C=3 give vMin 3 and juizes [B, C], so the random value
            // modulo 2 picks B or C.
            int vMin = carga.Select(x => x.Total).Min();
            List<int> juizes = carga.Where(x => x.Total == vMin).Select(x => x.idParticipante).ToList();

            int index;
            // Four bytes from the cryptographic generator form an unsigned value whose remainder
            // by the candidate count is the index, so it always falls inside the list.
            using (var rng = new RNGCryptoServiceProvider())
            {
                byte[] bytes = new byte[4];
                rng.GetBytes(bytes);
                index = (int)(BitConverter.ToUInt32(bytes, 0) % (uint)juizes.Count());
            }
            return juizes[index];
        }

        /// <summary>
        /// Earlier assignments of the group, loaded by Processar.
        /// </summary>
        List<DistribuicaoGControle> gControle2 { get; set; }
        /// <summary>
        /// Assignments made in the current run, not yet saved.
        /// </summary>
        List<DistribuicaoGControle> gControle { get; set; }

        /// <summary>
        /// Load per active participant: its earlier control rows plus the rows given to it in this
        /// run; requires Processar to have set both control lists first.
        /// </summary>
        private List<CargaProc> GetCargaAtual()
        {
            List<CargaProc> carga = new List<CargaProc>();
            Participantes.ForEach(par =>
                {
                    carga.Add(new CargaProc
                    {
                        idParticipante = par.IDDistribuicaoGParticipante,
                        Total = gControle2.Where(x => x.IDDistribuicaoGParticipante == par.IDDistribuicaoGParticipante)
                                          .Count()
                    });
                });
            // Each row of this run adds one to its participant's total, so picks within one call
            // to Processar keep spreading the load.
            gControle.ForEach(par =>
            {
                carga.Where(x => x.idParticipante == par.IDDistribuicaoGParticipante)
                     .FirstOrDefault()
                     .Total++;
            });

            return carga;
        }

        /// <summary>
        /// Returns the participant already holding another protocol of the same apenso group as
        /// reg, looking at saved and current assignments, or 0 when reg has no apenso, the group
        /// has no other protocol, or none was assigned.
        /// </summary>
        private int GetIDJuizVinculado(int reg)
        {
            var ap = DataContext.Apensos.Where(p => p.Protocolo == reg).FirstOrDefault();
            int idParticipante = 0;
            if (ap != null)
            {
                var grupo = ap.Grupo_Apenso;
                // reg itself is left out, so only the other members of its group count.
                var protocolos = DataContext.Apensos.Where(ap1 => ap1.Grupo_Apenso == grupo && ap1.Protocolo != reg).Select(ap1 => ap1.Protocolo).ToList();

                // The first match wins when the group's protocols went to different participants.
                idParticipante = (from a in gControle2.Union(gControle).ToList()
                                  join p in DataContext.DistribuicaoGParticipantes on a.IDDistribuicaoGParticipante equals p.IDDistribuicaoGParticipante
                                  select new
                                  {
                                      d = a,
                                      p = p
                                  })
                                          .Where(a => protocolos.Contains(a.d.Protocolo))
                                          .Select(a => a.p.IDDistribuicaoGParticipante)
                                          .FirstOrDefault();
            }
            return idParticipante;
        }

        /// <summary>
        /// Reads one protocol with its class, destination lotação and the name of the participant
        /// in its control rows; each row read overwrites the same object, so with several rows the
        /// last wins, and with none an empty object with Protocolo 0 comes back.
        /// </summary>
        public _ListaProcesso GetProcesso(int id)
        {
            var q = @"Select p.Cod_lotacao, p.Protocolo, p.NumeroUnico,
                                        cc.desc_classe, l.Lotacao, p.Tipo_Destinatario, u.Nome_usuario from Processo p
                                        left
                                                                    join DistribuicaoGControle dc on p.Protocolo = dc.Protocolo
                                                               left
                                                                    join (Select Protocolo, max(IDDistribuicaoGControle) as ID from
                                                                            DistribuicaoGControle dc1
                                                                            group by Protocolo) as tb
                                                     on dc.IDDistribuicaoGControle = tb.ID
                                        left join DistribuicaoGParticipante dgp on dgp.IDDistribuicaoGParticipante = dc.IDDistribuicaoGParticipante
                                        left join Tipo_de_Processo tp on tp.Cod_tipo_processo = p.Cod_tipo_processo and tp.Cod_tipo_feito = p.Cod_tipo_feito
                                        left join Classes_CNJ cc on cc.seq_classe = tp.Seq_classe_cnj
                                        left join Lotacao l on l.Cod_lotacao = p.Cod_Destinatario
                                        left join Usuarios u on u.Cod_usuario = dgp.CodigoParticipante
                                           where p.Protocolo = @id";

            #region Connection
            SqlConnection con = new SqlConnection(ApoloApp.GetConnection());
            con.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = q;
            // The protocol is passed as a parameter rather than written into the SQL text.
            cmd.Parameters.AddWithValue("@id", id);
            SqlDataReader dr = cmd.ExecuteReader();
            #endregion
            _ListaProcesso lp = new _ListaProcesso();
            while (dr.Read())
            {
                lp.CodLotacao = dr["Cod_lotacao"] as string;
                lp.Protocolo = (dr["Protocolo"] as int?) ?? 0;
                lp.NumeroUnico = dr["NumeroUnico"] as string;
                lp.TipoAcao = dr["desc_classe"] as string;
                lp.Carga = dr["Lotacao"] as string;
                // The reader looks the column name up again ignoring case when an exact match
                // fails, so this matches Tipo_Destinatario in the query.
                lp.TipoDestinatario = (dr["Tipo_destinatario"] as short?) ?? 0;
                lp.JuizProcesso = dr["Nome_usuario"] as string;
            }
            dr.Close();
            con.Close();
            return lp;
        }

        /// <summary>
        /// Fills JuizProcesso of the items in ListaProcesso with the names recorded in the control
        /// rows and returns the same list instance, changed in place.
        /// </summary>
        public List<_ListaProcesso> AtualizaListaProcesso()
        {
            List<_ListaProcesso> lp = listaProcesso;
            var protocolos = ListaProcesso.Select(x => x.Protocolo).ToArray();
            // One placeholder is built per protocol, e.g. three protocols give in (@p0, @p1, @p2),
            // each bound by the loop below.
            var q = string.Format(@"Select Protocolo, Nome_usuario from DistribuicaoGControle dg
                                        inner join DistribuicaoGParticipante dgp on dgp.IDDistribuicaoGParticipante = dg.IDDistribuicaoGParticipante
                                        inner join Usuarios u on u.Cod_usuario = dgp.CodigoParticipante
                                        where Protocolo in ({0})", string.Join(", ", protocolos.Select((x, i) => "@p" + i).ToArray()));
            #region Connection
            SqlConnection con = new SqlConnection(ApoloApp.GetConnection());
            con.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = q;
            for (int i = 0; i < protocolos.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, protocolos[i]);
            SqlDataReader dr = cmd.ExecuteReader();
            #endregion
            while (dr.Read())
            {
                var protocolo = (dr["Protocolo"] as int?) ?? 0;
                var juiz = dr["Nome_usuario"] as string;
                // A protocol with several control rows ends with the name from the last row read.
                var l = lp.Where(x => x.Protocolo == protocolo).FirstOrDefault().JuizProcesso = juiz;
            }
            dr.Close();
            con.Close();
            return lp;
        }

        public class _ListaParticipante
        {
            /// <summary>
            /// The participant's user code, CodigoParticipante.
            /// </summary>
            public int Codigo
            {
                get;
                set;
            }

            public string NomeParticipante
            {
                get;
                set;
            }

            public int IDGrupo
            {
                get;
                set;
            }
            /// <summary>
            /// Judge code matched by matricula, 0 when the user is not a judge.
            /// </summary>
            public int CodEntidade { get; set; }
        }

        public class _ListaProcesso
        {
            public string CodLotacao { get; set; }
            public int Protocolo { get; set; }
            public string NumeroUnico { get; set; }
            public string TipoAcao { get; set; }
            public string Carga { get; set; }
            public short TipoDestinatario { get; set; }
            public string JuizProcesso { get; set; }
        }

        /// <summary>
        /// Number of protocols counted for one participant, by IDDistribuicaoGParticipante, used to
        /// pick the least loaded.
        /// </summary>
        internal class CargaProc
        {
            internal int idParticipante { get; set; }
            internal int Total { get; set; }
        }
    }
}
