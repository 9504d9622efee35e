using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TALNOBEX.Apolo.Core.Data.DataSetProcessosTableAdapters;
using TALNOBEX.Apolo.Core.Interface;
using TALNOBEX.Apolo.Core.Interface.WebServices;
using TALNOBEX.Apolo.Core.Services;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Model.ProcessoModel;
using TALNOBEX.Apolo.Util;
using TALNOBEX.Apolo.Core.Data.DataSetBaixasTableAdapters;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Core.Biz
{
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

    public class AssuntosCNJ
    {
        public AssuntosCNJ()
        {
        }

        public int SeqAssunto { get; set; }
        public string DescAssunto { get;  set; }
        public bool AssuntoPrincipal { get;  set; }
    }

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

    public class AdvogadoDaParte
    {
        public AdvogadoDaParte()
        {
        }

        public int SeqAdvogado { get; set; }
        public string NomeAdvogado { get;  set; }
        public string OAB { get; set; }
    }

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
            // The descriptions are the keys and the codes are the values. Add throws on a
            // duplicate description, so each text must stay unique.
            Dictionary<string, short> motivoGratuidade = new Dictionary<string, short>();
            motivoGratuidade.Add("Sim - Não especificado", 0);
            motivoGratuidade.Add("Sim - Assistência Judiciária", 1);
            motivoGratuidade.Add("Sim - Ação gratuita para a União/Estado/Municípios/...", 2);
            motivoGratuidade.Add("Sim - A ação é gratuita", 3);
            motivoGratuidade.Add("Sim - Juizado Especial", 4);
            motivoGratuidade.Add("Sim - Outras Gratuidades por Lei", 5);   
            return motivoGratuidade;
        }

        public static Documentos_Anexado GetDocumentoAnexado(int IDAnexo)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            // The context is not disposed, so the returned entity can still lazy-load its related
            // data.
            Documentos_Anexado anexo = dc.Documentos_Anexados.Where(x => x.Id_anexo == IDAnexo).FirstOrDefault();

            if (anexo != null)
                return anexo;
            else
                throw new Exception(String.Format("Anexo inexistente (Id_anexo: {0})", IDAnexo));
        }

        public static Processo GetProcesso(int protocolo)
        {
            // The context is disposed on return, so related entities on the returned Processo
            // cannot be lazy-loaded afterwards. An unknown protocolo returns null.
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
				// ToList runs the query before the context is disposed. Contains is translated
				// into a SQL IN list, and an empty array returns an empty list.
				return dc.Processos.Where(x => protocolo.Contains(x.Protocolo)).ToList();
			}
		}

        public static List<Processo> GetProcessoByCodigo(int Protocolo)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            // Filtering on the protocolo number gives a list that is empty or holds the matching
            // rows.
            var processos = dc.Processos.Where(tProc => tProc.Protocolo == Protocolo);

            return processos.OrderBy(tProc => tProc.Protocolo).ToList();
        }

        public static HistoricoTrocaEscaninho GetTrocaEscaninho(int protocolo, int codEscaninho)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            var res = dc.HistoricoTrocaEscaninhos.Where(h => h.Protocolo == protocolo && h.Cod_Escaninho == codEscaninho);
            
            // Only the most recent change into that escaninho is returned, by DataTrocaEscaninho,
            // or null if there is none.
            return res.OrderByDescending(h => h.DataTrocaEscaninho).FirstOrDefault();
        }
    }
}
