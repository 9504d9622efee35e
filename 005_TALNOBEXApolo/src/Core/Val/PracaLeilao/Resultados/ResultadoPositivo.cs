/*
 * Result for Positivo that parses the sale date and value from strings and keeps them in
 * properties for later reading. Validar resets Mensagem and checks the two fields independently,
 * so both messages can appear together; the previous result is ignored.
 */
using System;
using TALNOBEX.Apolo.Lib.Enum;

namespace TALNOBEX.Apolo.Core.Val.PracaLeilao.Resultados
{
    public class ResultadoPositivo : IPracaLeilaoResultado
    {
        public DateTime? DataVenda { get; private set; }

        public double? ValorVenda { get; private set; }

        public string Mensagem { get; private set; }

        public bool Validar(string dataVenda, string valorVenda, EnumHastaPublicaResultado resultadoAnterior)
        {
            bool retorno = true;
            DateTime dataAuxiliar;
            double valorAuxiliar = 0;

            Mensagem = "";

            if (DateTime.TryParse(dataVenda, out dataAuxiliar))
                DataVenda = dataAuxiliar;
            else
            {
                Mensagem = " - Deve ser informado a Data da Venda\n";
                retorno = false;
                DataVenda = null;
            }

            // Parsing uses the current culture. Text that fails to parse leaves 0, so "abc" is
            // rejected just like "0" or a negative value.
            double.TryParse(valorVenda, out valorAuxiliar);

            if (valorAuxiliar > 0)
                ValorVenda = valorAuxiliar;
            else
            {
                Mensagem += " - Deve ser informado o Valor da Venda";
                retorno = false;
                ValorVenda = null;
            }

            return retorno;
        }
    }
}
