using System;

namespace TALNOBEX.Apolo.Desktop.UI.Composite
{
    /// <summary>
    /// Cria as instâncias dos formulários e controles de fluxo carregados pelo BLService.
    /// </summary>
    public static class TypeFactory
    {
        /// <summary>
        /// Cria uma instância do tipo com os parâmetros do construtor; sem parâmetros usa o
        /// construtor padrão.
        /// </summary>
        public static T CriarInstancia<T>(Type tipo, string[] parametros = null, ControlesComplementoFactory complementos = null) where T : class
        {
            return (T)Activator.CreateInstance(tipo, (object[])parametros ?? new object[] { });
        }
    }
}
