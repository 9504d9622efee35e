using System.Linq;
using System.Collections.Generic;

namespace System.Windows.Forms
{
    public static class ControlCollectionExtensions
    {
        /// <summary>
        /// Realiza uma repetição "for" passando em cada Control da Collection.
        /// </summary>
        /// <param name="ControlCollection">ControlCollection do qual será passado Control por Control.</param>
        /// <param name="Action">Ação que será realizado com o Control atual (currentIndex).</param>
        public static void ForEach(this Control.ControlCollection ControlCollection, Action<Control> Action)
        {
            for (var currentIndex = 0; currentIndex < ControlCollection.Count; currentIndex++)
            {
                Action(ControlCollection[currentIndex]);
            }
        }

        /// <summary>
        /// Realiza uma repetição "for" passando em cada Control da Collection.
        /// </summary>
        /// <param name="ControlCollection">ControlCollection do qual será passado Control por Control.</param>
        /// <param name="Start">A partir de qual índice será iniciado o Loop.</param>
        /// <param name="End">Até que índice o Loop irá percorrer (não incluindo o mesmo).</param>
        /// <param name="Step">De quanto em quanto o Loop vai passar. Se estiver 1 (ou 0 que é equivalente a 1), irá fazer de 1 em 1, se estiver 2, irá passar um sim e o outro não.</param>
        /// <param name="Action">Ação que será realizado com o Control atual (currentIndex).</param>
        public static void For(this Control.ControlCollection ControlCollection, int Start, int End, int Step, Action<Control> Action)
        {
            // A Step of zero or less moves by 1. Start and End must lie inside the collection,
            // because the indexer is called directly.
            for (var currentIndex = Start; currentIndex < End; currentIndex += Step > 0 ? Step : 1)
            {
                Action(ControlCollection[currentIndex]);
            }
        }

        /// <summary>
        /// Realiza uma repetição "for" passando em cada Control da Collection.
        /// </summary>
        /// <param name="ControlCollection">ControlCollection do qual será passado Control por Control.</param>
        /// <param name="Start">A partir de qual índice será iniciado o Loop.</param>
        /// <param name="End">Até que o valor de i do Loop ainda seja menor do que o valor aserto, o for vai continuar, se passar o valor, o Loop é paralisado.</param>
        /// <param name="Step">De quanto em quanto o Loop vai passar. Se estiver 1 (ou 0 que é equivalente a 1), irá fazer de 1 em 1, se estiver 2, irá passar um sim e o outro não.</param>
        /// <param name="Action">Ação que será realizado com o Control atual (currentIndex).</param>
        public static void For(this Control.ControlCollection ControlCollection, int Start, Func<int, bool> End, int Step, Action<Control> Action)
        {
            // The loop keeps going while End returns true. End must turn false before the index
            // passes the last control.
            for (var currentIndex = Start; End(currentIndex); currentIndex += Step > 0 ? Step : 1)
            {
                Action(ControlCollection[currentIndex]);
            }
        }

        /// <summary>
        /// Itera a ControlCollection encontrando os controles que possuem o valor da expressão como "True".
        /// </summary>
        /// <param name="ControlCollection">ControlCollection do lqual serão encontrados os controles.</param>
        /// <param name="Condition">Condição que realizará a verificação.</param>
        /// <param name="SearchAllChildren">Se a pesquisa deverá ser feita entre os filhos dos Controles também.</param>
        /// <returns>Uma lista de Controles.</returns>
        public static List<Control> Where(this Control.ControlCollection ControlCollection, Func<Control, bool> Condition, bool SearchAllChildren)
        {
            var lstControls = new List<Control>();

            ForEach(ControlCollection, x =>
                                           {
                                               if (SearchAllChildren)
                                                   lstControls.AddRange(x.Controls.Where(Condition, true));

                                               if (Condition(x))
                                                   lstControls.Add(x);
                                           });

            return lstControls;
        }

        /// <summary>
        /// Itera a ControlCollection encontrando os controles do tipo espeficicado.
        /// </summary>
        /// <param name="ControlCollection">ControlCollection do lqual serão encontrados os controles.</param>
        /// <param name="Type">Tipo do Controle a ser pesquisado.</param>
        /// <param name="SearchAllChildren">Se a pesquisa deverá ser feita entre os filhos dos Controles também.</param>
        /// <returns>Uma lista de Controles.</returns>
        public static List<Control> FindControlsByType(this Control.ControlCollection ControlCollection, Type Type, bool SearchAllChildren)
        {
            var lstControls = new List<Control>();

            ForEach(ControlCollection, x =>
                                           {
                                               if (SearchAllChildren)
                                                   lstControls.AddRange(x.Controls.FindControlsByType(Type, true));

                                               if (x.GetType() == Type)
                                                   lstControls.Add(x);
                                           });

            return lstControls;
        }

        /// <summary>
        /// Converte a ControlCollection em uma List.
        /// </summary>
        /// <param name="ControlCollection">ControlCollection que será atribuida para uma List.</param>
        /// <param name="IncludeChildren">Incluir os filhos dos Controles?</param>
        /// <returns>Uma lista de Controles.</returns>
        public static List<Control> ToList(this Control.ControlCollection ControlCollection, bool IncludeChildren = false)
        {
            var lstControls = new List<Control>();
            ForEach(ControlCollection, x =>
                                           {
                                               if (IncludeChildren)
                                                   lstControls.AddRange(x.Controls.ToList(true));

                                               lstControls.Add(x);
                                           });
            return lstControls;
        }

        /// <summary>
        /// Converte a ControlCollection em uma List, sem os filhos dos Controles.
        /// </summary>
        public static List<T> ToList<T>(this Control.ControlCollection ControlCollection) where T : Control
        {
            return ControlCollection.ToList(false).OfType<T>().ToList();
        }
    }
}
