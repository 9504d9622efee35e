using System.Windows.Forms;
using TALNOBEX.Apolo.Interface.Interfaces;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Factory
{
    /// <summary>
    /// Classe que contém os membros comuns a todos os controles
    /// </summary>
    public partial class ControleFactory : UserControl, IExpedicaoControle
    {
        #region IExpedicaoControle

        /// <summary>
        /// Retorna o controle ou componente para ser adicionado
        /// </summary>
        public Control Control
        {
            // The component is its own control, so adding the returned value to a container places
            // this same instance, with the values set through the interface, on the screen.
            get { return this; }
        }

        /// <summary>
        /// Indica se o controle é obrigatório ou opcional
        /// </summary>
        public bool EhObrigatorio { get; set; }

        /// <summary>
        /// Indica se o controle é dependente
        /// </summary>
        public bool EhDependente { get; set; }

        /// <summary>
        /// Indica se a linha é imprimível em quaisquer tipos de impressão
        /// </summary>
        public bool linhaImprimivel { get; set; }
        /// <summary>
        /// Valor padrão
        /// </summary>
        public string ValorPadrao { get; set; }

        /// <summary>
        /// Valor
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Variável do controle
        /// </summary>
        public string Variavel { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Carrega as variáveis do componente
        /// </summary>
        /// <returns>Sempre verdadeiro</returns>
        public bool CarregaVariaveisComponente()
        {
            // The base loads no variables, so it always reports success and a caller that checks
            // the result always goes on; the label text, variable, default value and size passed
            // to Construir are not stored here either.
            return true;
        }

        /// <summary>
        /// Constrói o controle
        /// </summary>
        /// <param name="texto">Texto para o label</param>
        /// <param name="variavel">Variavel do controle</param>
        /// <param name="valorPadrao">Valor padrão</param>
        /// <param name="tamanho">Tamanho do controle</param>
        public void Construir(string texto, string variavel, string valorPadrao, int tamanho)
        {

        }

        /// <summary>
        /// Executado após a inclusão do controle
        /// </summary>
        public void ExecutaPosInclusao()
        {

        }

        #endregion
    }
}
