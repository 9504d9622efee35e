/*
 * Result for Negativo, with no sale date, value or message. Validar ignores the date and value
 * strings and returns true only when the previous result is Positivo or Negativo. Any other
 * previous result, including Cancelamento, makes it return false.
 */
using System;
using System.Collections.Generic;
using TALNOBEX.Apolo.Lib.Enum;

namespace TALNOBEX.Apolo.Core.Val.PracaLeilao.Resultados
{
    public class ResultadoNegativo : IPracaLeilaoResultado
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
            var resultadoAnteriorValido = new List<EnumHastaPublicaResultado>()
            {
                EnumHastaPublicaResultado.Positivo,
                EnumHastaPublicaResultado.Negativo
            };

            if (resultadoAnteriorValido.Contains(resultadoAnterior))
                return true;

            return false;
        }
    }
}
