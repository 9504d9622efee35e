namespace TALNOBEX.Apolo.Desktop.UI.Composite
{
    /// <summary>
    /// Fábrica de controles complementares entregue à TypeFactory na criação dos formulários.
    /// Os formulários desta versão não pedem complementos.
    /// </summary>
    public class ControlesComplementoFactory
    {
    }
}
