/*
 * Holds one row of values with no logic or validation, so unset integers stay zero and unset
 * strings null.
 */
using System;


namespace TALNOBEX.Apolo.Core.Biz
{
    public class ListaProcessosPorEscaninho
    {
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string Desc_classe { get; set; }
        public DateTime? Data_distribuicao { get; set; }
        public int Cod_Escaninho { get; set; }
        public string Escaninho { get; set; }
        public DateTime? Data_encerramento { get; set; }
        public string Sub_escaninho { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null.
        /// </summary>
        public DateTime? DataTroca { get; set; }
        public string Virtual { get; set; }
    }
}
