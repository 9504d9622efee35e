/*
 * Loads a named mini-flow record and an occurrence entry from the database, and extracts the
 * operative part of a text using keywords configured for a unit. All instances share one lazily
 * created data context, so entities loaded by one generator are tracked by the same context
 * another uses. Callers set CodLotacao before extracting text and chaveOcorrencia before reading
 * Andamento, whose getter also refreshes TextoAndamento.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using System.Resources;
using System.Data.Linq.SqlClient;
using System.Drawing.Design;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Stimulsoft.Report;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Model;
using Microsoft.SqlServer.Server;

namespace TALNOBEX.Apolo.Modulos.Fluxo
{
    public class MiniFluxoGenerator
    {
        /// <summary>
        /// Static, so it is created on first use and then reused by every instance.
        /// </summary>
        static SQLMandadosDataContext dataContext;
        public Form FormularioBase = null;
        public string CodLotacao;
        public string CodLotacaoR;
        public int CodUsuario;
        public string TextoAndamento;
        public string TextoAndamentoRtf;
        public bool ExigeParteDispositiva;
        public MiniFluxo MiniFluxo;
        List<Tipo_de_andamento> tipoAndamento;

        public List<int> Protocolos { get; set; }

        public int Protocolo { get; set; }

        public int CodEscaninho { get; set; }

        public string CodDestinatario { get; set; }


        internal int chaveOcorrencia { get; set; }
        Andamento andamento;


        private static SQLMandadosDataContext DataContext
        {
            get
            {
                if (dataContext == null)
                {
                    dataContext = new SQLMandadosDataContext();
                    dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                }
                return dataContext;
            }
        }

        public MiniFluxoGenerator(){}
        public MiniFluxoGenerator(string nomeFluxo)
        {
            // FirstOrDefault leaves MiniFluxo null when no record has that name.
            MiniFluxo = DataContext.MiniFluxos.Where(mf => mf.NomeMiniFluxo == nomeFluxo).FirstOrDefault();
        }

        public MiniFluxoGenerator(string nomeFluxo, int chaveAndamento)
        {
            MiniFluxo = DataContext.MiniFluxos.Where(mf => mf.NomeMiniFluxo == nomeFluxo).FirstOrDefault();
            chaveOcorrencia = chaveAndamento;
        }

     
   

        /// <summary>
        /// Se não encontrar parte dispositíva, ele retorna o texto todo
        /// </summary>
        /// <param name="Texto"></param>
        public string BuscaParteDispositiva(string Texto)
        {
            // Null or empty input returns null rather than the whole text.
            if (string.IsNullOrEmpty(Texto))
            {
                return null;
            }
            string palavra;
            // Keywords are tried in the order returned for CodLotacao; the first whose paragraph
            // search yields non-empty text wins.
            foreach (PalavraChaveDispositivo item in BizPadroes.GetPalavraChaveDispositivo(CodLotacao))
            {
                // Newlines become spaces, carriage returns and tabs are dropped, and pairs of
                // spaces become one in a single pass, so four spaces shrink to two, not one.
                palavra = StringHelper.buscarParagrafo(item.PalavraChave, false, false, false, Texto).Replace("\n", " ").Replace("\r", "").Replace("\t", "").Replace("  ", " ");
                if (palavra.Length > 0)
                {
                    return palavra;
                }
            }

            return Texto.Replace("\n", " ").Replace("\r", "").Replace("\t", "").Replace("  ", " ");
        }

        public List<Tipo_de_andamento> TipoAndamento
        {
            get
            {
                // Cached per instance after the first call.
                if (tipoAndamento == null)
                {
                    tipoAndamento = BizPadroes.GetTipoDeAndamento();
                }
                return tipoAndamento;
            }
        }

        public Andamento Andamento
        {
            get
            {
                // A cached entry is discarded when its key no longer matches chaveOcorrencia, so a
                // value assigned through the setter survives only if its key matches.
                if (andamento != null && this.andamento.Chave_ocorrencia != chaveOcorrencia)
                {
                    andamento = null;
                }
                if (this.andamento == null)
                {
                    // Key zero means a new, unsaved entry with empty text; otherwise the first
                    // stored entry with that key is loaded and its description copied into
                    // TextoAndamento.
                    if (this.chaveOcorrencia == 0)
                    {
                        andamento = new Andamento();
                        TextoAndamento = "";
                    }
                    else
                    {
                        andamento = DataContext.Andamentos.Where(and => and.Chave_ocorrencia == this.chaveOcorrencia).FirstOrDefault();
                        TextoAndamento = andamento.Descricao_ocorrencia;
                    }
                }
                return andamento;

            }
            set
            {
                andamento = value;
            }
        }
    }
}
