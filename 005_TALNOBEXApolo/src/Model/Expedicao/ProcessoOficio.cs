/*
 * Holds an oficio entry tied to a processo by lotacao code and protocol, with optional attachment
 * data.
 */
namespace TALNOBEX.Apolo.Model.Expedicao
{
    public class ProcessoOficio
    {
        public string Cod_lotacao { get; set; }
        public int Protocolo { get; set; }
        public string NumeroUnico { get; set; }
        public string NumeroOficio { get; set; }
        public int IDExpedicaoDocumento { get; set; }
        /// <summary>
        /// ChaveCumprimento and IDAnexo are nullable, so an oficio may have no compliance key and
        /// no attachment.
        /// </summary>
        public int? ChaveCumprimento { get; set; }
        public int? IDAnexo { get; set; }
        public string DescricaoDocumentoAnexo { get; set; }
        public string NomeArquivoAnexo { get; set; }
    }
}
