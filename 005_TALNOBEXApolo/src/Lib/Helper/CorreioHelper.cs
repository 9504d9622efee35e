using System;
using System.Linq;

namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Classe que contem metodos auxiliares para gerar informações relacionada ao correio
    /// </summary>
    public static class CorreioHelper
    {

        /// <summary>
        /// Returns the 8-digit zero-padded code plus its check digit, wrapped in "JJ" and "BR" when
        /// completo is true. Example: codigo 1 gives "000000014", or "JJ000000014BR".
        /// </summary>
        public static string ObterModuloCorreio( int codigo, bool completo){
            if(codigo <= 0 || codigo > 99999999){
                throw new ArgumentOutOfRangeException("É permitido apenas um numero positivo de no maximo 8 digitos");

            }
            var CODIGO = (codigo.ToString() ??  "").PadLeft(8, '0');
            var verificador = GerarDigitoModuloCorreio(codigo);
            var resultado = CODIGO + verificador.ToString();
            if(completo){
                return "JJ" + resultado + "BR";
            }else{
                return resultado;
            }
            
        }
        public static string ObterModuloCorreio(int codigo)
        {
            return ObterModuloCorreio(codigo, true);
        }
        /// <summary>
        /// Gera o digito do modulo correio com o codigo informado
        /// </summary>
        /// <param name="codigo">codigo que deseja gerar o digito de 1 até 99999999</param>
        /// <returns>numero de 0 até 9</returns>
        public static int GerarDigitoModuloCorreio(int codigo)
        {
            if (codigo <= 0 || codigo > 99999999)
            {
                throw new Exception("Não existe faixa de AR disponível. Por favor solicite faixa ao Tribunal de Justiça e tente novamente.");
            }
            // Pads to 8 digits so each digit lines up with its weight, e.g. 1 becomes
            // 0,0,0,0,0,0,0,1.
            return GerarDigitoModuloCorreio((codigo.ToString() ??  "").PadLeft(8, '0').Select(x => int.Parse(x.ToString())).ToArray());
        }

        /// <summary>
        /// Gera o digito do modulo correio atraves de uma array de numeros
        /// </summary>
        /// <param name="numeros">array com numeros, deve ser uma array de 8 posições com valores entre 0 e 9</param>
        /// <returns>numero com 1 digito</returns>
        public static int GerarDigitoModuloCorreio(int[] numeros)
        {


            if (numeros == null)
            {
                throw new NullReferenceException("Deve ser informados os numeros");
            }
            if (numeros.Length != 8)
            {
                throw new ArgumentOutOfRangeException("Deve ser informado 8 digitos");
            }
            if (numeros.Any(x => x < 0 || x > 9))
            {
                throw new ArgumentOutOfRangeException("Todos os digitos deve estar entre 0 e 9 ");
            }
            // Each digit is multiplied by the weight in the same position. For 00000001 the total
            // is 1 × 7 = 7.
            int[] numerosArray = new[] { 8, 6, 4, 2, 3, 5, 9, 7 };

            int total = 0;
            for (int i = 0; i < numeros.Length; i++)
            {
                total += numeros[i] * numerosArray[i];
            }

            // Remainder 0 maps to 5, remainder 1 maps to 0, and any other remainder r maps to 11 −
            // r, so the result is always one digit. A total of 7 gives 11 − 7 = 4.
            int resto = total % 11;

            if (resto == 0)
            {
                resto = 5;
            }
            else if (resto == 1)
            {
                resto = 0;
            }
            else
            {
                resto = 11 - resto;
            }

            return resto;

        }
    }
}
