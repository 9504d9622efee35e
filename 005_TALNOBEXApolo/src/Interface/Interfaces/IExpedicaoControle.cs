/*
 * Contract for a field control of an expedição form. It exposes the WinForms control and the
 * field's code, required, dependent and printable flags, default value, current value and variable
 * name. It also declares the build, variable-loading and post-insertion hooks.
 */
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Interface.Interfaces
{
    /// <summary>
    /// Controle de campo de formulário da expedição.
    /// </summary>
    public interface IExpedicaoControle
    {
        #region Propriedades
        Control Control { get; }
        int codigoCampo { get; set; }
        bool EhObrigatorio { get; set; }
        bool EhDependente { get; set; }
        bool linhaImprimivel { get; set; }
        string ValorPadrao { get; set; }
        string Value { get; set; }
        string Variavel { get; set; }
        #endregion

        #region Métodos
        bool CarregaVariaveisComponente();
        void Construir(string texto, string variavel, string valorPadrao, int tamanho);
        void ExecutaPosInclusao();
        #endregion
    }
}
