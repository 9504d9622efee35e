/*
 * Describes one signature, its signer and its certificate, mostly as strings. Two members are
 * computed: the birth date, parsed from raw text, and a validity flag read from the status string.
 */
using System;
using System.Globalization;

namespace TALNOBEX.Apolo.Model
{
    public class InfoAssinatura
    {
        public string Assinante { get; set; }

        public string DtAssinatura { get; set; }

        public string Assinatura { get; set; }

        public string CPF { get; set; }

        public string RG { get; set; }

        public string DtNascimentoOriginal { get; set; }

        public DateTime DtNascimento
        {
            get
            {
                // Parsed again on every read with the fixed pattern ddMMyyyy and invariant
                // culture. A null or differently shaped value makes ParseExact throw.
                return DateTime.ParseExact(DtNascimentoOriginal, "ddMMyyyy", CultureInfo.InvariantCulture);
            }
        }

        public string Email { get; set; }

        public string SituacaoDaAssinaturaString { get; set; }

        public bool SituacaoDaAssinaturaChecada { get; set; }

        public string AutoridadeCertificadora { get; set; }

        public string NumeroCertificado { get; set; }

        public string ValidadeCertNotBefore { get; set; }

        public string ValidadeCertNotAfter { get; set; }

        public string SiglaEstadoRG { get; set; }

        /// <summary>
        /// True only for the exact string "1". The empty setter discards any assigned value, so the
        /// flag always follows SituacaoDaAssinaturaString.
        /// </summary>
        public bool EhValida { get { return SituacaoDaAssinaturaString == "1"; } set { } }
    }
}
