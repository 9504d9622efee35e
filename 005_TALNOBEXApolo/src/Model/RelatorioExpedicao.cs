/*
 * Shapes an expedition report: RelatorioExpedicao names a comarca and lotação and lists its
 * Formulario entries, while ItemsECampos describes one form field with its content, variable,
 * label, order, and visibility, print and required flags.
 */
using System.Collections.Generic;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;


namespace TALNOBEX.Apolo.Model
{
    public class RelatorioExpedicao
    {
        public string Comarca { get; set; }
        public string Lotacao { get; set; }
        /// <summary>
        /// Left null until a caller assigns a list.
        /// </summary>
        public List<Formulario> Formulario { get; set; }
    }

    public class Formulario
    {
        public int IDExpedicao { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string TipoFeito { get; set; }
        public int IDClasseCNJ { get; set; }
        public string DescClasse { get; set; }
    }

    public class ItemsECampos
    {
        public int IDExpedicaoCampoFormulario { get; set; }
        public string Conteudo { get;  set; }
        public string Variavel { get; set; }
        public string Rotulo { get; set; }
        public int Ordem { get; set; }
        public bool Visivel { get; set; }
        public bool ImprimirLinha { get; set; }
        public bool EhObrigatorio { get; set; }
        /// <summary>
        /// A LINQ to SQL EntitySet with an internal setter, so only this assembly can attach the
        /// text models.
        /// </summary>
        public EntitySet<ExpedicaoModeloTexto> Modelo { get; internal set; }
    }
}
