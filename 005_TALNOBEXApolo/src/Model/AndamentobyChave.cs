/*
 * Three separate value holders with no behaviour. Every member is an auto-property with a public
 * getter and setter, so any caller can fill or change it, and no value is checked or defaulted
 * here.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class AndamentobyChave
    {
        public int Cod_tipo_Andamento { get; set; }
        public string Tipo_andamento { get; set; }
        public DateTime Data_andamento { get; set; }
        public string Descricao_ocorrencia { get; set; }
        public int Chave_ocorrencia { get; set; }
    }
    public class AgendaAudienciaProcesso
    {
        public DateTime Data_marcada { get; set; }
        /// <summary>
        /// Data_marcada and Hora are two distinct DateTime values, and nothing in this class
        /// combines them.
        /// </summary>
        public DateTime Hora { get; set; }
        public string Tipo { get; set; }
        public int Cod_tipo_audiencia { get; set; }
        public int ChaveAndamento { get; set; }
    }

    public class ProcessoJoinTipodeProcesso
    {
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string Tipo_de_Processo { get; set; }
        public string Desc_classe { get; set; }
    }
}
