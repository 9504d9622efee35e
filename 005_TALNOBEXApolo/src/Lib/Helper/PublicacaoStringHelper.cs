/*
 * Extracts the text around a key phrase in a publication: the line that contains the phrase, or
 * everything from that line to the end.
 */
using System;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public class PublicacaoStringHelper
    {

        /// <summary>
        /// An empty textoBusca returns "" and a key that is not found returns "". Case-insensitive
        /// mode lowercases both strings for the search but cuts the result from the original text.
        /// Any exception, such as a null key, returns the whole textoBusca.
        /// </summary>
        public static string buscarParagrafo(string textoChave, bool caseSensitive, bool primeira, bool paragrafo, string textoBusca)
        {
            try
            {
                if (textoBusca.Length == 0)
                {
                    return "";
                }
                if (!caseSensitive)
                {
                    textoChave = textoChave.ToLower();
                }

                string textoBuscaAux = caseSensitive ? textoBusca : textoBusca.ToLower();
                int index = primeira ? textoBuscaAux.IndexOf(textoChave) : textoBuscaAux.LastIndexOf(textoChave);

                if (index > -1)
                {
                    int indexPrimeiroEnter = index;
                    int indexSegundoEnter = index;

                    // Scans back to the previous '\n', which is included in the result, or clamps
                    // to 0 at the start. The forward scan stops at the next '\n', which is
                    // excluded, or at the end.
                    do
                    {
                        if (textoBuscaAux[indexPrimeiroEnter] == '\n')
                        {
                            break;
                        }
                        indexPrimeiroEnter--;
                    } while (indexPrimeiroEnter > -1);
                    if (indexPrimeiroEnter < 0) indexPrimeiroEnter = 0;

                    do
                    {
                        if (textoBuscaAux[indexSegundoEnter] == '\n')
                        {
                            break;
                        }
                        indexSegundoEnter++;
                    } while (indexSegundoEnter < textoBuscaAux.Length);

                    if (paragrafo)
                    {
                        // With "a\nbX c\nd" and key "X", index 3 gives start 1 and end 6, so the
                        // result is "\nbX c". Without paragrafo, the result runs from 1 to the
                        // end: "\nbX c\nd".
                        return textoBusca.Substring(indexPrimeiroEnter, (indexSegundoEnter - indexPrimeiroEnter));
                    }
                    else
                    {
                        return textoBusca.Substring(indexPrimeiroEnter, (textoBusca.Length - indexPrimeiroEnter));
                    }
                }

                return "";
            }
            catch (Exception)
            {
                return textoBusca;
            }
        }
    }
}
