namespace TALNOBEX.Apolo.Model.Expedicao
{ 
    /// <summary>
    /// Holds expedition settings, all kept as strings. The last three members are plain fields, not
    /// properties.
    /// </summary>
    public class ConfigExpedidor
    {
        /// <summary>
        /// Flags such as reuExecutivo and usaZoneamento are strings, so their meaning depends on
        /// the text values that whoever fills them stores here.
        /// </summary>
        public string reuExecutivo { get; set; }
        public string reuInquerito { get; set; }
        public string reuConhecimento { get; set; }
        public string expedidorAssina { get; set; }
        public string assinaturaNucleo { get; set; }
        public string imprimirZona { get; set; }
        public string enderecoVara { get; set; }
        public string usaZoneamento { get; set; }
        public string descricaoGestor { get; set; }
        public string controleSelo { get; set; }

        /// <summary>
        /// A public field, not a property, so it is skipped by code that reads only properties.
        /// </summary>
        public string usaLogadaCabecalho;
        /// <summary>
        /// These two are internal, so only code in the same assembly can read or set them, and
        /// incluirTodosEnderecos is a real bool.
        /// </summary>
        internal string expedidorEnviaJuiz;
        internal bool incluirTodosEnderecos;
    }
}
