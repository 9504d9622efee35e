/*
 * A list-row shape whose dates and CodOficial are nullable, so an absent value is null rather than
 * a default.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class LMandados
    {
        public int NumeroMandado { get; set; }
        public string Finalidade { get; set; }
        public DateTime? DataInclusao { get; set; }
        public string Lotacao { get; set; }
        public DateTime? DataAudiencia { get; set; }
        public string Zona { get; set; }
        /// <summary>
        /// Protocolo, CodPrazoMandado and CodRegraProdutividade are typed object. Each can hold any
        /// boxed value or null, so a reader must check for null and cast or convert before use.
        /// </summary>
        public object Protocolo { get; set; }
        public int IDZona { get; set; }
        public DateTime? DataDistribuicao { get; set; }
        public string Situacao { get; set; }
        public int? CodOficial { get; set; }
        public string NomeOficial { get; set; }
        public object CodPrazoMandado { get; set; }
        public object CodRegraProdutividade { get; set; }
    }
}
