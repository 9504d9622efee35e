/*
 * Result for Cancelamento: it has no sale date, value or message, and Validar returns true for any
 * input and any previous result.
 */
using System;
using TALNOBEX.Apolo.Lib.Enum;

namespace TALNOBEX.Apolo.Core.Val.PracaLeilao.Resultados
{
    public class ResultadoCancelado : IPracaLeilaoResultado
    {
        public DateTime? DataVenda
        {
            get { return null; }
        }

        public double? ValorVenda
        {
            get { return null; }
        }

        public string Mensagem
        {
            get { return null; }
        }

        public bool Validar(string dataVenda, string valorVenda, EnumHastaPublicaResultado resultadoAnterior)
        {
            return true;
        }
    }
}
