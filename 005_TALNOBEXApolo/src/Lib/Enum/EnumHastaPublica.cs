using System;

namespace TALNOBEX.Apolo.Lib.Enum
{
    /// <summary>
    /// Define qual tipo de ação será tomada pelo cliente no sistema da hasta pública
    /// </summary>
    public enum EnumHastaPublicaControleAcao
    {
        /// <summary>
        /// Cria o sistema pra que as pessoas possam participar. Ao criar o sistema será carregado todos os processos e bens que participarão da venda
        /// </summary>
        IniciarSistema = 1,
        /// <summary>
        /// Esta ação serve para iniciar vendas em lote.
        /// </summary>
        IniciarVendaLote = 2,
        /// <summary>
        /// Serve pra registrar o lance em um lote.
        /// </summary>
        RegistrarLance = 3,
        /// <summary>
        /// Retorno quando houver vencedor em um lote.
        /// </summary>
        RegistrarVenda = 4,
        /// <summary>
        /// Ação para enviar mensagem ao TV da hasta pública para avisar algo ao publico
        /// </summary>
        EnviarMensagem = 5,
        /// <summary>
        /// Finaliza todo o sistema.
        /// </summary>
        FinalizarSistema = 6,
        /// <summary>
        /// Has no summary, unlike the other actions. It takes the next value after
        /// FinalizarSistema, so appending here keeps the earlier codes unchanged.
        /// </summary>
        RetomarAcaoAnterior = 7
    }

    /// <summary>
    /// Rural is 1 and Urbano is 2, so declaration order does not match numeric order.
    /// </summary>
    public enum EnumHastaPublicaTipoLote
    {
        Urbano = 2,
        Rural = 1,
    }

    /// <summary>
    /// Values start at 1, so a default of zero matches no result.
    /// </summary>
    public enum EnumHastaPublicaResultado
    {
        Positivo = 1,
        Negativo = 2,
        Cancelamento = 3,
    }
}
