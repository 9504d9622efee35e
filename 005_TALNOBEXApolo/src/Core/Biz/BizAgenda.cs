/*
 * Supplies lookup lists and agenda rows for grids through LINQ to SQL. Each method creates its own
 * SQLMandadosDataContext and points its connection at ApoloApp.GetConnection() before querying. It
 * then calls ToList, so the query runs and the rows are materialized before the method returns. No
 * state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TALNOBEX.Apolo.Core.Data;
using Dapper;
using System.Data.SqlClient;

namespace TALNOBEX.Apolo.Core.Biz
{
    internal class BizAgenda
    {
        /// <summary>
        /// Flattened row for the calendar event grid; every field is text for display.
        /// </summary>
        public class AgendaData    
        {
            public string Tipo { get; set; }
            public string Data { get; set; }
            public string Hora { get; set; }
            public string Descricao { get; set; }
        }


        #region Retorna Dados para a DataGridView Tipo de Audiência
        internal static List<Tipo_de_audiencia> GetTipoAudiencia()
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var tipo = context.Tipo_de_audiencias;
            return tipo.OrderBy(tAud => tAud.Tipo_audiencia).ToList();
        }
        #endregion

        #region Retorna Dados para a DataGridView Tipo de Entidade
        /// <summary>
        /// Only entity types with Controle_agenda true are returned, sorted by Tipo_Entidade.
        /// </summary>
        internal static List<Tipo_de_Entidade> GetTipoEntidade()
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var tipo = context.Tipo_de_Entidades;
            return tipo.Where(tEnt => tEnt.Controle_agenda == true).OrderBy(tEnt => tEnt.Tipo_Entidade).ToList();
        }
        #endregion

        #region Retorna Dados para a DataGridView Tipo de Tipo de BaixaPendencia 
        /// <summary>
        /// Returns the closing types for one pending type code, sorted by Tipo_Baixa; an unknown
        /// code yields an empty list.
        /// </summary>
        internal static List<Tipo_Baixa_Pend> GetTipoBaixaPendencia(int tipoPendencia)
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var tipo = context.Tipo_Baixa_Pends;
            return tipo.Where(tBaixa => tBaixa.Cod_Tipo_Pendencia == tipoPendencia).OrderBy(tBaixa => tBaixa.Tipo_Baixa).ToList();
        }
        #endregion

        #region Retorna Dados para a DataGridView Oficial de Justiça
        internal static List<Oficial_de_Justica> GetOficialJustica()
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var tipo = context.Oficial_de_Justicas;
            // Inactive officers are left out; the order is by name.
            return tipo.Where(tOficial => tOficial.Ativo == true).OrderBy(tOficial => tOficial.Nome_oficial_justica).ToList();
        }
        #endregion

        #region Retorna Dados para a DataGridView Outras Entidades
        internal static List<Outras_Entidades> GetOutrasEntidades(int TipoEntidade)
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var tipo = context.Outras_Entidades;
            // Both conditions must hold: the entity is active and belongs to the given type code.
            return tipo.Where(tEntidade => tEntidade.Ativo == true && 
                                            tEntidade.Cod_Tipo_Entidade == TipoEntidade).OrderBy(tEntidade => tEntidade.Nome_Entidade).ToList();
        }
        #endregion

        #region Retorna Dados para O Processo Através do Protocolo

        internal static List<Processo> GetProcessoByCodigo(int Protocolo)
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var agen = context.Processos;
            var group = context.Grupos_de_Processos;
            // The inner join drops a Processo whose Cod_grupo_processo has no matching group, so
            // an existing protocol can still yield an empty list. Only the Processo side is
            // selected.
            return (from proc in agen
                   join gp in @group on proc.Cod_grupo_processo equals gp.Cod_grupo_processo
                   where proc.Protocolo == Protocolo
                   select proc).ToList();
        }
        #endregion

        #region Retorna Dados para então montar a grid de eventos do calendario de Audiência
        internal static List<AgendaData> GetAgendaByData(DateTime data, string CodLotacao)
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var agen = context.Agendas;
            // Data_marcada must equal data exactly and Cod_lotacao must equal CodLotacao, so a
            // data carrying a time of day matches only rows stored with that same time. Tipo is
            // always "Agenda", and date and time are turned into strings for display.
            return agen.Where(ag => ag.Data_marcada == data && ag.Cod_lotacao == CodLotacao)
                .Select(ag => new AgendaData()
                {
                    Tipo  = "Agenda",
                    Data = ag.Data_marcada.ToString(),
                    Hora = ag.Hora.ToString(),
                    Descricao = ag.Descricao
                })
                .ToList();
        }
        #endregion   

    }
}
