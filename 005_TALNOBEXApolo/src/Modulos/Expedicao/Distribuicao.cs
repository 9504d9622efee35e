/*
 * Assigns a court officer to a writ and records the assignment. The DistribuirMandados constructor
 * runs the whole path: it reads two system flags, loads the writ and its case, copies them into a
 * Distribuicao, and hands that to DistribuirOficial. DistribuirOficial normalises the keys and
 * returns early when no officer type is set. Otherwise it takes the first pending compensation
 * credit or falls back to GetRodada, which draws from the current round's competitors and advances
 * the round counter when nobody is left. GravarDistribuicao then updates the writ and inserts a
 * case-progress entry and a distribution row in one submit, with the Distribuicao object as the
 * mutable state every step reads and rewrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Lib.Helper;

namespace TALNOBEX.Apolo.Modulos.Expedicao
{
    /// <summary>
    /// Carries one distribution request through the steps: its key fields (Cod_tipo_feito,
    /// Cod_grupo_do, Cod_regiao, Gratuito, Cod_tipo_oficial) select the counter row and the
    /// competitors, and the chosen officer, round and credit are written back into it before
    /// saving.
    /// </summary>
    public class Distribuicao
    {
        public int? Protocolo;
        internal bool Reforco { get; set; }
        internal bool USA_JG { get; set; }
        internal bool USA_REGIAO { get; set; }
        internal int Cod_tipo_feito { get; set; }
        internal int Cod_grupo_do { get; set; }
        /// <summary>
        /// Region key. It stays 0 unless the region parameter is on, and DistribuirOficial
        /// overwrites it for on-call writs.
        /// </summary>
        internal int Cod_regiao { get; set; }
        internal int Cod_tipo_oficial { get; set; }
        internal int Cod_tipo_oficial_a { get; set; }
        internal int Cod_regra_produtividade { get; set; }
        /// <summary>
        /// When true, DistribuirOficial assigns Cod_oficial_c directly and returns without saving.
        /// GetObjetoDistribuicao sets it to false unconditionally.
        /// </summary>
        internal bool conexao_oficial { get; set; }
        internal int Cod_oficial_c { get; set; }
        internal DateTime Data_distibuicao { get; set; }
        internal DateTime Hora_distribuicao { get; set; }
        internal bool Mantem_oj { get; set; }
        /// <summary>
        /// Only when true does GravarDistribuicao update the writ and add the progress and
        /// distribution rows. When false, it submits with nothing pending.
        /// </summary>
        internal bool Gerar_and { get; set; }
        internal String Cod_lotacao { get; set; }
        internal bool Plantao { get; set; }
        internal bool Central { get; set; }
        internal int Tipo_mandado { get; set; }
        internal int Operacao { get; set; }
        internal bool CompensarOficialAnterior { get; set; }
        /// <summary>
        /// A competitor matching this code or Cod_oficial_2_a is counted as held by GetRodada and
        /// is never picked.
        /// </summary>
        internal int Cod_oficial_a { get; set; }
        internal int Cod_oficial_2_a { get; set; }
        internal int Cod_oficial { get; set; }
        internal int Cod_regiao_a { get; set; }
        /// <summary>
        /// Legal-aid key. It is forced to 1 when the legal-aid parameter is off or the writ is
        /// on-call, and it is saved as a short in Cod_jg_oj.
        /// </summary>
        internal int Gratuito { get; set; }
        internal int Gratuito_a { get; set; }
        /// <summary>
        /// "D" turns an unset Operacao into 1, and any other value turns it into 2.
        /// </summary>
        internal String D_R { get; set; }
        internal bool Compensacao { get; set; }
        /// <summary>
        /// Round in which the officer was picked. GetRodada or SalvarLog sets it from vlrodada, and
        /// it is stored with the distribution row.
        /// </summary>
        internal int Rodada { get; set; }
        public int Cod_grupo_do_a { get; set; }
        internal bool Plantao_a { get; set; }
        /// <summary>
        /// Seq_dc of the compensation credit in use. GravarDistribuicao marks that credit Utilizado
        /// = 1 in the same submit.
        /// </summary>
        public int Seq_credito { get; set; }
        public int Numero_mandado { get; set; }
        public string NomeOficialJustica { get; set; }
    }

    /// <summary>
    /// One competitor for the current round. GetRodada reads a null Rodada as not yet served in the
    /// round, a non-null Cod_tipo_ausencia as absent, and a DataPlantao as on-call.
    /// </summary>
    public class Concorrentes
    {
        internal DateTime? DataPlantao { get; set; }
        public int? Rodada { get; set; }
        /// <summary>
        /// Absence type held as a double. AnotarAusencias truncates it to int when it records the
        /// absence.
        /// </summary>
        public double? Cod_tipo_ausencia { get; set; }
        public int Cod_oficial_justica { get; set; }
        public DateTime? DataInclusao { get; set; }
        public string NomeOficial { get; set; }
    }

    /// <summary>
    /// Runs a whole distribution from its constructor. Instances hold only the two flags loaded by
    /// GetParametros.
    /// </summary>
    public class DistribuirMandados
    {
        /// <summary>
        /// Filled by GetParametros and must be loaded before GetObjetoDistribuicao copies it.
        /// </summary>
        private bool vUsaJG;
        private bool vUsaRegiao;

        /// <summary>
        /// Metodo principal para distribuicao de oficiais para um mandado
        /// </summary>
        public DistribuirMandados(int numeroMandado)
        {
            // Must come first, because GetObjetoDistribuicao copies vUsaJG and vUsaRegiao, which
            // are false until this runs.
            GetParametros();
            Mandado mandado = BizMandado.GetMandadoById(numeroMandado);
            // A writ with no protocol loads process 0.
            ProcessoBO processo = new ProcessoBO(mandado.Protocolo.GetValueOrDefault());
            Distribuicao distribuicao = GetObjetoDistribuicao(mandado, processo);
            // The bool result is not used here. Exceptions are already caught and shown inside
            // DistribuirOficial.
            DistribuirOficial(distribuicao, mandado);
        }

       /// <summary>
       /// Cria objeto distribuicao a partir dos dados do mandado
       /// </summary>
        private Distribuicao GetObjetoDistribuicao(Mandado mandado, ProcessoBO processo)
        {
            Distribuicao d = new Distribuicao();
            d.Protocolo = mandado.Protocolo;
            // D_R is only consulted by DistribuirOficial when Operacao is 0, and Operacao is set
            // to 1 below.
            d.D_R = "D";
            d.Reforco = false;
            d.USA_JG = vUsaJG;
            d.Cod_tipo_feito = processo.Processo.Cod_tipo_feito.GetValueOrDefault();
            d.USA_REGIAO = vUsaRegiao;
            // Only when regions affect distribution does the region key take the writ's region;
            // otherwise it stays 0, so all writs share one counter.
            if (this.vUsaRegiao)
                d.Cod_regiao = mandado.Cod_outros_fatores_oj.GetValueOrDefault();
            d.Cod_tipo_oficial = mandado.Cod_tipo_oficial.GetValueOrDefault();
            // The legal-aid key comes from the writ's productivity rule. DistribuirOficial
            // replaces it with 1 when legal aid does not influence distribution.
            d.Gratuito = mandado.Cod_regra_produtividade.GetValueOrDefault();
            d.conexao_oficial = false;
            d.Cod_oficial_c = 0;
            // Holds the date only, so its TimeOfDay is zero, and the on-call branch of
            // DistribuirOficial derives Cod_regiao from that.
            d.Data_distibuicao = DateTime.Now.Date;
            // Formatting and reparsing keeps today's date with the time cut to whole seconds; for
            // example, 14:05:33.789 becomes 14:05:33.
            d.Hora_distribuicao = DateTime.Parse((DateTime.Now).ToString("HH:mm:ss"));
            d.Mantem_oj = false;
            d.Gerar_and = true;
            // When the process has no type, the group is 0.
            d.Cod_grupo_do = processo.TipoDeProcesso != null ? processo.TipoDeProcesso.Cod_grupo_do : 0;
            d.Cod_lotacao = processo.Processo.Cod_lotacao;
            d.Plantao = mandado.Plantao.GetValueOrDefault();
            d.Central = true;
            d.Numero_mandado = mandado.Numero_mandado;
            // A writ without a type is treated as type 1, which GravarDistribuicao labels
            // "Mandado".
            d.Tipo_mandado = mandado.Cod_tipo_mandado != null ? (int)mandado.Cod_tipo_mandado : 1;
            d.Operacao = 1;

            return d;
        }

        /// <summary>
        /// Loads whether legal aid and region influence distribution into the instance flags.
        /// </summary>
        internal void GetParametros()
        {
            Parametros obj = BizPadroes.GetParametros();
            this.vUsaJG = obj.JG_Influi_distrib_oj;
            this.vUsaRegiao = obj.OF_Influi_distrib_oj;
        }

        /// <summary>
        /// Returns true when an officer was assigned, or for a connected officer was only set in
        /// memory. Returns false when no officer type is set, nobody is eligible, or an exception
        /// was caught and shown.
        /// </summary>
        internal bool DistribuirOficial(Distribuicao distribuicao, Mandado mandado)
        {
            try
            {
                // Without legal-aid influence every writ uses key 1, so writs differing only in
                // legal aid share one counter and one competitor set.
                if (!distribuicao.USA_JG)
                {
                    distribuicao.Gratuito = 1;
                    distribuicao.Gratuito_a = 1;
                }

                if (distribuicao.Operacao == 0)
                {
                    if (distribuicao.D_R == "D")
                    {
                        distribuicao.Operacao = 1;
                    }
                    else
                    {
                        distribuicao.Operacao = 2;
                    }
                }


                distribuicao.Compensacao = false;
                distribuicao.Rodada = 0;
                // GetRodada fills this array from index 1, so at most 299 eligible officers fit
                // and slot 0 stays unused.
                int[] moficiais = new int[300];

                if (!distribuicao.USA_JG)
                {
                    distribuicao.Gratuito = 1;

                }
                // On-call writs drop case type and group and use legal-aid key 1. Cod_regiao comes
                // from the time of day of Data_distibuicao; with the date-only value from
                // GetObjetoDistribuicao that is 0 seconds, so the region key becomes 0.
                if (distribuicao.Plantao)
                {
                    distribuicao.Cod_tipo_feito = 0;
                    distribuicao.Cod_grupo_do = 0;
                    distribuicao.Gratuito = 1;
                    distribuicao.Cod_regiao = (int)Math.Round(distribuicao.Data_distibuicao.TimeOfDay.TotalSeconds);
                }

                // Clears the _a keys when Plantao_a is set. GetObjetoDistribuicao leaves Plantao_a
                // false.
                if (distribuicao.Plantao_a)
                {
                    distribuicao.Cod_tipo_feito = 0;
                    distribuicao.Cod_grupo_do_a = 0;
                    distribuicao.Cod_tipo_oficial_a = 0;
                    distribuicao.Gratuito_a = 1;
                }

                // Without an officer type no competitors can be matched, so it returns before any
                // query or save.
                if (distribuicao.Cod_tipo_oficial == 0)
                {
                    distribuicao.Cod_tipo_oficial = 0;
                    return false;
                }

                // Counter row for these keys, whose Rodada_oj is the current round. The round is 1
                // when there is no row or the value is null.
                List<Distribuicoes_oj_cont> rTipoProc = BizMandado.GetTipoProc(distribuicao).ToList();
                int vlrodada = 1;
                if (rTipoProc.Count() > 0)
                {
                    vlrodada = rTipoProc.FirstOrDefault().Rodada_oj ?? 1;
                }

                List<Distribuicoes_oj> rGetUltimaRodada = new List<Distribuicoes_oj>();
                // A connected officer is taken as is: Cod_oficial_c becomes the officer, Rodada is
                // set, and true is returned without calling GravarDistribuicao.
                if (distribuicao.conexao_oficial)
                {
                    rGetUltimaRodada = BizMandado.GetUltimaRodada(distribuicao, vlrodada).ToList();
                    distribuicao.Cod_oficial = distribuicao.Cod_oficial_c;
                    SalvarLog(distribuicao, vlrodada);
                    return true;
                }

                List<Distribuicoes_oj_comp> rGetCompensacaoOJ = BizMandado.GetCompensacaoOJ(distribuicao).ToList();
                distribuicao.Compensacao = false;
                distribuicao.Seq_credito = 0;

                // A pending compensation credit takes priority over rotation. The first credit
                // returned wins, and its Seq_dc is kept so the saved distribution can refer to it
                // and mark it used.
                if (rGetCompensacaoOJ.Count() > 0)
                {
                    Distribuicoes_oj_comp com = rGetCompensacaoOJ.FirstOrDefault();
                    distribuicao.Cod_oficial = com.Cod_oficial_justica.GetValueOrDefault();
                    // The name is looked up among the round's competitors. If the credited officer
                    // is not among them it stays null, and the progress text shows an empty name.
                    distribuicao.NomeOficialJustica = BizMandado.GetConcorrentes(distribuicao, vlrodada).Where(x => x.Cod_oficial_justica == distribuicao.Cod_oficial).Select(x => x.NomeOficial).FirstOrDefault();
                    distribuicao.Compensacao = true;
                    distribuicao.Seq_credito = com.Seq_dc;
                    SalvarLog(distribuicao, vlrodada);
                    GravarDistribuicao(distribuicao);
                    return true;
                }
                // Rotation picks the officer and sets Rodada, and only then is the result saved.
                // With no officer to pick, nothing is saved, as with no officer type.
                GetRodada(distribuicao, moficiais, vlrodada, rTipoProc);
                // GetRodada leaves Cod_oficial at its initial 0 when the round cannot be advanced.
                if (distribuicao.Cod_oficial == 0)
                {
                    return false;
                }
                GravarDistribuicao(distribuicao);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from GetRodada and its saves, ends here as an alert
                // and false.
                WindowHelper.Alert(ex.Message, "Atenção");
                return false;
            }
        }

        /// <summary>
        /// Saves the writ's distribution date, time and officer together with a case-progress entry
        /// in a single SubmitChanges. A Distribuicoes_oj row is added only when an officer was
        /// chosen (Cod_oficial &gt; 0), and a compensation credit it uses is marked used. Errors are
        /// shown to the user and are not rethrown.
        /// </summary>
        private void GravarDistribuicao(Distribuicao distribuicao)
        {
            try
            {
                // Each save uses a fresh context, so the updates and inserts below go out together
                // at SubmitChanges.
                SQLMandadosDataContext db = new SQLMandadosDataContext();
                db.Connection.ConnectionString = ApoloApp.GetConnection();

                // Default label. Only types up to 3 and type 11 get a label of their own.
                String doc = "Documento";
                if (distribuicao.Gerar_and)
                {
                    // If no writ has this number, mandado is null and the next line throws into
                    // the catch, so nothing is saved.
                    var mandado = db.Mandados.Where(x => x.Numero_mandado == distribuicao.Numero_mandado).FirstOrDefault();
                    mandado.Data_distribuicao = distribuicao.Data_distibuicao;
                    mandado.hora_distribuicao = distribuicao.Hora_distribuicao;
                    mandado.Cod_oficial_justica = distribuicao.Cod_oficial;

                    // For example, type 1 (the default for a writ without type) gives "Mandado",
                    // 11 gives "Alvará" and 5 keeps "Documento".
                    if (distribuicao.Tipo_mandado <= 3)
                    {
                        doc = "Mandado";
                    }
                    else if (distribuicao.Tipo_mandado == 11)
                    {
                        doc = "Alvará";
                    }

                    int codUser = ApoloApp.CodigoUsuario;

                    // The progress entry is added whenever Gerar_and is true, whether or not an
                    // officer code is set.
                    Andamento nAndamento = new Andamento
                    {
                        Cod_tipo_andamento = 87,
                        Protocolo = distribuicao.Protocolo.GetValueOrDefault(),
                        Descricao_ocorrencia = string.Format("Distribuído para Oficial: {0}, {1} Nr: {2}", distribuicao.NomeOficialJustica, doc, mandado.Numero_mandado),
                        Agendar = false,
                        Tipo_lancamento = 5,
                        Cod_lotacao = distribuicao.Cod_lotacao,
                        Cod_usuario = ApoloApp.CodigoUsuario,
                        Cod_juiz = 0,
                        confidencial = (byte)Confidencialidade.Nao,
                        Cod_usuario_inclusao = codUser,
                        Cod_usuario_confirmacao = codUser,
                        Seq_carga = 0,
                        Confirmado = true,
                        Corregedoria = true,
                        situacao = 0,
                        Data_confirmacao = DateTime.Now,
                        Cod_escaninho = 0,
                        Cod_Classe_Imprensa = 0,
                        visto_correicao = false,
                        Divulgar = false,
                        Padronizavel = false,
                        Tipo_assinatura = 0,
                        Desentranhado = false
                    };

                    db.Andamentos.InsertOnSubmit(nAndamento);

                    if (distribuicao.Cod_oficial > 0)
                    {
                        Distribuicoes_oj nDistribuicao = new Distribuicoes_oj
                        {
                            Cod_tipo_feito = distribuicao.Cod_tipo_feito,
                            Cod_tipo_processo = distribuicao.Cod_grupo_do,
                            Cod_outros_fatores_oj = distribuicao.Cod_regiao,
                            Cod_jg_oj = (short)distribuicao.Gratuito,
                            Cod_tipo_oficial = distribuicao.Cod_tipo_oficial,
                            Cod_oficial_justica = distribuicao.Cod_oficial,
                            Rodada = distribuicao.Rodada
                        };

                        if (distribuicao.Compensacao)
                        {
                            nDistribuicao.Compensacao = true;
                            nDistribuicao.Seq_credito = distribuicao.Seq_credito;
                            // Marks the credit used within the same submit. A Seq_credito with no
                            // matching row throws here, and the whole save is dropped.
                            db.Distribuicoes_oj_comps.Where(dc => dc.Seq_dc == distribuicao.Seq_credito).FirstOrDefault().Utilizado = 1;
                        }

                        // GetObjetoDistribuicao sets Central to true, so on that path the writ
                        // number is stored.
                        if (distribuicao.Central)
                        {
                            nDistribuicao.Numero_mandado = distribuicao.Numero_mandado;
                        }

                        nDistribuicao.Protocolo = distribuicao.Protocolo;
                        nDistribuicao.Data = distribuicao.Data_distibuicao;
                        nDistribuicao.Hora = distribuicao.Hora_distribuicao;
                        nDistribuicao.Cod_operacao = (short)distribuicao.Operacao;
                        nDistribuicao.Cod_usuario = ApoloApp.CodigoUsuario;
                        // Records whether the officer came from conexao_oficial. That branch of
                        // DistribuirOficial returns before saving, so on that path this is false.
                        nDistribuicao.Oficial_Vinculado = distribuicao.conexao_oficial;

                        db.Distribuicoes_ojs.InsertOnSubmit(nDistribuicao);
                    }
                }
                // Also runs when Gerar_and is false, with nothing pending.
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Picks an officer from the round's competitors. If nobody is eligible, it advances the
        /// round, saves the counter, records absences and calls itself again with the new round;
        /// if nobody has been served in the round either, it returns with no officer.
        /// </summary>
        private void GetRodada(Distribuicao distribuicao, int[] moficiais, int vlrodada, List<Distribuicoes_oj_cont> rTipoProc)
        {
            // During on-call (plantão) the competitors are loaded with the on-call keys that DistribuirOficial set.
            List<Concorrentes> rConcorrentes = BizMandado.GetConcorrentes(distribuicao, vlrodada);


            // Counts for one pass: eligible officers, absent ones (absence type or excluding
            // on-call date), ones already served (Rodada set) and held ones.
            int nOficiaisMoficial = 0;
            int nAusentes = 0;
            int nRodada = 0;
            int nPresos = 0;
            foreach (Concorrentes concorrente in rConcorrentes)
            {
                // An on-call date excludes an officer only for a regular writ in a capital forum.
                // Otherwise the officer counts as available.
                bool precisaDePlantao = true;
                if (!distribuicao.Plantao && isForumCapital())
                {
                    if (concorrente.DataPlantao.HasValue)
                    {
                        precisaDePlantao = false;
                    }
                }
    
                // A null Rodada means the officer has no distribution in this round yet, so only
                // these officers are sorted into absent, held or eligible.
                if (!concorrente.Rodada.HasValue)
                {
                    if (concorrente.Cod_tipo_ausencia.HasValue)
                    {
                        nAusentes += 1;
                    }
                    else if (!precisaDePlantao)
                    {
                        nAusentes += 1;
                    }
                    else
                    {
                        // Held officers are neither absent nor eligible, but they count with the
                        // absent ones in the test that decides whether the round can advance.
                        if (concorrente.Cod_oficial_justica == distribuicao.Cod_oficial_a || concorrente.Cod_oficial_justica == distribuicao.Cod_oficial_2_a)
                        {
                            nPresos += 1;
                        }
                        else
                        {
                            nOficiaisMoficial += 1;
                            // The index is incremented before the store, so the first eligible
                            // officer lands at index 1.
                            moficiais[nOficiaisMoficial] = concorrente.Cod_oficial_justica;
                        }
                    }
                }
                else
                {
                    nRodada += 1;
                }
            }

            // No eligible officer. The round and its counter row are advanced only if someone was
            // neither absent nor held, which means they had already been served. Otherwise a new
            // round would find the same, so no officer is chosen.
            if (nOficiaisMoficial == 0)
            {
                // Example: 5 competitors, 1 absent, 1 held and 3 already served gives 5 > 2, so
                // the round goes up. With 3 competitors all absent or held, 3 > 3 fails, and the
                // method returns with no officer and Rodada untouched.
                if (rConcorrentes.Count() > nAusentes + nPresos)
                {
                    vlrodada += 1;

                    // With held officers, the next round is tried at once, before the counter is
                    // saved. After it returns, the counter save and the second recursive call
                    // below still run.
                    if (nPresos > 0)
                    {
                        GetRodada(distribuicao, moficiais, vlrodada, rTipoProc);
                    }

                    SQLMandadosDataContext db = new SQLMandadosDataContext();
                    db.Connection.ConnectionString = ApoloApp.GetConnection();

                    // rTipoProc is the counter list loaded before the first pass. If it had a row,
                    // the matching counter is updated; otherwise a new counter row is inserted for
                    // these keys.
                    if (rTipoProc.Count() > 0)
                    {
                        db.Distribuicoes_oj_conts.Where(dj => dj.Cod_tipo_processo == distribuicao.Cod_grupo_do && dj.Cod_tipo_feito == distribuicao.Cod_tipo_feito &&
                                dj.Cod_outros_fatores_oj == distribuicao.Cod_regiao && dj.Cod_jg_oj == distribuicao.Gratuito && dj.Cod_tipo_oficial == distribuicao.Cod_tipo_oficial).FirstOrDefault().Rodada_oj = vlrodada;
                    }
                    else
                    {
                        Distribuicoes_oj_cont nDistOjCont = new Distribuicoes_oj_cont
                        {
                            Cod_tipo_feito = distribuicao.Cod_tipo_feito,
                            Cod_tipo_processo = distribuicao.Cod_grupo_do,
                            Cod_jg_oj = (short)distribuicao.Gratuito,
                            Cod_outros_fatores_oj = distribuicao.Cod_regiao,
                            Rodada_oj = vlrodada,
                            Cod_tipo_oficial = distribuicao.Cod_tipo_oficial
                        };

                        db.Distribuicoes_oj_conts.InsertOnSubmit(nDistOjCont);
                    }
                    db.SubmitChanges();
                }
                else
                {
                    return;
                }

                // Absences are recorded against the round just closed, before the new round is
                // tried.
                AnotarAusencias(distribuicao, rConcorrentes, vlrodada);

                // The recursion continues until someone is eligible or the round can no longer
                // advance.
                GetRodada(distribuicao, moficiais, vlrodada, rTipoProc);
            }
            else if (nOficiaisMoficial == 1)
            {
                distribuicao.Cod_oficial = moficiais[1];
                distribuicao.NomeOficialJustica = rConcorrentes.Where(x => x.Cod_oficial_justica == distribuicao.Cod_oficial).FirstOrDefault().NomeOficial;
            }
            else if (nOficiaisMoficial > 1)
            {
                // On-call writs take the first eligible officer in query order instead of a random
                // one.
                if (distribuicao.Plantao)
                {
                    distribuicao.Cod_oficial = moficiais[1];
                }
                else
                {

                    Random r = new Random();
                    // The upper bound is exclusive, so with 3 eligible officers seleciona is 1, 2
                    // or 3, which matches the filled slots.
                    int seleciona = r.Next(1, nOficiaisMoficial + 1);

                    distribuicao.Cod_oficial = moficiais[seleciona];
                }
                // The chosen code was copied from this pass's competitor list, so the lookup finds
                // its row.
                distribuicao.NomeOficialJustica = rConcorrentes.Where(x => x.Cod_oficial_justica == distribuicao.Cod_oficial).FirstOrDefault().NomeOficial;
            }
            // Runs after any recursive call returns, so Rodada ends up holding this call's round.
            // On the no-advance return above it is left unchanged.
            distribuicao.Rodada = vlrodada;
        }

        /// <summary>
        /// For capital forums only, writes one Distribuicoes_oj row for each competitor not yet
        /// served in the round who is absent or has an on-call date; elsewhere nothing is written.
        /// Unlike GetRodada, the on-call check here does not depend on distribuicao.Plantao.
        /// </summary>
        private void AnotarAusencias(Distribuicao distribuicao, List<Concorrentes> rConcorrentes, int vlrodada)
        {
            foreach (Concorrentes concorrente in rConcorrentes)
            {
                bool precisaDePlantao = true;
                if (isForumCapital())
                {
                    if (concorrente.DataPlantao.HasValue)
                    {
                        precisaDePlantao = false;
                    }
                    // Each competitor gets its own context and submit, so rows already written
                    // stay saved if a later one fails.
                    SQLMandadosDataContext db = new SQLMandadosDataContext();
                    db.Connection.ConnectionString = ApoloApp.GetConnection();
                    if (!concorrente.Rodada.HasValue)
                    {
                        List<Distribuicoes_oj> dJAusentes = new List<Distribuicoes_oj>();
                        if (concorrente.Cod_tipo_ausencia.HasValue || !precisaDePlantao)
                        {
                            // Rodada is the round just closed, and Hora receives today's midnight,
                            // not the current time.
                            Distribuicoes_oj nAusente = new Distribuicoes_oj
                            {
                                Cod_oficial_justica = concorrente.Cod_oficial_justica,
                                Cod_tipo_oficial = distribuicao.Cod_tipo_oficial,
                                Cod_tipo_feito = distribuicao.Cod_tipo_feito,
                                Cod_tipo_processo = distribuicao.Cod_grupo_do,
                                Rodada = vlrodada - 1,
                                Cod_outros_fatores_oj = distribuicao.Cod_regiao,
                                Cod_jg_oj = (short)distribuicao.Gratuito,
                                Data = DateTime.Now.Date,
                                Hora = DateTime.Now.Date
                            };

                            // Operation 9 stores the real absence type, truncated to int.
                            // Operation 10 marks an on-call officer with absence type -10.
                            if (concorrente.Cod_tipo_ausencia.HasValue)
                            {
                                nAusente.Cod_operacao = 9;
                                nAusente.Cod_tipo_ausencia = (int)concorrente.Cod_tipo_ausencia.Value;
                            }
                            else
                            {
                                nAusente.Cod_operacao = 10;
                                nAusente.Cod_tipo_ausencia = -10;
                            }
                            dJAusentes.Add(nAusente);
                        }

                        // The list holds at most one row, and an empty list still submits with
                        // nothing pending.
                        db.Distribuicoes_ojs.InsertAllOnSubmit(dJAusentes);
                        db.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// True when the current comarca code is one of four fixed codes. It decides whether
        /// on-call dates exclude officers and whether absences are recorded.
        /// </summary>
        private bool isForumCapital()
        {
            int codnsComarca = ApoloApp.CodigoComarca;
            return codnsComarca == 41 || codnsComarca == 42 || codnsComarca == 54 || codnsComarca == 72;
        }

        /// <summary>
        /// Only stores the round on the object; nothing is written to the database.
        /// </summary>
        private void SalvarLog(Distribuicao distribuicao, int vlrodada)
        {
            distribuicao.Rodada = vlrodada;
        }
    }
}
