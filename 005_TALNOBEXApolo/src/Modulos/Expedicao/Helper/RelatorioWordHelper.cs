/*
 * Builds a plain-text rendering of an expedition document. It starts with the heading number and
 * deadline, then the recipient parties, each printable form field, the document date and the
 * signature. Every non-null predefined field is then substituted for its "@key" marker. Any
 * exception is shown to the user as an alert, and an empty string is returned.
 */
using System.Linq;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Lib.Helper;
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    class RelatorioWordHelper
    {
        /// <summary>
        /// EDocumento, Formulario and Processo are dereferenced without checks; a missing one ends
        /// in the catch and returns "".
        /// </summary>
        internal static string GetDocumentoTexto(Expedidor expedidor)
        {
            try
            {

                var itens = expedidor.EDocumento.ExpedicaoConteudoDocumentos;
                
                var abreviarNomeMenorIdade = expedidor.Formulario.AbreviarNomeMenorIdade;
                // Here secrecy follows Processo.Segredo alone, not restricted to Edital forms as
                // in ProcessoHelper.
                var circunstanciaPessoa = expedidor.Processo.Segredo;
                var txt = "";
                var separador = "";
                var quebrarLinha = System.Environment.NewLine;
                Dictionary<string, string> dict = expedidor.CamposPreDefinidos;

                string cabecalhoNumero = ExpedicaoHelper.GetTituloDocumento(expedidor);
                string cabecalhoPrazo = ExpedicaoHelper.GetPrazoDocumento(expedidor);

                if (!string.IsNullOrEmpty(cabecalhoNumero))
                {
                    txt += cabecalhoNumero + System.Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(cabecalhoPrazo))
                {
                    txt += cabecalhoPrazo.ToUpper() + System.Environment.NewLine;
                }


                // Edital forms replace the default DadosPessoais style with DadosPessoaisEdital.
                // The party line is written only when the formatted text is not empty.
                string partesTexto = ParteHelper.FormatarPartes(expedidor.ParteExpedicao, ParteEstiloFormatacao.DadosPessoais, false, abreviarNomeMenorIdade, circunstanciaPessoa);
                if (expedidor.TipoFormulario == TipoFormulario.Edital)
                {
                    partesTexto = ParteHelper.FormatarPartes(expedidor.ParteExpedicao, ParteEstiloFormatacao.DadosPessoaisEdital, false, abreviarNomeMenorIdade, circunstanciaPessoa);
                }
                if (!string.IsNullOrEmpty(partesTexto))
                {

                    var primeiraParte = expedidor.ExpedicaoItems.FirstOrDefault().TipoParte;
                    var tituloParte = DocumentoHelper.GetTituloObjeto(expedidor);
                    txt += tituloParte + ": " + partesTexto + quebrarLinha;
                }

                // Only fields whose ImprimirLinha is true are printed. separador is empty for the
                // first field and a newline afterwards, so fields are joined by newlines.
                foreach (var item in itens.Where(x => x.ExpedicaoCampoFormulario.ImprimirLinha == true))
                {
                    string conteudo = "";
                    // Content holding "rtf1" is treated as RTF and converted to plain text. This
                    // check comes before the "{Variaveis}" check.
                    if (item.Conteudo.Contains("rtf1"))
                    {
                        conteudo = StringHelper.ConvertRtfToText(item.Conteudo);
                    }
                    else if (item.Conteudo.Contains("{Variaveis}"))
                    {
                        // After the marker is removed, entries are split on '|' and each entry on
                        // ';' into a TextoVariavel key and an optional literal suffix. For
                        // example, "{Variaveis}A;x|B" yields " - " + value of A + "x" + " - " +
                        // value of B.
                        var infexo = item.Conteudo.Replace("{Variaveis}", "").Split('|').ToList();
                        var strConteudo = "";
                        infexo.ForEach(key =>
                        {


                            var cp = key.Split(';');
                            string valor = "";
                            string valorCp = "";
                            // Split always returns at least one element, so this condition always
                            // holds.
                            if (cp.Count() > 0)
                            {
                                valor = expedidor.TextoVariavel.Where(x => x.Key == cp[0]).FirstOrDefault().Value;
                                if (cp.Count() > 1)
                                {
                                    valorCp = cp[1];
                                }
                            }

                            strConteudo += " - " + valor + valorCp;
                        });
                        conteudo = strConteudo;
                    }
                    else
                    {
                        conteudo = item.ExpedicaoCampoFormulario.Rotulo + ": " + item.Conteudo;
                    }
                    txt += separador + conteudo;
                    separador = quebrarLinha;
                }



                // The signature is always passed through RTF conversion, unlike field contents,
                // which are converted only when they contain "rtf1".
                var dataDocumento = DocumentoHelper.GetValue(expedidor, "_dataDocumento_");
                var assinatura = DocumentoHelper.GetValue(expedidor, "_assinatura_");
                if (!string.IsNullOrEmpty(dataDocumento))
                {
                    txt += System.Environment.NewLine + dataDocumento;
                }
                if (!string.IsNullOrEmpty(assinatura))
                {
                    txt += System.Environment.NewLine + StringHelper.ConvertRtfToText(assinatura);
                }

                // Each non-null predefined value replaces its "@" + key marker in the assembled
                // text; RTF values are converted to text first.
                foreach (KeyValuePair<string, string> item in dict)
                {
                    if (item.Value != null)
                    {
                        var valor = item.Value;
                        if (valor.Contains("rtf1"))
                        {

                            valor = StringHelper.ConvertRtfToText(item.Value);
                        }
                        txt = StringHelper.ReplaceInRtf(txt, "@" + item.Key, valor);

                    }
                }

                return txt;
            }
            catch (System.Exception ex)
            {
                TALNOBEX.Apolo.Lib.Helper.WindowHelper.Alert("GetDescricaoEdital" + ex.Message, "Atenção");
            }
            return "";
        }
    }
}
