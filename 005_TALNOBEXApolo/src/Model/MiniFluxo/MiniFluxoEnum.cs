/*
 * Declares insertion responses and inventory statuses with explicit, non-contiguous numbers.
 */
namespace TALNOBEX.Apolo.Model.MiniFluxo
{
    public enum RespostaInsercao
    {
        ProcessoLancadoComoVerificado = 1,
        ProcessoJaLancado = 2,
        ProcessoLancadoComoInconsistente = 3,
        ProtocoloInexistente = 4,
        ProcessoArquivamento = 5,
        /// <summary>
        /// Each updated variant is ten times its base response: 1 becomes 10, 3 becomes 30, and 5
        /// becomes 50.
        /// </summary>
        ProcessoLancado_EAtualizadoParaVerificado = 10,
        ProcessoLancado_EAtualizadoParaInconsistente = 30,
        ProcessoLancado_EAtualizadoParaArquivamento = 50,
        /// <summary>
        /// Declared last but valued 6, so the order of values differs from the order of
        /// declaration.
        /// </summary>
        NaoPodeLancarForaDaListagem = 6,
    }

    public enum StatusInventario
    {
        Verificado = 1,
        Inconsistente = 2,
        Arquivamento = 3,
        Outros = 4,
        SegundaInstancia = 5,
        Excluido = 50,
    }
}
