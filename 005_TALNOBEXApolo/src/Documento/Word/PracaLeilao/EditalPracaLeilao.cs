/*
 * Exposes the fields of an auction or sale notice as typed properties that read and write entries
 * of the inherited Variaveis dictionary, keyed by the template's bookmark names. Some setters
 * write several keys so that repeated bookmarks show the same text. Numbers and dates are stored
 * as formatted strings and parsed back when read. Once the values are set, the inherited fill step
 * copies them into the document whose template comes from LocalModelo.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace TALNOBEX.Apolo.Documento.Word.PracaLeilao
{
    /// <summary>
    /// No constructor here assigns Variaveis, so it must be set before any property is read or
    /// written, since every accessor goes through the indexer.
    /// </summary>
    public class EditalPracaLeilao : DocumentoFormulario
    {
        public string Comarca
        {
            get { return this["Comarca"] ; }
            set
            {
                this["Comarca"] = value;
                // Setting "comarca2" as well gives that bookmark an exact key match, and it shows
                // the same value as "Comarca".
                this["comarca2"] = value;
            }
        }
        public string Lotacao
        {
            get { return this["lotacao"] ; }
            set { this["lotacao"] = value; }
        }
        public string Codigo
        {
            get { return this["codigo"] ; }
            // Both the "codigo" and "codigo_proc_barra" bookmarks receive the same code.
            set { this["codigo"] = value; this["codigo_proc_barra"] = value; }
        }

        /// <summary>
        /// Values are fixed at 0 to 3; Vazio is what the getter returns for any gestor text it does
        /// not recognize.
        /// </summary>
        public enum EnumTipoGestor : int
        {
            Padrao = 0,
            EmSubstituicao = 1,
            Substituto = 2,
            Vazio = 3
        }

        public bool IsLeilao
        {
            // Only "genero_hasta_1" is read, so an unset entry gives false, the same result as a
            // sale.
            get { return this["genero_hasta_1"] ==  "O"; }
            set
            {
                // Each branch writes all seven keys, so plural, singular and gender stay
                // consistent: true gives "LEILÕES", "LEILÃO" and "O"; false gives "PRAÇAS",
                // "PRAÇA" and "A".
                if (value)
                {
                    this["tipo_hasta_plural_1"] = "LEILÕES";
                    this["tipo_hasta_plural_2"] = "LEILÕES";
                    this["tipo_hasta_singular1"] = "LEILÃO";
                    this["tipo_hasta_singular2"] = "LEILÃO";
                    this["genero_hasta_1"] = "O";
                    this["genero_hasta_2"] = "O";
                    this["genero_hasta_3"] = "O";
                }
                else
                {
                    this["tipo_hasta_plural_1"] = "PRAÇAS";
                    this["tipo_hasta_plural_2"] = "PRAÇAS";
                    this["tipo_hasta_singular1"] = "PRAÇA";
                    this["tipo_hasta_singular2"] = "PRAÇA";
                    this["genero_hasta_1"] = "A";
                    this["genero_hasta_2"] = "A";
                    this["genero_hasta_3"] = "A";
                }

            }
        }
        public string NumeroProcesso
        {
            get { return this["numero_processo"] ; }
            set { this["numero_processo"] = value; }
        }
        public string Acao
        {
            get { return this["especie"] ; }
            set { this["especie"] = value; }
        }
        public String Exequente
        {
            get { return this["autor_sem_qualif"]; }
            set { this["autor_sem_qualif"] = value; }
        }
        public String Executado
        {
            get { return this["reu_sem_qualif"]; }
            set { this["reu_sem_qualif"] = value; }
        }
        public DateTime DataExecucao
        {
            get {
                DateTime dt = new DateTime();
                // Parsed with the current culture's date rules; an absent or unparsable value
                // leaves DateTime.MinValue, because TryParse resets the out value on failure.
                DateTime.TryParse(this["data_distribuicao"], out dt);
                return dt;
            }
            set
            {
                // Stored as day, month, year text, which is the form the bookmark shows.
                this["data_distribuicao"] = value.ToString("dd/MM/yyyy");
            }
        }
        public decimal Valor
        {
            get
            {
                decimal valor = new decimal();
                // An absent or unparsable value gives 0, since TryParse resets the out value on
                // failure.
                decimal.TryParse(this["valor"], out valor); 
                return valor;
            }
            set
            {
                // N2 gives two decimals with the current culture's group separator, for example
                // 1234.5 becomes "1,234.50" under en-US. decimal.TryParse accepts thousands
                // separators, so the getter reads the text back in the same culture.
                this["valor"] = string.Format("{0:N2}",value) ;
            }
        }
        public String DiaPrimeiro
        {
            get { return this["dia"]; }
            set { this["dia"] = value; }
        }
        public String HoraPrimeiro
        {
            get { return this["hora"]; }
            set { this["hora"] = value; }
        }
        public String DiaSegundo
        {
            get { return this["seg_pra"]; }
            set { this["seg_pra"] = value; }
        }
        public String HoraSegundo
        {
            get { return this["seg_praca"]; }
            set { this["seg_praca"] = value; }
        }
        public String Bem
        {
            get { return this["bens"]; }
            set { this["bens"] = value; }
        }
        public String Local
        {
            get { return this["local"]; }
            set { this["local"] = value; }
        }
        public decimal ValorTotal
        {
            get
            {
                decimal valor = new decimal();
                // Same parsing as Valor but under the "tot" key; failure yields 0.
                decimal.TryParse(this["tot"], out valor);
                return valor;
            }
            set
            {
                this["tot"] = string.Format("{0:N2}", value); 
            }
        }
        public String Onus
        {
            get { return this["pend"]; }
            set { this["pend"] = value; }
        }
        public String Nome
        {
            get { return this["nome"]; }
            set { this["nome"] = value; }
        }
        public String Escrivao
        {
            get { return this["escrivao"]; }
            set { this["escrivao"] = value; }
        }
        public EnumTipoGestor TipoGestor { 
            get
            {
                const string ETipoGestorPadrao = "Gestor(a) Judiciário(a)";
                const string ETipoGestorEmSubstituicao = "Gestor(a) Judiciário(a) em substituição";
                const string ETipoGestorSubstituto = "Gestor(a) Judiciário(a) Substituto(a)";
                // Null is coalesced to empty, which matches none of the three texts and so gives
                // Vazio; the comparisons are exact and case-sensitive.
                string texto = this["tipo_gestor"] ?? string.Empty;
                if(texto == ETipoGestorPadrao)
                    return EnumTipoGestor.Padrao;
                if(texto == ETipoGestorEmSubstituicao)
                     return EnumTipoGestor.EmSubstituicao;
                if(texto == ETipoGestorSubstituto)
                     return EnumTipoGestor.Substituto;
             

                return EnumTipoGestor.Vazio;
           

            }
            set
            {
                // A numeric value outside the enum matches no case and leaves "tipo_gestor"
                // unchanged.
                switch (value)
                {
                    case EnumTipoGestor.Padrao:
                        this["tipo_gestor"] = "Gestor(a) Judiciário(a)";
                        break;
                    case EnumTipoGestor.EmSubstituicao:
                        this["tipo_gestor"] = "Gestor(a) Judiciário(a) em substituição";
                        break;
                    case EnumTipoGestor.Substituto:
                        this["tipo_gestor"] = "Gestor(a) Judiciário(a) Substituto(a)";
                        break;
                    case EnumTipoGestor.Vazio:
                        // Vazio stores an empty string rather than null, so the fill step replaces
                        // the bookmark's template text with nothing instead of skipping it.
                        this["tipo_gestor"] = "";
                        break;
                }
            }
        }
     }
}
