using System;
using System.Linq;
using System.Security.Cryptography;

namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Classe Responsavel por abrigar criptografias as retornando no formato string
    /// </summary>
    public static class CriptografiaHelper
    {
        /// <summary>
        /// Método para calcular a senha criptografada (no padrão da Alvivan)
        /// </summary>
        public static string CriptografarSenhaAlvivan(int vusuario, string vsenha)
        {

            string functionReturnValue = null;
            int i = 0;
            double vvalor = 0;

            // Input is trimmed and left-padded with '0' to 50 characters, so the result has at
            // least 50 characters. Longer passwords give longer results, and a null vsenha throws.
            vsenha = vsenha.Trim().PadLeft(50, '0');

            functionReturnValue = "";

            i = 0;
            while (i < vsenha.Length)
            {
                string vchar = vsenha.Substring(i, 1);
                // i is incremented before use, so the formula sees a 1-based position.
                i = i + 1;

                vvalor = (vchar[0] * 3.123456 + 1 + vusuario + i)/2.123456;
                vvalor = (int)((vvalor - (int)vvalor)*1000000);

                // 65 is 'A', so each output character is the fractional digits of vvalor taken
                // modulo 26 and offset from 'A'.
                functionReturnValue = functionReturnValue + char.ConvertFromUtf32((int)(65 + vvalor % 26));
            }

            return functionReturnValue;

        }

        /// <summary>
        /// Senha do usuário do Apolo/Cartas: a mesma criptografia do padrão Alvivan, pelo código do usuário.
        /// </summary>
        public static string CriptografarSenhaSilvao(int vusuario, string vsenha)
        {
            // Shares the exact algorithm, so both produce identical strings for the same input.
            return CriptografarSenhaAlvivan(vusuario, vsenha);
        }

        /// <summary>
        /// Criptografa a senha de acesso de uma parte, utilizando SHA512
        /// </summary>
        /// <param name="cpfEntidade"></param>
        /// <param name="senhaEntidade"></param>
        public static string CriptogradarSenhaHastaPublica(string cpfEntidade, string senhaEntidade)
        {

            //remover pontos e tracos
            string cpf = cpfEntidade.Replace("-", "").Replace(".", "");

            //nao criptografa a senha, ela chega aqui tb ja criptografada
            string senha = senhaEntidade;

            //gerar string para criptografar
            string toCriptografar = "|CPF=" + cpf + "|x|SENHA=" + senha + "|";

            //criptografar no formato sha512
            SHA512 shaM = SHA512.Create();

            //transforma sring em array de bytes
            byte[] byts = toCriptografar.Select(x => ((byte)x)).ToArray();
            
            // adquire o array da senha com hash
            byte[] result = shaM.ComputeHash(byts);

            //retorno em string
            return Convert.ToBase64String(result);
        }

    }
}
