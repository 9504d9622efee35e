/*
 * Groups small data models for grids and lists: a certified progress entry, a signature row, a
 * dispatched-document row for checking, a case row, a Portaria with Id and Nome, and a
 * pending-case count per lotação. None holds logic; each only carries values a caller sets.
 */
using System;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.MiniFluxo
{
    public class AndamentoCertificadoModel
    {
        public string NumeroUnico { get; set; }
        public int CodComarca { get; set; }
        public int ChaveOcorrencia { get; set; }
        public string DescricaoOcorrencia { get; set; }
    }

    public class AssinaturaGridModel
    {
        public string Assinante { get; set; }
        public InfoAssinatura info { get; set; }
    }

    public class ListaDocumentosConferenciaModel
    {
        /// <summary>
        /// Selecionado is a bool for marking the row, while DataExpedicao and Gratuita are held as
        /// text rather than as date or flag types.
        /// </summary>
        public bool Selecionado { get; set; }
        public int IDExpedicaoDocumento { get; set; }
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string Gratuita { get; set; }
        public string DataExpedicao { get; set; }
        public string TipoFormulario { get; set; }
        public string Nome_usuario { get; set; }
        public string Escaninho { get; set; }
        public string SubEscaninho { get; set; }
    }

    public class ProcessoGridModel
    {
        public string Protocolo { get; set; }
        public string Comarca { get; set; }
        public string NumeroUnico { get; set; }
        public string Status { get; set; }
    }

    public class Portaria
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    public class ProcessoPendenteNaLotacao
    {
        public int Qtde { get; set; }
        public Int16? Tipo_Destinatario { get; set; }
        public string Lotacao { get; set; }
    }

}
