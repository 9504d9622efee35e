using System;
using TALNOBEX.Apolo.Lib.Enum;

namespace TALNOBEX.Apolo.Core.Val.PracaLeilao
{
    /// <summary>
    /// Validação do resultado de uma praça/leilão (positivo, negativo, cancelado).
    /// </summary>
    public interface IPracaLeilaoResultado
    {
        DateTime? DataVenda { get; }
        double? ValorVenda { get; }
        string Mensagem { get; }
        bool Validar(string dataVenda, string valorVenda, EnumHastaPublicaResultado resultadoAnterior);
    }
}
