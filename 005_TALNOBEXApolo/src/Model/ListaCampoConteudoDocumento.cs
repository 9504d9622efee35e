/*
 * A flat form-field row that carries the field's identifiers, label, size, default value, order,
 * visibility and current content.
 */
namespace TALNOBEX.Apolo.Model
{
    public class ListaCampoConteudoDocumento
    {
        public int IDExpedicaoCampoFormulario { get; set; }
        public int IDExpedicaoFormulario { get; set; }
        public string Variavel { get; set; }
        public string Rotulo { get; set; }
        public int IDTipoCampoExpedicao { get; set; }
        public int Tamanho { get; set; }
        public string ValorPadrao { get; set; }
        public int Ordem { get; set; }
        public bool Visivel { get; set; }
        public string Conteudo { get; set; }
        /// <summary>
        /// IDExpedicaoDocumento is nullable, so absence is null and stays distinct from an id of
        /// zero.
        /// </summary>
        public int? IDExpedicaoDocumento { get; set; }
        public bool linhaImprimivel { get; set; }
    }
}
