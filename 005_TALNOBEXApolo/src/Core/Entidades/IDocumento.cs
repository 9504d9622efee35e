namespace TALNOBEX.Apolo.Core.Entidades
{
    /// <summary>
    /// Documento gerado pelo Apolo: prepara, gera e entrega o conteúdo.
    /// </summary>
    public interface IDocumento
    {
        void Preparar();
        void Gerar();
        byte[] GetBytes();
    }
}
