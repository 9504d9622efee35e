using System;
using System.Linq;

namespace TALNOBEX.Apolo.Desktop.UI.Helper
{
    public static class CompareHelper
    {
        /// <summary>
        /// Compara o estado da tela (atual) com o registro gravado, propriedade a propriedade. Só
        /// entram textos, números, datas e booleanos que a tela preencheu: um valor nulo ou padrão
        /// em atual (chave ainda não gerada, data de cadastro) e os Guid não contam.
        /// </summary>
        public static bool Igual(object atual, object gravado)
        {
            if (atual == null || gravado == null)
                return atual == gravado;

            foreach (var propriedade in atual.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
                if (!(tipo.IsPrimitive || tipo == typeof(string) || tipo == typeof(DateTime) || tipo == typeof(decimal)))
                    continue;

                var valorAtual = propriedade.GetValue(atual, null);
                if (valorAtual == null || (tipo.IsValueType && valorAtual.Equals(Activator.CreateInstance(tipo))))
                    continue;

                var propriedadeGravada = gravado.GetType().GetProperty(propriedade.Name);
                if (propriedadeGravada == null || !valorAtual.Equals(propriedadeGravada.GetValue(gravado, null)))
                    return false;
            }
            return true;
        }
    }
}
