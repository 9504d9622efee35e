/*
 * Business layer over DataAccessDapperJecrim for the JECRIM interview. Each public method hands
 * its work to the data-access object through the inherited DBCommand, which takes a lambda. The
 * write methods pass one JecrimEntrevistaInicial to a per-section Add or Update call. The read
 * methods turn data-access rows into anonymous Id/Value pairs for selection lists, most of them
 * headed by an Id "0" entry meaning all. Every report method except
 * RelatorioUsuarioNaturezaProcedimento first writes a LIST_GROUP entry into the caller's filter
 * dictionary and only then queries, so the data layer receives it in that same dictionary. One
 * constructor selects the Dapper access type; the other passes a given connection and transaction
 * to the base.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TALNOBEX.Apolo.Core.Bussiness;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.JECRIM;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsuarioNaturezaProcedimento;
using UsuarioNaturezaProcedimento = TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsuarioNaturezaProcedimento;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Camada da regra de negócio
    /// </summary>
    public class BizJecrim : Biz<JecrimEntrevistaInicial, DataAccessDapperJecrim>
    {
        /// <summary>
        /// Construtor
        /// </summary>
        public BizJecrim() : base(EnumBussiness.eAccessType.Dapper) { }

        /// <summary>
        /// Construtor
        /// </summary>
        public BizJecrim(IDbConnection connection, IDbTransaction transaction) : base(connection, transaction) { }

        #region Entrevista Inicial

        /// <summary>
        /// Adiciona o JECRIM Identificação
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimIdentificacao(JecrimEntrevistaInicial entity)
        {
            // The whole interview entity is handed over, and the data-access method decides which
            // of its fields this section writes. This layer checks nothing and returns nothing, so
            // a null or partly filled entity goes straight to the data-access call.
            DBCommand(() => DataAccess.AddJecrimIdentificacao(entity));
        }
            
        /// <summary>
        /// Adiciona os Dados Sócio, Econômicos e Culturais
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimDadosSocioEconomicosECulturais(JecrimEntrevistaInicial entity)
        {
            // Each section writer saves one part of the interview. Saving a full interview means
            // calling the section methods one by one, each inside its own DBCommand call.
            DBCommand(() => DataAccess.AddJecrimDadosSocioEconomicosECulturais(entity));
        }

        /// <summary>
        /// Adiciona os Dados Comportamentais e de Saúde
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimDadosComportamentaisEDeSaude(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.AddJecrimDadosComportamentaisEDeSaude(entity));
        }

        /// <summary>
        /// Adiciona o Histórico do Uso de Drogas
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimHistoricoUsoDrogas(JecrimEntrevistaInicial entity)
        {
            // Drug-use history and current drug-use data are separate calls (this one and
            // AddJecrimDadosUsoDrogas), so pick the one that matches the section being saved.
            DBCommand(() => DataAccess.AddJecrimHistoricoUsoDrogas(entity));
        }

        /// <summary>
        /// Adiciona os Dados de Uso de Drogas
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimDadosUsoDrogas(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.AddJecrimDadosUsoDrogas(entity));
        }

        /// <summary>
        /// Adiciona os Dados de Saúde do Uso
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimDadosSaudeHistoricoUso(JecrimEntrevistaInicial entity)
        {
            // Passes the same entity type as the other sections; only the data-access method it
            // reaches differs.
            DBCommand(() => DataAccess.AddJecrimDadosSaudeHistoricoUso(entity));
        }

        /// <summary>
        /// Adiciona o Relacionamento Interpessoal
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimRelacionamentoInterpessoal(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.AddJecrimRelacionamentoInterpessoal(entity));
        }

        /// <summary>
        /// Adiciona Em Que Circunstância Ocorreu o Fato do Procedimento
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(JecrimEntrevistaInicial entity)
        {
            // The method and data-access names are spelled Cincunstancia, and both sides must keep
            // that same spelling for the call to bind.
            DBCommand(() => DataAccess.AddJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(entity));
        }

        /// <summary>
        /// Adiciona a Conduta Adotada
        /// </summary>
        /// <param name="entity"></param>
        public void AddJecrimCondutaAdotada(JecrimEntrevistaInicial entity)
        {
            // This is the last section of the initial-interview region; its Update counterpart is
            // UpdateJecrimCondutaAdotada.
            DBCommand(() => DataAccess.AddJecrimCondutaAdotada(entity));
        }

        #endregion

        #region Encerramento Acompanhamento

        /// <summary>
        /// Adicionar o Encerramento e Acompanhamento
        /// </summary>
        /// <param name="entity"></param>
        public void AddEntrevistaEncerramentoAcompanhamento(JecrimEntrevistaInicial entity)
        {
            // The closing and follow-up stage uses the same JecrimEntrevistaInicial type as the
            // initial interview sections rather than a type of its own.
            DBCommand(() => DataAccess.AddEntrevistaEncerramentoAcompanhamento(entity));
        }

        #endregion

        #region Entrevista Inicial

        /// <summary>
        /// Atualiza o JECRIM Identificação
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimIdentificacao(JecrimEntrevistaInicial entity)
        {
            // Each Update method mirrors the Add method of the same section and forwards to the
            // data-access method of the same name. When a section's fields change, change the Add
            // and Update pair together.
            DBCommand(() => DataAccess.UpdateJecrimIdentificacao(entity));
        }

        /// <summary>
        /// Atualiza os Dados Sócio, Econômicos e Culturais
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimDadosSocioEconomicosECulturais(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.UpdateJecrimDadosSocioEconomicosECulturais(entity));
        }

        /// <summary>
        /// Atualiza os Dados Comportamentais e de Saúde
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimDadosComportamentaisEDeSaude(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.UpdateJecrimDadosComportamentaisEDeSaude(entity));
        }

        /// <summary>
        /// Atualiza o Histórico do Uso de Drogas
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimHistoricoUsoDrogas(JecrimEntrevistaInicial entity)
        {
            // Counterpart of AddJecrimHistoricoUsoDrogas, kept separate from
            // UpdateJecrimDadosUsoDrogas just as the Add side is.
            DBCommand(() => DataAccess.UpdateJecrimHistoricoUsoDrogas(entity));
        }

        /// <summary>
        /// Atualiza os Dados de Uso de Drogas
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimDadosUsoDrogas(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.UpdateJecrimDadosUsoDrogas(entity));
        }

        /// <summary>
        /// Atualiza os Dados de Saúde do Uso
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimDadosSaudeHistoricoUso(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.UpdateJecrimDadosSaudeHistoricoUso(entity));
        }

        /// <summary>
        /// Atualiza o Relacionamento Interpessoal
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimRelacionamentoInterpessoal(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.UpdateJecrimRelacionamentoInterpessoal(entity));
        }

        /// <summary>
        /// Atualiza Em Que Circunstância Ocorreu o Fato do Procedimento
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(JecrimEntrevistaInicial entity)
        {
            // Keeps the Cincunstancia spelling used by the Add counterpart and the data-access
            // method.
            DBCommand(() => DataAccess.UpdateJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(entity));
        }

        /// <summary>
        /// Atualiza a Conduta Adotada
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimCondutaAdotada(JecrimEntrevistaInicial entity)
        {
            DBCommand(() => DataAccess.UpdateJecrimCondutaAdotada(entity));
        }

        #endregion

        #region Encerramento Acompanhamento

        /// <summary>
        /// Atualiza o Encerramento e Acompanhamento
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateJecrimEntrevistaEncerramentoAcompanhamento(JecrimEntrevistaInicial entity)
        {
            // Counterpart of AddEntrevistaEncerramentoAcompanhamento, although the two method
            // names use different prefixes; both receive the same entity type.
            DBCommand(() => DataAccess.UpdateJecrimEntrevistaEncerramentoAcompanhamento(entity));
        }

        #endregion

        /// <summary>
        /// Retorna a listagem paginada do JECRIM
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="pagina"></param>
        public List<JecrimItemList> Listar(string filtro, int pagina)
        {
            // The list starts empty, so the method returns an empty list rather than null if the
            // lambda never assigns it. When the lambda runs, the list is replaced wholesale by
            // whatever DataAccess.Listar returns.
            var list = Enumerable.Empty<JecrimItemList>().ToList();
            // filtro and pagina pass through untouched, and DataAccess.Listar decides how a page
            // number maps to rows.
            DBCommand(() => list = DataAccess.Listar(filtro, pagina));
            return list;
        }

        /// <summary>
        /// Listar Cidades
        /// </summary>
        /// <returns>Lista</returns>
        public List<object> Cidades()
        {
            // Starts empty for the same reason as in Listar, and is replaced by the projected rows
            // only when the lambda runs.
            var list = Enumerable.Empty<object>().ToList();
            // Each row is read by the column names IdCidade and CidadeNome, and both values become
            // strings. For example, a row with IdCidade 7 gives Id "7". Unlike the lookup lists
            // below, no all entry is prepended. The cast to object lets the anonymous items fit in
            // List<object>.
            DBCommand(() => list = (from x in DataAccess.Cidades()
                                    select (object)new { Id = x["IdCidade"].ToString(), Value = x["CidadeNome"].ToString() }).ToList());
            return list;
        }
        
        /// <summary>
        /// Listas dos campos estáticos
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, object> ValuesListEstadoCivilETiposDeDrogas()
        {
            // Keyed by list name, so the caller reads vl["EstadoCivil"] and vl["TiposDeDrogas"].
            // If the lambda does not run, the dictionary comes back empty with neither key.
            Dictionary<string, object> vl = new Dictionary<string, object>();
            DBCommand(() =>
            {
                var lst = Enumerable.Empty<object>().ToList();
                // The Id "0" entry goes first so a filter can offer no restriction, and the data
                // rows follow in the order the data-access method returns them. With two
                // marital-status rows, the list has three items and "0" sits at index 0.
                lst.Add(new { Id = "0", Value = "*** Todos ***" });
                // These lookup rows are read by the generic column names Id and Value, unlike
                // Cidades, which reads IdCidade and CidadeNome.
                lst.AddRange((from x in DataAccess.EstadoCivil()
                              select (object)new { Id = x["Id"].ToString(), Value = x["Value"].ToString() })
                    .ToList());
                vl["EstadoCivil"] = lst;
                                
                // A new list is created instead of calling Clear because vl["EstadoCivil"] holds a
                // reference to the first list. Clearing it would also empty the stored
                // marital-status list.
                lst = Enumerable.Empty<object>().ToList();
                lst.Add(new { Id = "0", Value = "*** Todos ***" });
                lst.AddRange((from x in DataAccess.TiposDeDrogas()
                              select (object)new { Id = x["Id"].ToString(), Value = x["Value"].ToString() })
                .ToList());
                // Same shape as EstadoCivil: the all entry first, then the rows from
                // DataAccess.TiposDeDrogas.
                vl["TiposDeDrogas"] = lst;
            });
            return vl;
        }

        /// <summary>
        /// Listas dos campos estáticos
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, object> ValuesList()
        {
            // Returns five lists keyed Procedimentos, Natureza, Combinacao, TratamentoForma and
            // TratamentoModalidade. Four come from data-access queries and Combinacao is fixed in
            // code.
            Dictionary<string, object> vl = new Dictionary<string, object>();
            DBCommand(() =>
            {
                var lst = Enumerable.Empty<object>().ToList();
                lst.Add(new { Id = "0", Value = "*** Todos ***" });
                // The Procedimentos and Natureza lists are built the same way as the standalone
                // Procedimentos() and Natureza() methods, so a change to that shape belongs in
                // both places.
                lst.AddRange((from x in DataAccess.Procedimentos()
                              select (object)new { Id = x["Id"].ToString(), Value = x["Value"].ToString() })
                    .ToList());
                vl["Procedimentos"] = lst;

                // A fresh list again, for the same reason as in
                // ValuesListEstadoCivilETiposDeDrogas: the previous list is already stored under
                // its key.
                lst = Enumerable.Empty<object>().ToList();
                lst.Add(new { Id = "0", Value = "*** Todos ***" });
                lst.AddRange((from x in DataAccess.Natureza()
                              select (object)new { Id = x["Id"].ToString(), Value = x["Value"].ToString() })
                    .ToList());
                vl["Natureza"] = lst;

                // Combinacao has no all entry. Its Ids are values of
                // eCombinacaoUsuarioNaturezaProcedimento rather than strings, so its Id type
                // differs from the other lists. Each Value spells out the order of the three
                // levels named by the enum member.
                lst = Enumerable.Empty<object>().ToList();
                lst.Add(new { Id = UsuarioNaturezaProcedimento.eCombinacaoUsuarioNaturezaProcedimento.Natureza_Procedimento_Usuario, Value = "Natureza -> Procedimento -> Usuário de drogas" });
                lst.Add(new { Id = UsuarioNaturezaProcedimento.eCombinacaoUsuarioNaturezaProcedimento.Procedimento_Usuario_Natureza, Value = "Procedimento -> Usuário de drogas -> Natureza" });
                lst.Add(new { Id = UsuarioNaturezaProcedimento.eCombinacaoUsuarioNaturezaProcedimento.Usuario_Natureza_Procedimento, Value = "Usuário de drogas -> Natureza -> Procedimento" });
                vl["Combinacao"] = lst;

                // Same all-first pattern as the lists above, here with the rows from
                // DataAccess.TratamentoForma.
                lst = Enumerable.Empty<object>().ToList();
                lst.Add(new { Id = "0", Value = "*** Todos ***" });
                lst.AddRange((from x in DataAccess.TratamentoForma()
                              select (object)new { Id = x["Id"].ToString(), Value = x["Value"].ToString() })
                    .ToList());
                vl["TratamentoForma"] = lst;

                lst = Enumerable.Empty<object>().ToList();
                lst.Add(new { Id = "0", Value = "Todos" });
                lst.AddRange((from x in DataAccess.TratamentoModalidade()
                              select (object)new { Id = x["Id"].ToString(), Value = x["Value"].ToString() })
                    .ToList());
                vl["TratamentoModalidade"] = lst;

            });
            // vl is filled key by key as each list is built, so the returned dictionary holds
            // whatever keys were stored before the lambda stopped.
            return vl;
        }

        /// <summary>
        /// Listar Procedimentos
        /// </summary>
        /// <returns>Lista</returns>
        public List<object> Procedimentos()
        {
            // Unlike Listar, this list is filled in place inside the lambda, so even the all entry
            // is added only when the lambda runs; otherwise an empty list comes back.
            var list = Enumerable.Empty<object>().ToList();
            DBCommand(() =>
            {
                list.Add(new { Id = "0", Value = "*** Todos ***" });
                list.AddRange((from x in DataAccess.Procedimentos()
                               select (object)new { Id = x["Id"].ToString(), Value = x["Value"].ToString() })
                .ToList());
            });
            return list;
        }

        /// <summary>
        /// Listar Natureza
        /// </summary>
        /// <returns>Lista</returns>
        public List<object> Natureza()
        {
            // Same in-place filling as Procedimentos, reading from DataAccess.Natureza.
            var list = Enumerable.Empty<object>().ToList();
            DBCommand(() =>
            {
                list.Add(new { Id = "0", Value = "*** Todos ***" });
                list.AddRange((from x in DataAccess.Natureza()
                               select (object)new { Id = x["Id"].ToString(), Value = x["Value"].ToString() })
                .ToList());
            });
            return list;
        }

        /// <summary>
        /// Relatório de Usuário, Natureza do Procedimento
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<RelatorioJecrimUsuarioNaturezaProcedimento> RelatorioUsuarioNaturezaProcedimento(IDictionary<string,object> filtro)
        {
            // filtro passes through unchanged. Unlike the reports below, this method adds no
            // LIST_GROUP entry.
            var list = Enumerable.Empty<RelatorioJecrimUsuarioNaturezaProcedimento>().ToList();
            DBCommand(() => list = DataAccess.RelatorioUsuarioNaturezaProcedimento(filtro));
            return list;
        }

        /// <summary>
        /// Relatório de Identificação
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.Identificacao.RelatorioIdentificacao> RelatorioIdentificacao(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.Identificacao.RelatorioIdentificacao>().ToList();

            // The caller's AGRUPAR_POR value is read as a string and passed to
            // CoreHelperAPI.Ordenar together with the fixed column list below.
            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // These seven names reach the data-access layer inside filtro, so adding, removing or
            // renaming one changes what that layer receives for this report.
            var listGroup = new string[] { "Genero", "RelacaoEntrePartes", "Escolaridade", "EstaEstudando", "Trabalha", "Renda", "UsoAtualDrogas" };

            // This writes into the caller's dictionary: LIST_GROUP stays there afterwards and is
            // overwritten if the same dictionary is reused for another report. ToList stores a
            // concrete list, and a read-only dictionary rejects the assignment with
            // NotSupportedException.
            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            // The assignment above must come first so that LIST_GROUP is already in filtro when
            // DataAccess.RelatorioIdentificacao receives it.
            DBCommand(() => list = DataAccess.RelatorioIdentificacao(filtro));
            return list;
        }

        /// <summary>
        /// Relatório de Dados Sócio Econômico Cultural
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.DadosSocioEconomicoCultural.RelatorioJecrimDadosSocioEconomicoCultural> RelatorioDadosSocioEconomicoCultural(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.DadosSocioEconomicoCultural.RelatorioJecrimDadosSocioEconomicoCultural>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Seven grouping names for the socio-economic report. Renda and Escolaridade also
            // appear in other reports' lists, but each report sends only its own list.
            var listGroup = new string[] { "Escolaridade", "EstudaAtualmente", "StatusOcupacionalTrabalha", "TipoTrabalhador", "Renda", "TipoMoradia", "Beneficio" };

            // Same order as in RelatorioIdentificacao: LIST_GROUP is stored before the query, and
            // it replaces any LIST_GROUP value already in filtro.
            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioDadosSocioEconomicoCultural(filtro));
            return list;
        }

        /// <summary>
        /// Relatório de Dados Comportamentais e Saúde
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.DadosComportamentaisESaude.RelatorioJecrimDadosComportamentaisESaude> RelatorioDadosComportamentaisESaude(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.DadosComportamentaisESaude.RelatorioJecrimDadosComportamentaisESaude>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Five grouping names for the behaviour-and-health report; CondutaAdotada matches the
            // interview section of the same name.
            var listGroup = new string[] { "PossuiProblemaSaude", "TomaMedicamento", "PacientePsiquiatrico", "HouveProblemaComJustica", "CondutaAdotada" };

            // LIST_GROUP must be written before DBCommand so the data-access call sees it.
            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioDadosComportamentaisESaude(filtro));
            return list;
        }

        /// <summary>
        /// Relatório de Histórico Uso de Drogas
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.HistoricoUsoDrogas.RelatorioHistoricoUsoDrogas> RelatorioHistoricoUsoDrogas(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.HistoricoUsoDrogas.RelatorioHistoricoUsoDrogas>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Five grouping names for the drug-use history report; AGRUPAR_POR is combined with
            // them through Ordenar.
            var listGroup = new string[] { "Escolaridade", "DrogaFaixaIdade", "UsoAtualDrogas", "SabeAlgoSobreADrogaQueUsa", "VeUsoDeDrogasComoProblema" };

            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioHistoricoUsoDrogas(filtro));
            return list;
        }

        /// <summary>
        /// Relatório de Uso de Drogas por Escolaridade
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.UsoDrogasEscolaridade.RelatorioJecrimUsoDrogasEsolaridade> RelatorioUsoDrogasEscolaridade(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.UsoDrogasEscolaridade.RelatorioJecrimUsoDrogasEsolaridade>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Four grouping names for the drug use by schooling report.
            var listGroup = new string[] { "Escolaridade", "StatusOcupacionalTrabalha", "TipoDeVinculo", "Renda" };

            // Stored into the caller's filtro before the query, as in the other reports.
            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioUsoDrogasEscolaridade(filtro));
            return list;
        }

        /// <summary>
        /// Relatório de Tratamento de Uso de Drogas
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.TratamentoUsoDrogas.RelatorioJecrimTratamentoUsoDrogas> RelatorioTratamentoUsoDrogas(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.TratamentoUsoDrogas.RelatorioJecrimTratamentoUsoDrogas>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Six grouping names for the treatment report. Modalidade and FormaTratamento relate
            // to the TratamentoModalidade and TratamentoForma lookup lists built in ValuesList.
            var listGroup = new string[] { "UsoAtualDrogas", "RecursosParaUsoDroga", "Tratamento", "Modalidade", "FormaTratamento", "CondutaEquipe" };

            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioTratamentoUsoDrogas(filtro));
            return list;
        }

        /// <summary>
        /// Relatório de Tratamento e Abstinência
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.TratamentoAbstinencia.RelatorioJecrimTratamentoAbstinencia> RelatorioTratamentoAbstinencia(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.TratamentoAbstinencia.RelatorioJecrimTratamentoAbstinencia>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Three grouping names, the shortest list among these reports.
            var listGroup = new string[] { "UsoAtualDrogas", "HouveIntervencaoJuridica", "TempoAbstinencia" };

            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioTratamentoAbstinencia(filtro));
            return list;
        }

        /// <summary>
        /// Relatório de Tratamento e Abstinência 2
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.TratamentoAbstinencia2.RelatorioJecrimTratamentoAbstinencia2> RelatorioTratamentoAbstinencia2(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.TratamentoAbstinencia2.RelatorioJecrimTratamentoAbstinencia2>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Four grouping names for the second treatment-and-abstinence report; it shares
            // UsoAtualDrogas and TempoAbstinencia with RelatorioTratamentoAbstinencia but adds
            // Tratamento and Modalidade.
            var listGroup = new string[] { "UsoAtualDrogas", "Tratamento", "Modalidade", "TempoAbstinencia" };

            // Overwrites the LIST_GROUP that RelatorioTratamentoAbstinencia would have left if the
            // same dictionary is passed to both.
            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioTratamentoAbstinencia2(filtro));
            return list;
        }

        /// <summary>
        /// Relatório Uso de Drogas e Relacionamento Interpessoal
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.UsoDrogasRelacionamentoInterpessoal.UsoDrogasRelacionamentoInterpessoal> RelatorioUsoDrogasRelacionamentoInterpessoal(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.UsoDrogasRelacionamentoInterpessoal.UsoDrogasRelacionamentoInterpessoal>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Seven grouping names linking drug use to family, social, financial and legal
            // consequences.
            var listGroup = new string[] { "UsoAtualDrogas", "Tratamento", "ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar", "HouveImpactoUsoDrogasVidaSocial", "HouveImpactoUsoDrogasVidaFinanceira", "HouveProblemaComJustica", "CondutaEquipe" };

            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioUsoDrogasRelacionamentoInterpessoal(filtro));
            return list;
        }

        /// <summary>
        /// Relatório Identificação de Procedimentos Diversos
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.IdentificacaoProcedimentosDiversos.IdentificacaoProcedimentosDiversos> RelatorioIdentificacaoProcedimentosDiversos(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.IdentificacaoProcedimentosDiversos.IdentificacaoProcedimentosDiversos>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Eight grouping names, the longest list among these reports.
            var listGroup = new string[] { "Identificacao", "Reincidente", "Escolaridade", "Trabalha", "Renda", "UsuarioDeDrogas", "UsoAtualDrogas", "CondutaEquipe" };

            // Written into filtro before the query so
            // DataAccess.RelatorioIdentificacaoProcedimentosDiversos receives it.
            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioIdentificacaoProcedimentosDiversos(filtro));
            return list;
        }

        /// <summary>
        /// Relatório Ficha Encerramento - Uso de Drogas
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.FichaEncerramentoUsoDrogas.FichaEncerramentoUsoDrogas> RelatorioFichaEncerramentoUsoDrogas(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.FichaEncerramentoUsoDrogas.FichaEncerramentoUsoDrogas>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Five grouping names for the drug-use part of the closing record.
            var listGroup = new string[] { "CumpriuMedidaEducativa", "Drogas", "DrogaPeriodo", "ParouUsar", "HouveReducaoUsoDrogas" };

            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            DBCommand(() => list = DataAccess.RelatorioFichaEncerramentoUsoDrogas(filtro));
            return list;
        }

        /// <summary>
        /// Relatório Ficha Encerramento - Aspecto Psicossocial
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<Model.JECRIM.Relatorio.FichaEncerramentoAspectoPsicossocial.FichaEncerramentoAspectoPsicossocial> RelatorioFichaEncerramentoAspectoPsicossocial(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<Model.JECRIM.Relatorio.FichaEncerramentoAspectoPsicossocial.FichaEncerramentoAspectoPsicossocial>().ToList();

            var agrupar = CoreHelperAPI.GetValue<string>(filtro, "AGRUPAR_POR");
            // Six grouping names for the psychosocial part of the closing record.
            var listGroup = new string[] { "CumpriuMedidaEducativa", "BeneficiouComOAcompanhamentoPsicossocial", "Beneficios", "CandidatoVagaSine", "UsuarioFoiAObito", "ObitoDecorrenteUsoDrogas" };

            filtro["LIST_GROUP"] = CoreHelperAPI.Ordenar(listGroup, agrupar).ToList();
            // As in every report here, the result list is replaced by the data-access return value
            // only when the lambda runs; otherwise the empty list created above is returned.
            DBCommand(() => list = DataAccess.RelatorioFichaEncerramentoAspectoPsicossocial(filtro));
            return list;
        }

    }
}
