/*
 * Fills a dispatch document's template variables from the content entries stored with it.
 * AtualizarVariaveisConteudo first lets AjustaVariaveisExtenso handle monetary and percentage
 * fields. It then unpacks each "{Variaveis}" entry into key/value pairs and writes each pair
 * through DocumentoHelper.Atualiza, adding spelled-out variants for numeric values. Office-model
 * entries also get greeting and recipient-address variables, built by GetEnderecoOficio, while
 * party entries get the selected parties formatted in several styles. It ends by setting the
 * document title, and some entries have their Conteudo rewritten along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    /// <summary>
    /// Static helpers that read an Expedidor's content entries and push derived values into its
    /// document variables.
    /// </summary>
    internal class ConteudoHelper
    {
        /// <summary>
        /// Nothing happens when the document has no content entry set. Later writes to the same
        /// variable overwrite earlier ones, so the order of the steps below decides which value
        /// wins.
        /// </summary>
        internal static void AtualizarVariaveisConteudo(Expedidor bOExpedidor)
        {
            var campoFormulario = bOExpedidor.ExpedicaoCampoFormulario;
            // The entries on the document itself are what this method walks; the form fields are
            // reached through each entry.
            var conteudoExpedicao = bOExpedidor.EDocumento.ExpedicaoConteudoDocumentos;
            if (conteudoExpedicao != null)
            {
                // Runs before the "{Variaveis}" loop, so a same-named variable listed inside a
                // "{Variaveis}" entry overwrites the value written here.
                AjustaVariaveisExtenso(bOExpedidor, conteudoExpedicao);
                foreach (var conteudoVariaveis in conteudoExpedicao.Where(x => x.Conteudo.StartsWith("{Variaveis}")).ToList())
                {
                    // Strips the marker and splits on '|'. For example, "{Variaveis}_a_;1|_b_;x|"
                    // gives "_a_;1", "_b_;x" and a trailing empty piece.
                    var variaveisRetorno = conteudoVariaveis.Conteudo.Replace("{Variaveis}", "").Split('|').ToList();
                    // Empty pieces are dropped and each remaining piece is split on ';', keeping
                    // only the first two parts. A piece without ';' throws on x[1], and a repeated
                    // key makes ToDictionary throw.
                    var variaveisKeyValue = variaveisRetorno.Where(x => !string.IsNullOrEmpty(x)).Select(x => x.Split(';')).ToDictionary(x => x[0], x => x[1]).ToList();
                    foreach (var variavel in variaveisKeyValue)
                    {
                        DocumentoHelper.Atualiza(bOExpedidor, variavel.Key, variavel.Value, false);
                        float valor = 0;
                        // "R$" is removed before parsing, so "R$100" parses as 100. The parse
                        // follows the current culture's number format.
                        if (float.TryParse(variavel.Value.Replace("R$", ""), out valor))
                        {
                            var v = variavel.Key;
                            var vMonetario = variavel.Value.Replace("R$", "");
                            // All underscores of the key are removed before wrapping. For example,
                            // "_valor_total_" yields "_valortotalE_" and "_valortotalEF_".
                            var defaultM = "_" + v.Replace("_", "") + "E_";
                            var defaultMonetario = "_" + v.Replace("_", "") + "EF_";

                            var vE = ValidacaoHelper.ValorExtenso(vMonetario);

                            DocumentoHelper.Atualiza(bOExpedidor, defaultM, vE, false);
                            // The EF variant pairs the number with its spelled-out form, as in
                            // "100 (text)", with "R$" removed.
                            DocumentoHelper.Atualiza(bOExpedidor, defaultMonetario, vMonetario + " (" + vE + ")");
                        }
                    }
                    // The field type of the entry's form field decides which extra variables are
                    // derived from the pairs just written.
                    switch (conteudoVariaveis.ExpedicaoCampoFormulario.IDTipoCampoExpedicao)
                    {
                        case (int)ECampoFormulario.ModeloOficio:
                            // A missing key gives a default pair whose Value is null, so the empty
                            // checks below also cover absence.
                            var vocativo = variaveisKeyValue.Where(x => x.Key == "_vocativo_").FirstOrDefault().Value;
                            var saudacao = variaveisKeyValue.Where(x => x.Key == "_saudacao_").FirstOrDefault().Value;

                            if (!string.IsNullOrEmpty(vocativo))
                            {
                                DocumentoHelper.Atualiza(bOExpedidor, "_vocativo_", vocativo);
                            }
                            if (!string.IsNullOrEmpty(saudacao))
                            {
                                DocumentoHelper.Atualiza(bOExpedidor, "_saudacao_", saudacao);
                            }

                            // The recipient block is only written when at least one of its three
                            // source keys produced text.
                            var endereco = GetEnderecoOficio(variaveisKeyValue);
                            if (!string.IsNullOrEmpty(endereco))
                            {
                                DocumentoHelper.Atualiza(bOExpedidor, "_destinatario_", endereco, false);
                            }
                            break;
                        default:
                            var abreviarIdoso = bOExpedidor.Formulario.AbreviarNomeMenorIdade;
                            // True only for a secret process whose form is an Edital. It is passed
                            // unchanged to every party formatting call below.
                            var prejudiceSegredo = (bOExpedidor.Processo.Segredo && bOExpedidor.TipoFormulario == TipoFormulario.Edital);

                            if (conteudoVariaveis.ExpedicaoCampoFormulario.IDTipoCampoExpedicao == (int)ECampoFormulario.Partes)
                            {
                                // Each returned pair holds a party code as Key and a TipoParte
                                // value as Value; the lookups below rely on this.
                                var codPartes = ExpedicaoHelper.GetParteCompontente(conteudoVariaveis.Conteudo).ToList();

                                // An optional party field with no parties selected gets "NÃO SE
                                // APLICA" in its SQ, CQ, DOCP and DP variants. DPEND and the plain
                                // variable are not written in this case.
                                if (!conteudoVariaveis.ExpedicaoCampoFormulario.EhObrigatorio && codPartes.Count() == 0)
                                {
                                    var variavelLetra = conteudoVariaveis.ExpedicaoCampoFormulario.Variavel;
                                    var namco = "NÃO SE APLICA";
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavelLetra.Replace("_", "") + "SQ_", namco, false);
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavelLetra.Replace("_", "") + "CQ_", namco, false);
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavelLetra.Replace("_", "") + "DOCP_", namco, false);
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavelLetra.Replace("_", "") + "DP_", namco, false);
                                }
                                if (codPartes.Count() > 0)
                                {
                                    var partes = new List<ParteExpedicao>();

                                    // Parties are appended in the order requerente, entidade,
                                    // representante, requerido. That order sets the sequence in
                                    // every formatted list and decides which party is taken as
                                    // first below.
                                    var requerente = BizExpedicao.GetParte(codPartes.Where(x => x.Value == (int)TipoParte.Requerente).Select(z => z.Key).ToList());
                                    partes.AddRange(requerente);
                                    var entidade = BizExpedicao.GetEntidade(codPartes.Where(x => x.Value == (int)TipoParte.Entidade).Select(z => z.Key).ToList());
                                    partes.AddRange(entidade);
                                    var representante = BizExpedicao.GetAdvogado(codPartes.Where(x => x.Value == (int)TipoParte.Representante).Select(z => z.Key).ToList());
                                    partes.AddRange(representante);
                                    var requerido = BizExpedicao.GetParte(codPartes.Where(x => x.Value == (int)TipoParte.Requerido).Select(z => z.Key).ToList());
                                    partes.AddRange(requerido);



                                    // The field's own variable receives the default style, without
                                    // qualification and joined with "e". The suffixed variants
                                    // receive the other styles.
                                    var variavel = conteudoVariaveis.ExpedicaoCampoFormulario.Variavel;
                                    var valor = ParteHelper.FormatarPartes(partes, ParteEstiloFormatacao.SemQualificacaoComE, false, abreviarIdoso, prejudiceSegredo); // Default
                                    DocumentoHelper.Atualiza(bOExpedidor, variavel, valor, false);
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavel.Replace("_", "") + "SQ_", valor, false);
                                    var valor1 = ParteHelper.FormatarPartes(partes, ParteEstiloFormatacao.ComQualificacao, false, abreviarIdoso, prejudiceSegredo);
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavel.Replace("_", "") + "CQ_", valor1, false);
                                    var valor3 = ParteHelper.FormatarPartes(partes, ParteEstiloFormatacao.DocumentosPessoaisComNome, false, abreviarIdoso, prejudiceSegredo);
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavel.Replace("_", "") + "DOCP_", valor3, false);
                                    var valorEndereco = ParteHelper.FormatarPartes(partes, ParteEstiloFormatacao.DadosPessoaisComNomeEndereco, false, abreviarIdoso, prejudiceSegredo);
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavel.Replace("_", "") + "DPEND_", valorEndereco, false);
                                    var valor2 = ParteHelper.FormatarPartes(partes, ParteEstiloFormatacao.DadosPessoais, false, abreviarIdoso, prejudiceSegredo);
                                    DocumentoHelper.Atualiza(bOExpedidor, "_" + variavel.Replace("_", "") + "DP_", valor2, false);
                                    // This looks up every selected code in the process parties,
                                    // whatever its type. When that yields nothing, only
                                    // representative codes are passed to the prison lookup.
                                    var estabelecimentoPenal = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => codPartes.Select(z => z.Key).Contains(x.CodParte)).ToList(), ParteEstiloFormatacao.EstabelecimentoPenal, false, abreviarIdoso, prejudiceSegredo);
                                    if (string.IsNullOrEmpty(estabelecimentoPenal))
                                    {
                                        estabelecimentoPenal = ParteHelper.FormatarParte(BizParte.GetPrisaoParte(codPartes.Where(z => z.Value == (int)TipoParte.Representante).Select(x => x.Key).ToList()), ParteEstiloFormatacao.EstabelecimentoPenal, false);
                                    }
                                    DocumentoHelper.Atualiza(bOExpedidor, "_estabelecimentoPenal_", estabelecimentoPenal);

                                    // The first party is the first requerente when there is one,
                                    // else the first of the next group in order. Its fields become
                                    // the single-party variables.
                                    var porte = partes.FirstOrDefault();
                                    if (porte != null)
                                    {
                                        DocumentoHelper.Atualiza(bOExpedidor, "_nomeParte_", porte.NomeParte);
                                        DocumentoHelper.Atualiza(bOExpedidor, "_cpfCgc_", porte.CpfCgc);
                                        DocumentoHelper.Atualiza(bOExpedidor, "_enderecoParte_", porte.Endereco);
                                        DocumentoHelper.Atualiza(bOExpedidor, "_cidadeParte_", porte.Cidade);
                                        DocumentoHelper.Atualiza(bOExpedidor, "_ufParte_", porte.Uf);
                                        DocumentoHelper.Atualiza(bOExpedidor, "_cepParte_", porte.Cep);
                                    }

                                }
                            }

                            break;
                    }

                }
                // The title defaults to the form type (none for the seal's act, which has no form).
                // A non-textual field named "TituloDocumento" or "_tituloDocumento_" with a default
                // value overrides it.
                var tituloDocumento = bOExpedidor.Formulario?.ExpedicaoTipoFormularios.TipoFormulario;
                var variavelTituloDocumento = bOExpedidor.ExpedicaoCampoFormulario
                    .Where(x => x.IDTipoCampoExpedicao != (int)ECampoFormulario.Textual)
                    .Where(x => new string[] { "TituloDocumento", "_tituloDocumento_" }.Contains(x.Variavel)).FirstOrDefault();

                // Only a non-empty default value replaces the form-type title.
                if (variavelTituloDocumento != null && !string.IsNullOrEmpty(variavelTituloDocumento.ValorPadrao))
                {
                    tituloDocumento = variavelTituloDocumento.ValorPadrao;
                }
                // The title is written in upper case, and only when "_tituloDocumento_" is still
                // empty. A title already set, for example by a "{Variaveis}" entry, is kept.
                if (tituloDocumento != null && string.IsNullOrEmpty(DocumentoHelper.GetValue(bOExpedidor, "_tituloDocumento_")))
                {
                    DocumentoHelper.Atualiza(bOExpedidor, "_tituloDocumento_", tituloDocumento.ToUpper(), false);
                }
            }
        }

        /// <summary>
        /// Both ref outputs are set only when value parses as an int; otherwise the caller's
        /// strings stay as they were. For example, "15" gives "PRAZO PARA CUMPRIMENTO 15 DIAS" and
        /// "PRAZO 15 DIAS".
        /// </summary>
        private static void GetTextoPrazo(string value, ref string prazo1, ref string prazo2)
        {
            int valorInt = 0;
            if (int.TryParse(value, out valorInt))
            {
                prazo1 = string.Format("PRAZO PARA CUMPRIMENTO {0} DIAS", valorInt.ToString());
                prazo2 = string.Format("PRAZO {0} DIAS", valorInt.ToString());
            }
        }

        /// <summary>
        /// Writes the variables for monetary and percentage fields, and may rewrite the entries'
        /// Conteudo so the rendered line shows the derived text.
        /// </summary>
        private static void AjustaVariaveisExtenso(Expedidor expedidor, System.Data.Linq.EntitySet<ExpedicaoConteudoDocumento> conteudoExpedicao)
        {
            foreach (var conteudoValorMonetario in conteudoExpedicao.Where(x => x.ExpedicaoCampoFormulario.IDTipoCampoExpedicao == (int)ECampoFormulario.ValorMonetario).ToList())
            {
                var variavel = conteudoValorMonetario.ExpedicaoCampoFormulario.Variavel;
                var valor = conteudoValorMonetario.Conteudo;
                // The raw value is written even when it does not parse. The spelled-out variants
                // below need a number.
                DocumentoHelper.Atualiza(expedidor, variavel, valor, false);
                float valorFloat = 0;
                if (float.TryParse(valor, out valorFloat))
                {
                    // From the field variable "_valor_" this yields "_valorSE_", "_valorE_" and
                    // "_valorEF_".
                    var defaultME = "_" + variavel.Replace("_", "") + "SE_";
                    var defaultM = "_" + variavel.Replace("_", "") + "E_";
                    var defaultMonetario = "_" + variavel.Replace("_", "") + "EF_";

                    var valorExtenso = ValidacaoHelper.ValorExtenso(valor);

                    // SE holds the number with two decimals, using the current culture's
                    // separators.
                    DocumentoHelper.Atualiza(expedidor, defaultME, valorFloat.ToString("N2"), false);
                    DocumentoHelper.Atualiza(expedidor, defaultM, valorExtenso, false);
                    DocumentoHelper.Atualiza(expedidor, defaultMonetario, valor + " (" + valorExtenso + ")");
                    // With ImprimirLinha set, the entry itself now carries "value (spelled-out
                    // value)" in place of the bare number.
                    if (conteudoValorMonetario.ExpedicaoCampoFormulario.ImprimirLinha == true)
                    {
                        conteudoValorMonetario.Conteudo = valor + " (" + valorExtenso + ")";
                    }
                }
            }
            foreach (var conteudoValorPercentual in conteudoExpedicao.Where(x => x.ExpedicaoCampoFormulario.IDTipoCampoExpedicao == (int)ECampoFormulario.Percentual).ToList())
            {
                var variavel = conteudoValorPercentual.ExpedicaoCampoFormulario.Variavel;
                float valorFloat = 0;
                // Only entries whose text parses as a number are changed.
                if (float.TryParse(conteudoValorPercentual.Conteudo, out valorFloat))
                {
                    // Appends "%" to the stored entry as well as to the local value. "10" becomes
                    // "10%" in both, so a second pass over the same entry no longer parses and is
                    // skipped.
                    var valorPercentual = conteudoValorPercentual.Conteudo = conteudoValorPercentual.Conteudo + "%";
                    // ValorExtenso receives the text with "%" appended and false as its second
                    // argument. The result reads "10% (text por cento)".
                    valorPercentual = valorPercentual + " (" + ValidacaoHelper.ValorExtenso(conteudoValorPercentual.Conteudo, false) + " por cento)";

                    DocumentoHelper.Atualiza(expedidor, variavel, valorPercentual, false);
                }
            }
        }

        /// <summary>
        /// Writes the four deadline variables only when prazo parses as an int. For example, "30"
        /// gives "PRAZO PARA CUMPRIMENTO 30 DIAS" in "_prazoCumprimento_" and "PRAZO 30 DIAS" in
        /// the other three.
        /// </summary>
        private static void AjustaVariavelPrazo(Expedidor expedidor, string prazo)
        {
            int valorInt = 0;
            if (int.TryParse(prazo, out valorInt))
            {
                var prazo1 = string.Format("PRAZO PARA CUMPRIMENTO {0} DIAS", valorInt.ToString());
                DocumentoHelper.Atualiza(expedidor, "_prazoCumprimento_", prazo1);
                DocumentoHelper.Atualiza(expedidor, "_prazo_", string.Format("PRAZO {0} DIAS", valorInt.ToString()));
                DocumentoHelper.Atualiza(expedidor, "_prazoEdital_", string.Format("PRAZO {0} DIAS", valorInt.ToString()));
                DocumentoHelper.Atualiza(expedidor, "_prazoEdital2_", string.Format("PRAZO {0} DIAS", valorInt.ToString()));
            }

        }

        /// <summary>
        /// Builds the recipient block from up to three pairs: form of address, name, and full
        /// address. Absent keys give null values and are skipped.
        /// </summary>
        private static string GetEnderecoOficio(List<KeyValuePair<string, string>> dict)
        {
            // The RTF paragraph mark followed by CRLF separates lines in the generated text.
            var pulaLinha = @"\par" + "\r\n";
            StringBuilder endereco = new StringBuilder();

            var formaTratamento = dict.Where(x => x.Key == "_formaTratamento_").FirstOrDefault().Value;
            var destinatario = dict.Where(x => x.Key == "_nomeDestinatario_").FirstOrDefault().Value;
            var enderecoCompleto = dict.Where(x => x.Key == "_enderecoDestino_").FirstOrDefault().Value;

            if (!string.IsNullOrEmpty(formaTratamento))
            {
                // The form of address and the name are upper-cased, each on its own line.
                endereco.AppendFormat("{0}{1}", formaTratamento.ToUpper(), pulaLinha);
            }
            if (!string.IsNullOrEmpty(destinatario))
            {
                endereco.AppendFormat("{0}{1}", destinatario.ToUpper(), pulaLinha);
            }
            if (!string.IsNullOrEmpty(enderecoCompleto))
            {
                // Newlines inside the address become RTF paragraph breaks. No break is appended
                // after the last line.
                endereco.AppendFormat(@"{0}", enderecoCompleto.Replace("\n", pulaLinha));
            }
            // The assembled text goes through StringHelper.GerarRtf. The caller only checks
            // whether the returned string is empty.
            return StringHelper.GerarRtf(endereco.ToString());
        }
    }
}
