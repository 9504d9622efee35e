/*
 * Turns lists of case parties (ParteExpedicao) into text for dispatch documents, either plain or
 * wrapped in an RTF header, in one of several ParteEstiloFormatacao styles. FormatarPartes is the
 * entry point: it may abbreviate names first, resets the shared posicao counter and, for most
 * styles, sets qtdeParte, then calls FormatarParte for each party and joins the pieces with "\n".
 * The per-party formatters read and advance posicao against qtdeParte to choose the trailing
 * separator for each party, so within one call the parties must be formatted in order. Both
 * counters are static, so every call on any thread shares them. Further helpers build document
 * lines, address lists, lawyer phrases and the current prison establishment from prison records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class ParteHelper
    {
        /// <summary>
        /// Party count for the current FormatarPartes call, assigned only in the first group of
        /// styles there. The separator logic in the per-party formatters compares posicao against
        /// it, so styles that do not assign it see the value left by an earlier call.
        /// </summary>
        private static int qtdeParte;

        /// <summary>
        /// Shared running position. FormatarPartes and GetEnderecosParte reset it to 0. Most
        /// per-party formatters increment it before choosing a separator, while
        /// GetEstabelecimentoPenal and GetEnderecosParte increment it afterwards.
        /// </summary>
        private static int posicao;

        private static bool bAbreviar;  // Abreviar todos os nomes

        /// <summary>
        /// Reduces a name to uppercase initials followed by periods and keeps the Portuguese
        /// connectives as lowercase words. Example: "Alfa de Beta Gama" is lowercased and split
        /// into alfa, de, beta, gama, which gives " A. de B. G.", and the final Trim returns "A. de
        /// B. G.".
        /// </summary>
        private static string abreviar(string nome)
        {
            string input = nome.Trim().ToLower();
            string buffer = "";
            string[] words = input.Split(' ');
            for (int i = 0; i < words.Length; i++)
            {
                // Connectives are appended whole, in the lowercase form produced by ToLower above,
                // so they stay readable between the initials.
                if (words[i] == "da" || words[i] == "das" || words[i] == "de" || words[i] == "des" || words[i] == "do" || words[i] == "dos" || words[i] == "e")
                {
                    buffer = buffer + " " + words[i];
                }
                else
                {
                    string nomeSplit = words[i].ToString();
                    // Split(' ') yields empty tokens for repeated spaces. Skipping them means
                    // "Alfa  Beta" still gives "A. B." and Substring(0, 1) is never called on an
                    // empty word.
                    if (nomeSplit != "")
                    {
                        // Concatena as iniciais dos nomes abreviados
                        buffer = buffer + " " + words[i].Substring(0, 1).ToUpper() + ".";
                    }
                }
            }
            // Every piece is added with a leading space, so Trim removes the space before the
            // first piece.
            return buffer.Trim();
        }

        /// <summary>
        /// Builds the text for a whole list of parties in the chosen style. rtf selects RTF markup
        /// in the styles that support it, and menorIdade or segredo replace names with their
        /// abbreviations before any formatting. Returns "" for a null or empty list.
        /// </summary>
        public static string FormatarPartes(IEnumerable<ParteExpedicao> partes, ParteEstiloFormatacao parteEstiloFormatacao, bool rtf, bool menorIdade, bool segredo)
        {
            // RTF document header with a font table in which f0 is Arial and f1 is Times New
            // Roman, ending in a justified paragraph. The RTF branches below put the joined
            // parties after it and close the group with "}".
            string cabecalho = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1046\deflangfe1046{\fonttbl{\f0\fswiss\fprq2\fcharset0 Arial;}{\f1\froman\fprq2\fcharset0 Times New Roman;}}" + @"{\*\generator Msftedit 5.41.21.2510;}\viewkind4\uc1\pard\nowidctlpar\qj";

            // Because of this early return, the First() and Last() calls in the style branches
            // always run on a list with at least one party.
            if (partes == null || partes.Count() <= 0)
                return "";
            else if (menorIdade || segredo)
            {
                // IDTipoParte values for which menorIdade abbreviates the name.
                int[] tipoMenor = new int[] { 102, 103, 68, 88 };
                partes.ToList().ForEach(parte =>
                {
                    // With menorIdade, only parties whose type is in tipoMenor are abbreviated,
                    // unless segredo is also set. With segredo, every party is abbreviated, since
                    // the else branch catches the rest.
                    if (menorIdade && tipoMenor.Contains(parte.IDTipoParte))
                    {
                        // The abbreviated text is assigned to NomeParte itself, so the name on the
                        // party object is replaced rather than only formatted.
                        parte.NomeParte = abreviar(parte.NomeParte);
                    }
                    else
                    {
                        if (segredo)
                        {
                            parte.NomeParte = abreviar(parte.NomeParte);
                        }
                    }
                });
            }

            string retorno = "";

            // The position must start at 0 before any per-party formatter runs, because each one
            // adds its separator based on how many parties came before it.
            posicao = 0;
            switch (parteEstiloFormatacao)
            {
                case ParteEstiloFormatacao.ComQualificacao:
                case ParteEstiloFormatacao.SemQualificacaoNovaLinha:
                case ParteEstiloFormatacao.DadosPessoais:
                case ParteEstiloFormatacao.Testemunhas:
                case ParteEstiloFormatacao.DocumentosPessoais:
                case ParteEstiloFormatacao.DocumentosPessoaisComNome:
                case ParteEstiloFormatacao.DadosPessoaisComNomeEndereco:
                case ParteEstiloFormatacao.DadosPessoaisEdital:
                    {
                        // The per-party formatters reached from these styles compare posicao with
                        // this count to end the last party with "." and the one before it with " e
                        // ".
                        qtdeParte = partes.Count();
                        if (rtf == true)
                        {
                            // Each party string already carries its own trailing separator, so
                            // joining with "\n" gives, for three parties, "A..., \nB... e \nC...."
                            // inside the header and the closing "}".
                            retorno = string.Format("{0}{1}{2}", cabecalho, string.Join("\n", partes.Select(x => FormatarParte(x, parteEstiloFormatacao, rtf)).ToArray()), "}");
                        }
                        else
                        {
                            retorno = string.Join("\n", partes.Select(x => FormatarParte(x, parteEstiloFormatacao, rtf)).ToArray());
                        }
                    }
                    break;
                // Same join as above, but qtdeParte is not assigned in this branch.
                // FormatarParteFunajuris therefore compares posicao with whatever count was stored
                // last.
                case ParteEstiloFormatacao.ComQualificacaoFunajuris:
                    {
                        if (rtf == true)
                        {
                            retorno = string.Format("{0}{1}{2}", cabecalho, string.Join("\n", partes.Select(x => FormatarParte(x, parteEstiloFormatacao, rtf)).ToArray()), "}");
                        }
                        else
                        {
                            retorno = string.Join("\n", partes.Select(x => FormatarParte(x, parteEstiloFormatacao, rtf)).ToArray());
                        }
                    }
                    break;
                case ParteEstiloFormatacao.SemQualificacaoComE:
                    {
                        // Uppercase names joined in Portuguese list form. For A, B, C it gives "A,
                        // B" plus " e " plus "C", which is "A, B e C". For two parties it gives "A
                        // e B", and for one party just "A".
                        if (partes.Count() > 1)
                        {
                            if (partes.Count() > 2)
                                retorno = string.Join(", ", partes.Take(partes.Count() - 1).Select(x => x.NomeParte.ToUpper()).ToArray());
                            else
                                retorno = partes.First().NomeParte.ToUpper();

                            retorno += " e ";
                            retorno += partes.Last().NomeParte.ToUpper();
                        }
                        else
                            retorno = partes.First().NomeParte.ToUpper();
                        break;
                    }
                case ParteEstiloFormatacao.SemQualificacaoComE_SomentePrimeira:
                    {
                        // Only the first name is shown, with " E OUTROS." added when the list has
                        // more than one party.
                        retorno = partes.First().NomeParte.ToUpper();

                        if (partes.Count() > 1)
                            retorno += " E OUTROS.";
                        break;
                    }
                // No RTF header is added here, and qtdeParte is not assigned. Each party goes
                // through GetEstabelecimentoPenal(ParteExpedicao), which uses posicao from the
                // reset above.
                case ParteEstiloFormatacao.EstabelecimentoPenal:
                    {
                        retorno = string.Join("\n", partes.Select(x => FormatarParte(x, parteEstiloFormatacao, rtf)).ToArray());
                        break;
                    }
                case ParteEstiloFormatacao.SemQualificacaoComE_PrimeiraMaisUma:
                    {
                        int partesCount = partes.Count();
                        if (partesCount == 0)
                            retorno = "";
                        else
                            switch (partesCount)
                            {
                                // A single party gives only its uppercase name.
                                case 1:
                                    {
                                        retorno = partes.First().NomeParte.ToUpper();
                                        break;
                                    }
                                // With exactly two parties, Take(Count - 1) yields only the first
                                // party, so the result is "A e B".
                                case 2:
                                    {
                                        retorno = string.Join(", ", partes.Take(partes.Count() - 1).Select(x => x.NomeParte.ToUpper()).ToArray());
                                        retorno += " e ";
                                        retorno += partes.Last().NomeParte.ToUpper();
                                        break;
                                    }
                                default:
                                    {
                                        // With three or more parties, the first two uppercase
                                        // names are joined by ", " and "E OUTROS" is added
                                        // directly after them.
                                        retorno = string.Join(", ", partes.Take(2).Select(x => x.NomeParte.ToUpper()).ToArray());
                                        retorno += "E OUTROS";
                                        break;
                                    }
                            }
                        break;
                    }
                // Each party gets its full personal data and address without RTF, followed by its
                // lawyers when there are any. Consecutive parties are linked with " e ".
                case ParteEstiloFormatacao.ComQualificacaoComAdvogado:
                    {
                        var st = new System.Text.StringBuilder();
                        var concat = "";

                        partes.ToList().ForEach(parte =>
                        {
                            // FormatarParteDadosPessoaisComNomeEndereco also increments posicao
                            // and adds its own trailing separator from qtdeParte, which this
                            // branch does not assign.
                            var txtParte = FormatarParteDadosPessoaisComNomeEndereco(parte, false);
                            var txtAdvogado = "";

                            // Only the lawyers returned by ExpedicaoHelper.GetAdvogadoExpedicao
                            // are considered, and the phrase is added only when at least one
                            // remains.
                            var advogados = ExpedicaoHelper.GetAdvogadoExpedicao(parte.Advogados);
                            if (advogados.Count > 0)
                                txtAdvogado = string.Format(", representado(a)(s) pelo(a) seu/sua procurador(a)(s), Dr.(a) {0} ",
                                    AdvogadoHelper.FormatarAdvogados(advogados, AdvogadoEstiloFormatacao.ComQualificacao));

                            st.AppendFormat("{0}{1}{2}", concat, txtParte, txtAdvogado);
                            // concat is empty for the first party and " e " from then on, so no
                            // separator comes before the first party's text.
                            concat = " e ";
                        });

                        // Returns straight from the switch instead of setting retorno, because the
                        // text was built in the StringBuilder.
                        return st.ToString();
                    }
                // Like SemQualificacaoComE_PrimeiraMaisUma, but each party shown also carries a
                // phrase naming its lawyers, formatted without their qualification.
                case ParteEstiloFormatacao.SemQualificacaoComE_PrimeiraMaisUmaComAdv:
                    {
                        int partesCount = partes.Count();

                        if (partesCount == 0)
                            retorno = "";
                        else
                            switch (partesCount)
                            {
                                case 1:
                                    {
                                        // One party gives its uppercase name, followed by the
                                        // lawyer phrase when its Advogados list is not empty.
                                        retorno = partes.First().NomeParte.ToUpper();
                                        var advs = partes.First().Advogados;
                                        if (advs.Count() > 0)
                                        {
                                            var advogados = ExpedicaoHelper.GetAdvogadoExpedicao(advs);
                                            retorno += string.Format(", representado(a) pelo(a) seu/sua procurador(a), Dr.(a) {0} ",
                                                AdvogadoHelper.FormatarAdvogados(advogados, AdvogadoEstiloFormatacao.SemQualificacao));
                                        }

                                        break;
                                    }
                                case 2:
                                    {
                                        // With two parties, the first name goes through
                                        // Capitalize() and the second is uppercased. Each is
                                        // followed by GetQualificacaoAdvogado's phrase, which is
                                        // empty when that party has no lawyers. retorno starts as
                                        // "" from above, so += builds on an empty string.
                                        partes.Take(partes.Count() - 1).ToList().ForEach(x =>
                                        {
                                            var adv = GetQualificacaoAdvogado(x.Advogados);
                                            retorno += (x.NomeParte).Capitalize() + adv;
                                        });
                                        retorno += " e ";
                                        var advL = GetQualificacaoAdvogado(partes.Last().Advogados);
                                        retorno += partes.Last().NomeParte.ToUpper() + advL;
                                        break;
                                    }
                                default:
                                    {
                                        // With three or more parties, only the first two are
                                        // written with their lawyer phrases, followed by "E
                                        // OUTROS".
                                        partes.Take(2).ToList().ForEach(x =>
                                        {
                                            var adv = GetQualificacaoAdvogado(x.Advogados);
                                            retorno += (x.NomeParte).Capitalize() + adv;
                                        });
                                        retorno += "E OUTROS";
                                        break;
                                    }
                            }
                        break;
                    }
            }
            return retorno;
        }

        /// <summary>
        /// Returns "" when the list is empty. Otherwise it returns the phrase naming the lawyers
        /// from ExpedicaoHelper.GetAdvogadoExpedicao without qualification, followed by an extra ",
        /// ".
        /// </summary>
        private static string GetQualificacaoAdvogado(List<Advogado> advogados)
        {
            string txtAdv = "";
            if (advogados.Count() > 0)
            {
                var advs = ExpedicaoHelper.GetAdvogadoExpedicao(advogados);
                txtAdv = string.Format(", representado(a) pelo(a) seu/sua procurador(a), Dr.(a) {0} ",
                AdvogadoHelper.FormatarAdvogados(advs, AdvogadoEstiloFormatacao.SemQualificacao)) + ", ";
            }
            return txtAdv;
        }

        #region Métodos para serem usados com parte aplicação penal

        /// <summary>
        /// The style argument is not used, so this overload always gives the establishment text for
        /// a list of prison records.
        /// </summary>
        internal static string FormatarParte(List<Registro_de_prisoes> registroPrisao, ParteEstiloFormatacao estabelecimentoPenal, bool rtf)
        {
            return GetEstabelecimentoPenal(registroPrisao, rtf);
        }

        /// <summary>
        /// Returns "" for a null or empty list. Otherwise it returns the name of the prison for the
        /// chosen record, followed by a separator picked from the shared posicao and qtdeParte.
        /// </summary>
        private static string GetEstabelecimentoPenal(List<Registro_de_prisoes> registroPrisao, bool rtf)
        {
            if (registroPrisao == null)
                return "";

            string estab = "";

            if (registroPrisao.Count() > 0)
            {
                string concat = "";
                // The separator is picked before posicao is incremented. With qtdeParte 3, calls
                // at positions 0, 1 and 2 get "", ", " and " e ", because the last test wins when
                // posicao is 2.
                if (posicao > 0)
                    concat = ", ";

                if (posicao == qtdeParte)
                    concat = ".";

                if (posicao == qtdeParte - 1 && qtdeParte > 1)
                    concat = " e ";

                // Prefers a record with no release or escape date, meaning the person is still
                // held. If there is none, it takes the record with the latest Data_prisao.
                var regPrisao = registroPrisao.Where(x => x.Data_soltura_fuga == null).FirstOrDefault();
                if (regPrisao == null)
                    regPrisao = registroPrisao.OrderByDescending(x => x.Data_prisao).FirstOrDefault();

                estab = regPrisao.Presidio.Prisao.Capitalize() + concat;
                // The position advances only when records exist, so parties without prison records
                // take up no position.
                posicao++;
            }

            return estab;
        }
        #endregion
        #region Métodos para serem usados com parte aplicação expedição
        /// <summary>
        /// Função que irá formatar as partes de acordo com o estilo selecionado, é usada com parentes do ParteExpedição
        /// </summary>
        /// <param name="parteProcesso"></param>
        /// <param name="parteEstiloFormatacao"></param>
        /// <returns></returns>
        public static string FormatarParte(ParteExpedicao parteProcesso, ParteEstiloFormatacao parteEstiloFormatacao, bool rtf)
        {

            // Chooses the per-party formatter for a style. Styles not listed give only the
            // uppercase name. Several of the targets also advance posicao and add a separator.
            switch (parteEstiloFormatacao)
            {
                case ParteEstiloFormatacao.EstabelecimentoPenal:
                    return GetEstabelecimentoPenal(parteProcesso, rtf);
                case ParteEstiloFormatacao.ComQualificacao:
                    return FormatarParteComQualificacao(parteProcesso, rtf);
                case ParteEstiloFormatacao.Testemunhas:
                    return "Testemunha: " + parteProcesso.NomeParte.ToUpper();
                case ParteEstiloFormatacao.DadosPessoais:
                case ParteEstiloFormatacao.DadosPessoaisEdital:
                    // For the Edital variant, the suffix is added to the whole returned text,
                    // after the trailing separator that FormatarParteDadosPessoais has already
                    // added.
                    if (parteEstiloFormatacao == ParteEstiloFormatacao.DadosPessoais)
                        return FormatarParteDadosPessoais(parteProcesso, rtf);
                    else
                        return FormatarParteDadosPessoais(parteProcesso, rtf) + " atualmente em local incerto e não sabido";
                case ParteEstiloFormatacao.DocumentosPessoais:
                    return FormatarParteDocumentosPessoais(parteProcesso, rtf);
                case ParteEstiloFormatacao.ComQualificacaoFunajuris:
                    return FormatarParteFunajuris(parteProcesso, rtf);
                case ParteEstiloFormatacao.DadosPessoaisComNomeEndereco:
                    return FormatarParteDadosPessoaisComNomeEndereco(parteProcesso, rtf);
                case ParteEstiloFormatacao.DocumentosPessoaisComNome:
                    return FormatarParteDocumentosPessoaisComNome(parteProcesso, rtf);
                default:
                    return parteProcesso.NomeParte.ToUpper();
            }
        }

        /// <summary>
        /// Formata a parte de acordo com a sequencia padrão
        /// </summary>
        /// <param name="parteProcesso"></param>
        /// <param name="rtf"></param>
        /// <returns></returns>
        private static string FormatarParteDadosPessoaisComNomeEndereco(ParteExpedicao parteProcesso, bool rtf)
        {
            // Builds the name, documents, filiation, personal data, lawyer documents and address
            // for one party, followed by a separator. On any exception it shows an alert and
            // returns null, which callers receive as that party's text.
            try
            {
                string concat = ", ";
                string negrito = @"\b\f0\fs20 ";

                // Incremented first, so posicao is 1-based here. With qtdeParte 3, the parties get
                // ", ", " e " and ".". With qtdeParte 2, they get " e " and ".". A single party
                // gets ".".
                posicao++;

                if (posicao == qtdeParte)
                    concat = ".";

                if (posicao == qtdeParte - 1)
                    concat = " e ";

                Parte parte = null;

                var advogado = parteProcesso.Advogado;
                parte = parteProcesso.Parte;

                var sb = new System.Text.StringBuilder();
                var desNegrito = @"\b0";

                // In RTF, "\b\f0\fs20 " turns on bold in font 0 at size 20 half-points and "\b0"
                // turns bold off. The party name and type, and the lawyer name, each form a bold
                // block.
                if (rtf)
                {
                    if (parte != null)
                        sb.AppendFormat("{0}{1}{2}{3} ", negrito, parteProcesso.NomeParte.ToUpper(), " (" + parteProcesso.TipoParte.TrimEnd() + ")", desNegrito);

                    if (advogado != null)
                        sb.AppendFormat("{0}{1}{2}{3} ", negrito, advogado.Nome_advogado.ToUpper(), " (Advogado(a))", desNegrito);
                }
                else
                {
                    // Without RTF, the party name and the lawyer name are written next to each
                    // other with no separator or label.
                    if (parte != null)
                        sb.Append(parteProcesso.NomeParte.ToUpper());

                    if (advogado != null)
                        sb.Append(advogado.Nome_advogado.ToUpper());
                }


                if (parte != null)
                {
                    string tipoIdentificacao = "Rg:";
                    string tipoDocumento = "Cpf:";
                    var isJuridica = false;

                    // Fisica_Juridica equal to "j" in either case marks a legal entity. This
                    // switches the labels to CNPJ and Inscrição Estadual and skips filiation and
                    // personal data below.
                    if (parte != null && !string.IsNullOrEmpty(parte.Fisica_Juridica))
                    {
                        isJuridica = parte.Fisica_Juridica.ToString().ToLower() == "j";
                    }

                    if (isJuridica)
                    {
                        tipoIdentificacao = "Inscrição Estadual:";
                        tipoDocumento = "CNPJ:";
                    }

                    if (!string.IsNullOrEmpty(parte.Cpf_cgc))
                        sb.AppendFormat(", {0} {1}", tipoDocumento, parte.Cpf_cgc);

                    if (!string.IsNullOrEmpty(parte.Rg_ie))
                        sb.AppendFormat(", {0} {1}", tipoIdentificacao, parte.Rg_ie);

                    if (!isJuridica)
                    {
                        // Filiacao is used as written only when neither NomeMae nor NomePai is
                        // set. Otherwise whichever parent names exist are joined with " e ",
                        // mother first.
                        if (!string.IsNullOrEmpty(parte.Filiacao) && String.IsNullOrEmpty(parte.NomeMae) && String.IsNullOrEmpty(parte.NomePai))
                            sb.AppendFormat(", Filiação: {0}", parte.Filiacao.Capitalize());
                        else
                        {
                            var strFiliacao = new List<string>();

                            if (parte != null && !string.IsNullOrEmpty(parte.NomeMae))
                                strFiliacao.Add(parte.NomeMae.Capitalize());

                            if (parte != null && !string.IsNullOrEmpty(parte.NomePai))
                                strFiliacao.Add(parte.NomePai.Capitalize());

                            if (strFiliacao.Any())
                                sb.AppendFormat(", Filiação: {0}", string.Join(" e ", strFiliacao.ToArray()));
                        }
                    }

                    if (!isJuridica)
                    {
                        if (parte != null)
                        {
                            if (parte.Data_Nascimento.HasValue)
                                sb.AppendFormat(", data de nascimento: {0:dd/MM/yyyy}", parte.Data_Nascimento.Value);

                            // Nationality appears only when a Pais is linked. An empty
                            // Nacionalidade on that Pais gives "brasileiro(a)".
                            if (parte.Pais != null)
                            {
                                if (string.IsNullOrEmpty(parte.Pais.Nacionalidade))
                                    sb.Append(", brasileiro(a)");
                                else
                                    sb.AppendFormat(", {0}", parte.Pais.Nacionalidade.ToLower());
                            }

                            // The birthplace is always followed by "-". When Uf_Naturalidade is
                            // empty, nothing comes after the dash.
                            if (!string.IsNullOrEmpty(parte.Naturalidade))
                            {
                                string uf_naturalidade = "";
                                if (!string.IsNullOrEmpty(parte.Uf_Naturalidade))
                                    uf_naturalidade = parte.Uf_Naturalidade;

                                sb.AppendFormat(", natural de {0}-{1}", parte.Naturalidade.Capitalize(), uf_naturalidade.ToUpper());
                            }

                            if (parte.Estado_Civil != null && !string.IsNullOrEmpty(parte.Estado_Civil.Estado_civil1))
                                sb.AppendFormat(", {0}", parte.Estado_Civil.Estado_civil1.ToLower());

                            if (!string.IsNullOrEmpty(parte.Profissao))
                                sb.AppendFormat(", {0}", parte.Profissao.ToLower());
                        }

                        if (parte != null && !string.IsNullOrEmpty(parte.Telefone1))
                            sb.AppendFormat(", Telefone {0}", parte.Telefone1.ToLower());
                    }
                }

                // The lawyer's OAB and CPF are added after the party's personal data, whether or
                // not a party is present.
                if (advogado != null)
                {
                    if (!string.IsNullOrEmpty(advogado.OAB))
                        sb.AppendFormat(", {0} {1}", "OAB: ", advogado.OAB);

                    if (!string.IsNullOrEmpty(advogado.CPF))
                        sb.AppendFormat(", {0} {1}", "CPF: ", advogado.CPF);
                }

                // A preloaded EnderecoParte takes priority. Otherwise the address is looked up
                // through BizExpedicao by the party's Seq_endereco.
                Enderecos_Parte enderecoParte = null;

                if (parteProcesso.EnderecoParte == null)
                {
                    // Without a party or an address sequence, no lookup is made and the address
                    // fields on the ParteExpedicao are used below.
                    int seq_endereco = parte != null ? parte.Seq_endereco.GetValueOrDefault() : 0;
                    if (seq_endereco > 0)
                        enderecoParte = BizExpedicao.GetEnderecoPartebySeqEndereco(seq_endereco).FirstOrDefault();
                }
                else
                {
                    enderecoParte = parteProcesso.EnderecoParte;
                }

                if (enderecoParte != null)
                {
                    if (!string.IsNullOrEmpty(enderecoParte.Endereco))
                        sb.AppendFormat(", Endereço: {0}", enderecoParte.Endereco.Capitalize());

                    if (!string.IsNullOrEmpty(enderecoParte.Bairro))
                        sb.AppendFormat(", Bairro: {0}", enderecoParte.Bairro.Capitalize());

                    if (!string.IsNullOrEmpty(enderecoParte.Cidade))
                    {
                        sb.AppendFormat(", Cidade: {0}", enderecoParte.Cidade.Capitalize());

                        if (!string.IsNullOrEmpty(enderecoParte.Uf))
                            sb.AppendFormat("-{0}", enderecoParte.Uf.ToUpper());
                    }

                    if (enderecoParte.Cep > 0)
                        sb.AppendFormat(", CEP: {0}", enderecoParte.Cep);

                    // The complement of a structured address is written only when a party is
                    // present.
                    if (parte != null && !string.IsNullOrEmpty(enderecoParte.Complemento))
                        sb.AppendFormat(", Complemento: {0}", enderecoParte.Complemento);
                }
                else
                {
                    // Fallback address from the fields on ParteExpedicao itself. Here Cep is a
                    // string and is shown when it is not empty, while the structured address shows
                    // Cep only when it is greater than zero.
                    if (!string.IsNullOrEmpty(parteProcesso.Endereco))
                        sb.AppendFormat(", Endereço: {0}", parteProcesso.Endereco.Capitalize());

                    if (!string.IsNullOrEmpty(parteProcesso.Bairro))
                        sb.AppendFormat(", Bairro: {0}", parteProcesso.Bairro.Capitalize());

                    if (!string.IsNullOrEmpty(parteProcesso.Cidade))
                    {
                        sb.AppendFormat(", Cidade: {0}", parteProcesso.Cidade.Capitalize());

                        if (!string.IsNullOrEmpty(parteProcesso.Uf))
                            sb.AppendFormat("-{0}", parteProcesso.Uf.ToUpper());
                    }

                    if (!string.IsNullOrEmpty(parteProcesso.Cep))
                        sb.AppendFormat(", CEP: {0}", parteProcesso.Cep);

                    if (!string.IsNullOrEmpty(parteProcesso.Complemento))
                        sb.AppendFormat(", Complemento: {0}", parteProcesso.Complemento);
                }


                return sb.ToString() + concat;
            }
            catch (Exception ex)
            {
                // Errors are reported to the user through a dialog instead of being thrown, and
                // null is returned for the party.
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }
        /// <summary>
        /// Same separator and record choice as the list overload, reading RegistroDePrisao from the
        /// party. A record without a Presidio yields "" but still advances posicao.
        /// </summary>
        private static string GetEstabelecimentoPenal(ParteExpedicao parteProcesso, bool rtf)
        {
            var registroPrisao = parteProcesso.RegistroDePrisao;
            if (registroPrisao == null)
                return "";

            string estab = "";
            if (registroPrisao.Count() > 0)
            {

                string concat = "";
                if (posicao > 0)
                    concat = ", ";

                if (posicao == qtdeParte)
                    concat = ".";

                if (posicao == qtdeParte - 1 && qtdeParte > 1)
                    concat = " e ";

                var regPrisao = registroPrisao.Where(x => x.Data_soltura_fuga == null).FirstOrDefault();
                if (regPrisao == null)
                    regPrisao = registroPrisao.OrderByDescending(x => x.Data_prisao).FirstOrDefault();

                if (regPrisao != null)
                {
                    var pres = regPrisao.Presidio;
                    if (pres != null)
                        estab = pres.Prisao.Capitalize() + concat;
                }
                posicao++;
            }
            return estab;
        }
        /// <summary>
        /// Builds the document line for a party: CPF or CNPJ first, with no leading comma, then
        /// identity number, issuing body and issuing state, each with a ", " in front. Only the
        /// legal-entity test checks parte for null.
        /// </summary>
        public static string GetDocumentosPessoais(Parte parte)
        {
            string tipoIdentificacao = "Rg:";
            string tipoDocumento = "Cpf:";
            var isJuridica = false;

            var sb = new System.Text.StringBuilder();

            if (parte != null && !string.IsNullOrEmpty(parte.Fisica_Juridica))
            {
                isJuridica = parte.Fisica_Juridica.ToString().ToLower() == "j";
            }

            if (isJuridica)
            {
                tipoIdentificacao = "Inscrição Estadual:";
                tipoDocumento = "CNPJ:";
            }

            if (!string.IsNullOrEmpty(parte.Cpf_cgc))
                sb.AppendFormat("{0} {1}", tipoDocumento, parte.Cpf_cgc);

            if (!string.IsNullOrEmpty(parte.Rg_ie))
                sb.AppendFormat(", {0} {1}", tipoIdentificacao, parte.Rg_ie);

            if (!string.IsNullOrEmpty(parte.Orgao_expedidor))
                sb.AppendFormat(", {0} {1}", " - ", parte.Orgao_expedidor);

            if (!string.IsNullOrEmpty(parte.Uf_expedidor))
                sb.AppendFormat(", {0} {1}", " - ", parte.Uf_expedidor);

            return sb.ToString();
        }
        /// <summary>
        /// Lists several addresses in one string. It resets the shared posicao, so calling it while
        /// a list of parties is being formatted changes the separators those parties get.
        /// </summary>
        public static string GetEnderecosParte(List<Enderecos_Parte> Enderecos)
        {
            string concat = "";
            try
            {
                posicao = 0;
                var sb = new System.Text.StringBuilder();

                int qtdeEnderecos = Enderecos.Count();

                foreach (var item in Enderecos)
                {
                    // The separator is chosen before incrementing. For three addresses, the
                    // prefixes are "", ", " and " e ". A prefix is written only when that address
                    // has an Endereco line.
                    if (posicao > 0)
                        concat = ", ";

                    if (posicao == qtdeEnderecos)
                        concat = ".";

                    if (posicao == qtdeEnderecos - 1 && qtdeEnderecos > 1)
                        concat = " e ";

                    if (!string.IsNullOrEmpty(item.Endereco))
                        sb.AppendFormat(concat + "Endereço: {0}", item.Endereco.Capitalize());

                    if (!string.IsNullOrEmpty(item.Bairro))
                        sb.AppendFormat(", Bairro: {0}", item.Bairro.Capitalize());

                    if (!string.IsNullOrEmpty(item.Cidade))
                    {
                        sb.AppendFormat(", Cidade: {0}", item.Cidade.Capitalize());

                        if (!string.IsNullOrEmpty(item.Uf))
                            sb.AppendFormat("-{0}", item.Uf.ToUpper());
                    }

                    if (item.Cep > 0)
                        sb.AppendFormat(", CEP: {0}", item.Cep);

                    if (!string.IsNullOrEmpty(item.Complemento))
                        sb.AppendFormat(", Complemento: {0}", item.Complemento);

                    // Advances the shared posicao counter once per address, whether or not any of
                    // its fields were written.
                    posicao++;
                }

                return sb.ToString() + concat;
            }
            catch (Exception ex)
            {
                // On failure it shows an alert and returns null instead of a partial list.
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }
        /// <summary>
        /// Variant of the qualified format that writes the bold name without the party type,
        /// formats the CPF or CNPJ through FormatHelper, and adds the issuing body after the
        /// identity number. Address lookup and error handling follow FormatarParteComQualificacao.
        /// </summary>
        private static string FormatarParteFunajuris(ParteExpedicao parteProcesso, bool rtf)
        {
            try
            {
                // Parties are separated by an RTF paragraph break, "\par" and a newline, and only
                // the last party ends with ".". This separator is added in non-RTF mode as well.
                string concat = @"\par" + "\r\n"; ;
                string negrito = @"\b\f0\fs20 ";

                posicao++;

                if (posicao == qtdeParte)
                    concat = ".";

                if (posicao == qtdeParte - 1)
                    concat = @"\par" + "\r\n";

                Parte parte = null;
                Enderecos_Parte endereco = null;
                Advogado advogado = null;

                if (parteProcesso.Parte != null)
                    parte = parteProcesso.Parte;

                if (parteProcesso.Advogado != null)
                    advogado = parteProcesso.Advogado;

                if (parteProcesso.EnderecoParte == null)
                {
                    int seq_endereco = 0;
                    if (parte != null)
                        seq_endereco = parte.Seq_endereco.GetValueOrDefault();

                    // When a lawyer is present, its Seq_endereco replaces the party's, even when
                    // the lawyer's value defaults to 0, and in that case no lookup is made.
                    if (advogado != null)
                        seq_endereco = advogado.Seq_endereco.GetValueOrDefault();

                    if (seq_endereco > 0)
                        endereco = BizExpedicao.GetEnderecoPartebySeqEndereco(seq_endereco).FirstOrDefault();
                }
                else
                {
                    endereco = parteProcesso.EnderecoParte;
                }

                var sb = new System.Text.StringBuilder();
                var desNegrito = @"\b0";

                if (rtf)
                    sb.AppendFormat("{0}{1}{2} ", negrito, parteProcesso.NomeParte.ToUpper(), desNegrito);
                else
                    sb.Append(parteProcesso.NomeParte.ToUpper());

                string tipoIdentificacao = "Rg:";
                string tipoDocumento = "Cpf:";
                bool isJuridica = false;
                if (parte != null && !string.IsNullOrEmpty(parte.Fisica_Juridica))
                {
                    isJuridica = parte.Fisica_Juridica.ToString().ToLower() == "j";
                }

                if (isJuridica)
                {
                    tipoIdentificacao = "Inscrição Estadual:";
                    tipoDocumento = "CNPJ:";
                }

                if (parte != null)
                {
                    // The raw Cpf_cgc is passed to FormatHelper.FormatCNPJ for legal entities and
                    // to FormatCPF otherwise.
                    if (!string.IsNullOrEmpty(parte.Cpf_cgc))
                        sb.AppendFormat(", {0} {1}", tipoDocumento, isJuridica ? FormatHelper.FormatCNPJ(parte.Cpf_cgc) : FormatHelper.FormatCPF(parte.Cpf_cgc));

                    if (!string.IsNullOrEmpty(parte.Rg_ie))
                    {
                        sb.AppendFormat(", {0} {1}", tipoIdentificacao, parte.Rg_ie);
                        if (!string.IsNullOrEmpty(parte.Orgao_expedidor))
                            sb.AppendFormat(" - {0}", parte.Orgao_expedidor);
                    }
                        
                }

                if (endereco != null)
                {
                    if (!string.IsNullOrEmpty(endereco.Endereco))
                        sb.AppendFormat(", Endereço: {0}", endereco.Endereco.Capitalize());
                    if (!string.IsNullOrEmpty(endereco.Bairro))
                        sb.AppendFormat(", Bairro: {0}", endereco.Bairro.Capitalize());
                    if (!string.IsNullOrEmpty(endereco.Cidade))
                    {
                        sb.AppendFormat(", Cidade: {0}", endereco.Cidade.Capitalize());
                        if (!string.IsNullOrEmpty(endereco.Uf))
                            sb.AppendFormat("-{0}", endereco.Uf.ToUpper());
                    }
                    if (endereco.Cep > 0)
                        sb.AppendFormat(", CEP: {0}", endereco.Cep);
                    if (parte != null && !string.IsNullOrEmpty(endereco.Complemento))
                        sb.AppendFormat(", Complemento: {0}", endereco.Complemento);
                }
                else
                {
                    if (!string.IsNullOrEmpty(parteProcesso.Endereco))
                        sb.AppendFormat(", Endereço: {0}", parteProcesso.Endereco.Capitalize());
                    if (!string.IsNullOrEmpty(parteProcesso.Bairro))
                        sb.AppendFormat(", Bairro: {0}", parteProcesso.Bairro.Capitalize());
                    if (!string.IsNullOrEmpty(parteProcesso.Cidade))
                    {
                        sb.AppendFormat(", Cidade: {0}", parteProcesso.Cidade.Capitalize());
                        if (!string.IsNullOrEmpty(parteProcesso.Uf))
                            sb.AppendFormat("-{0}", parteProcesso.Uf.ToUpper());
                    }
                    if (!string.IsNullOrEmpty(parteProcesso.Cep))
                        sb.AppendFormat(", CEP: {0}", parteProcesso.Cep);
                    if (!string.IsNullOrEmpty(parteProcesso.Complemento))
                        sb.AppendFormat(", Complemento: {0}", parteProcesso.Complemento);
                }

                return sb.ToString() + concat;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }
        /// <summary>
        /// Writes only documents, with no name, no separator and no change to posicao. The rtf
        /// argument is not used.
        /// </summary>
        private static string FormatarParteDocumentosPessoais(ParteExpedicao parteProcesso, bool rtf)
        {
            try
            {
                Parte parte = null;

                if (parteProcesso.Parte != null)
                    parte = parteProcesso.Parte;

                var sb = new System.Text.StringBuilder();
                string tipoIdentificacao = "Rg:";
                string tipoDocumento = "Cpf:";
                var isJuridica = false;
                if (parte != null)
                {
                    if (parte != null && !string.IsNullOrEmpty(parte.Fisica_Juridica))
                    {
                        isJuridica = parte.Fisica_Juridica.ToString().ToLower() == "j";
                    }

                    if (isJuridica)
                    {
                        tipoIdentificacao = "Inscrição Estadual:";
                        tipoDocumento = "CNPJ:";
                    }

                    if (!string.IsNullOrEmpty(parte.Cpf_cgc))
                        sb.AppendFormat("{0} {1}", tipoDocumento, parte.Cpf_cgc);

                    // The identity text grows with the data present. For Rg_ie "X",
                    // Orgao_expedidor "Y" and Uf_expedidor "Z" it becomes ", Rg: X Y/Z". When the
                    // state is set but the body is empty, it becomes ", Rg: X /Z".
                    if (!string.IsNullOrEmpty(parte.Rg_ie))
                    {
                        var descIdentificacao = string.Format(", {0} {1}", tipoIdentificacao, parte.Rg_ie);

                        if (!string.IsNullOrEmpty(parte.Orgao_expedidor))
                            descIdentificacao = string.Format(", {0} {1} {2}", tipoIdentificacao, parte.Rg_ie, parte.Orgao_expedidor);

                        if (!string.IsNullOrEmpty(parte.Uf_expedidor))
                            descIdentificacao = string.Format(", {0} {1} {2}/{3}", tipoIdentificacao, parte.Rg_ie, parte.Orgao_expedidor, parte.Uf_expedidor);

                        sb.Append(descIdentificacao);
                    }
                        
                }

                var advogado = parteProcesso.Advogado;

                if (advogado != null)
                {
                    if (!string.IsNullOrEmpty(advogado.OAB))
                        sb.AppendFormat(", {0} {1}", "OAB: ", advogado.OAB);

                    if (!string.IsNullOrEmpty(advogado.CPF))
                        sb.AppendFormat(", {0} {1}", "CPF: ", advogado.CPF);
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }
        /// <summary>
        /// Name, with the party type in RTF mode, followed by the party's documents and the
        /// lawyer's OAB and CPF. The trailing separator comes from the same 1-based posicao rule as
        /// the other per-party formatters.
        /// </summary>
        private static string FormatarParteDocumentosPessoaisComNome(ParteExpedicao parteProcesso, bool rtf)
        {
            try
            {
                string concat = ", ";
                string negrito = @"\b\f0\fs20 ";

                posicao++;

                if (posicao == qtdeParte)
                    concat = ".";

                if (posicao == qtdeParte - 1)
                    concat = " e ";

                Parte parte = null;

                if (parteProcesso.Parte != null)
                    parte = parteProcesso.Parte;

                var advogado = parteProcesso.Advogado;

                var sb = new System.Text.StringBuilder();
                var desNegrito = @"\b0";

                if (rtf)
                    sb.AppendFormat("{0}{1}{2}{3} ", negrito, parteProcesso.NomeParte.ToUpper(), " (" + parteProcesso.TipoParte.TrimEnd() + ")", desNegrito);
                else
                    sb.Append(parteProcesso.NomeParte.ToUpper());

                string tipoIdentificacao = "Rg:";
                string tipoDocumento = "Cpf:";
                var isJuridica = false;
                if (parte != null)
                {
                    if (parte != null && !string.IsNullOrEmpty(parte.Fisica_Juridica))
                    {
                        isJuridica = parte.Fisica_Juridica.ToString().ToLower() == "j";
                    }

                    if (isJuridica)
                    {
                        tipoIdentificacao = "Inscrição Estadual:";
                        tipoDocumento = "CNPJ:";
                    }

                    if (!string.IsNullOrEmpty(parte.Cpf_cgc))
                        sb.AppendFormat(", {0} {1}", tipoDocumento, parte.Cpf_cgc);

                    if (!string.IsNullOrEmpty(parte.Rg_ie))
                        sb.AppendFormat(", {0} {1}", tipoIdentificacao, parte.Rg_ie);
                }

                if (advogado != null)
                {
                    if (!string.IsNullOrEmpty(advogado.OAB))
                        sb.AppendFormat(", {0} {1}", "OAB: ", advogado.OAB);

                    if (!string.IsNullOrEmpty(advogado.CPF))
                        sb.AppendFormat(", {0} {1}", "CPF: ", advogado.CPF);
                }

                return sb.ToString() + concat;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }
        /// <summary>
        /// Formata a parte de acordo com a sequencia padrão
        /// </summary>
        /// <param name="parteProcesso"></param>
        /// <param name="rtf"></param>
        /// <returns></returns>
        private static string FormatarParteDadosPessoais(ParteExpedicao parteProcesso, bool rtf)
        {
            // Name, documents, filiation and personal data of the linked Parte, with no address.
            // The trailing separator is chosen the same way as in
            // FormatarParteDadosPessoaisComNomeEndereco.
            try
            {
                string concat = ", ";
                string negrito = @"\b\f0\fs20 ";

                posicao++;

                if (posicao == qtdeParte)
                    concat = ".";

                if (posicao == qtdeParte - 1)
                    concat = " e ";

                Parte parte = null;

                // posicao has already been incremented at this point, so a party without a Parte
                // still uses up a position while adding no text and no separator.
                if (parteProcesso.Parte == null)
                    return "";
                else
                    parte = parteProcesso.Parte;

                var sb = new System.Text.StringBuilder();
                var desNegrito = @"\b0";

                if (rtf)
                    sb.AppendFormat("{0}{1}{2}{3} ", negrito, parteProcesso.NomeParte.ToUpper(), " (" + parteProcesso.TipoParte.TrimEnd() + ")", desNegrito);
                else
                    sb.Append(parteProcesso.NomeParte.ToUpper());

                string tipoIdentificacao = "Rg:";
                string tipoDocumento = "Cpf:";
                var isJuridica = false;
                if (parte != null && !string.IsNullOrEmpty(parte.Fisica_Juridica))
                {
                    isJuridica = parte.Fisica_Juridica.ToString().ToLower() == "j";
                }

                if (isJuridica)
                {
                    tipoIdentificacao = "Inscrição Estadual:";
                    tipoDocumento = "CNPJ:";
                }

                if (!string.IsNullOrEmpty(parte.Cpf_cgc))
                    sb.AppendFormat(", {0} {1}", tipoDocumento, parte.Cpf_cgc);

                if (!string.IsNullOrEmpty(parte.Rg_ie))
                    sb.AppendFormat(", {0} {1}", tipoIdentificacao, parte.Rg_ie);

                if (!isJuridica)
                {
                    if (!string.IsNullOrEmpty(parte.Filiacao) && string.IsNullOrEmpty(parte.NomePai) && string.IsNullOrEmpty(parte.NomePai))
                        sb.AppendFormat(", Filiação: {0}", parte.Filiacao.Capitalize());
                    else
                    {
                        var strFiliacao = new List<string>();

                        if (parte != null && !string.IsNullOrEmpty(parte.NomeMae))
                            strFiliacao.Add(parte.NomeMae.Capitalize());

                        if (parte != null && !string.IsNullOrEmpty(parte.NomePai))
                            strFiliacao.Add(parte.NomePai.Capitalize());

                        if (strFiliacao.Any())
                            sb.AppendFormat(", Filiação: {0}", string.Join(" e ", strFiliacao.ToArray()));
                    }
                }

                if (!isJuridica)
                {

                    if (parte != null)
                    {
                        if (parte.Data_Nascimento.HasValue)
                            sb.AppendFormat(", data de nascimento: {0:dd/MM/yyyy}", parte.Data_Nascimento.Value);

                        if (parte.Pais != null)
                        {
                            if (string.IsNullOrEmpty(parte.Pais.Nacionalidade))
                                sb.Append(", brasileiro(a)");
                            else
                                sb.AppendFormat(", {0}", parte.Pais.Nacionalidade.ToLower());
                        }

                        if (!string.IsNullOrEmpty(parte.Naturalidade))
                        {
                            string uf_naturalidade = "";
                            if (!string.IsNullOrEmpty(parte.Uf_Naturalidade))
                                uf_naturalidade = parte.Uf_Naturalidade;

                            sb.AppendFormat(", natural de {0}-{1}", parte.Naturalidade.Capitalize(), uf_naturalidade.ToUpper());
                        }

                        if (parte.Estado_Civil != null && !string.IsNullOrEmpty(parte.Estado_Civil.Estado_civil1))
                            sb.AppendFormat(", {0}", parte.Estado_Civil.Estado_civil1.ToLower());

                        if (!string.IsNullOrEmpty(parte.Profissao))
                            sb.AppendFormat(", {0}", parte.Profissao.ToLower());
                    }

                    if (parte != null && !string.IsNullOrEmpty(parte.Telefone1))
                        sb.AppendFormat(", Telefone {0}", parte.Telefone1.ToLower());
                }

                return sb.ToString() + concat;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }

        /// <summary>
        /// Formata a parte de acordo com a sequencia padrão passada para mostrar na expedição 
        /// </summary>
        /// <param name="parteProcesso"></param>
        /// <param name="rtf"></param>
        /// <returns></returns>
        public static string FormatarParteComQualificacao(ParteExpedicao parteProcesso, bool rtf)
        {
            // Full qualification for one party: name, documents or lawyer data, filiation,
            // personal data and address, followed by the 1-based posicao separator. Returns null
            // after an alert when an exception occurs.
            try
            {
                string concat = ", ";
                string negrito = @"\b\f0\fs20 ";

                posicao++;

                if (posicao == qtdeParte)
                    concat = ".";

                if (posicao == qtdeParte - 1)
                    concat = " e ";

                Parte parte = null;
                Enderecos_Parte endereco = null;
                Advogado advogado = null;

                if (parteProcesso.Parte != null)
                    parte = parteProcesso.Parte;

                if (parteProcesso.Advogado != null)
                    advogado = parteProcesso.Advogado;

                if (parteProcesso.EnderecoParte == null)
                {
                {
                    int seq_endereco = 0;
                    if (parte != null)
                        seq_endereco = parte.Seq_endereco.GetValueOrDefault();

                    // When a lawyer is present, its Seq_endereco replaces the party's, even if the
                    // lawyer's value is 0, in which case no address is looked up.
                    if (advogado != null)
                        seq_endereco = advogado.Seq_endereco.GetValueOrDefault();

                    if (seq_endereco > 0)
                        endereco = BizExpedicao.GetEnderecoPartebySeqEndereco(seq_endereco).FirstOrDefault();
                }
                }
                else
                {
                    endereco = parteProcesso.EnderecoParte;
                }

                var sb = new System.Text.StringBuilder();
                var desNegrito = @"\b0";

                if (rtf)
                {
                    // The type is shown in parentheses only when it is not empty after TrimEnd, so
                    // an untyped party gets no empty "()".
                    var tipoParte = parteProcesso.TipoParte.TrimEnd();
                    if (!string.IsNullOrEmpty(tipoParte))
                        tipoParte = " (" + tipoParte + ")";


                    sb.AppendFormat("{0}{1}{2}{3} ", negrito, parteProcesso.NomeParte.ToUpper(), tipoParte, desNegrito);
                }
                else
                    sb.Append(parteProcesso.NomeParte.ToUpper());

                string tipoIdentificacao = "Rg:";
                string tipoDocumento = "Cpf:";
                bool isJuridica = false;
                if (parte != null && !String.IsNullOrEmpty(parte.Fisica_Juridica))
                {
                    isJuridica = parte.Fisica_Juridica.ToString().ToLower() == "j";
                }

                if (isJuridica)
                {
                    tipoIdentificacao = "Inscrição Estadual:";
                    tipoDocumento = "CNPJ:";
                }

                if (parte != null)
                {
                    if (!string.IsNullOrEmpty(parte.Cpf_cgc))
                        sb.AppendFormat(", {0} {1}", tipoDocumento, parte.Cpf_cgc);

                    if (!string.IsNullOrEmpty(parte.Rg_ie))
                        sb.AppendFormat(", {0} {1}", tipoIdentificacao, parte.Rg_ie);
                }
                else
                {
                    // Without a Parte, isJuridica stays false, so the lawyer's CPF is labelled
                    // "Cpf:" and followed by the OAB number.
                    if (advogado != null)
                    {
                        if (!string.IsNullOrEmpty(advogado.CPF))
                            sb.AppendFormat(", {0} {1}", tipoDocumento, advogado.CPF);

                        if (!string.IsNullOrEmpty(advogado.OAB))
                            sb.AppendFormat(", {0} {1}", "OAB: ", advogado.OAB);
                    }
                }

                if (!isJuridica)
                {
                    if (parte != null && !string.IsNullOrEmpty(parte.Filiacao) && string.IsNullOrEmpty(parte.NomePai) && string.IsNullOrEmpty(parte.NomePai))
                        sb.AppendFormat(", Filiação: {0}", parte.Filiacao.Capitalize());
                    else
                    {
                        var strFiliacao = new List<string>();
                        if (parte != null && !string.IsNullOrEmpty(parte.NomeMae))
                            strFiliacao.Add(parte.NomeMae.Capitalize());
                        if (parte != null && !string.IsNullOrEmpty(parte.NomePai))
                            strFiliacao.Add(parte.NomePai.Capitalize());
                        if (strFiliacao.Any())
                            sb.AppendFormat(", Filiação: {0}", string.Join(" e ", strFiliacao.ToArray()));
                    }
                }

                if (!isJuridica)
                {

                    if (parte != null)
                    {
                        if (parte.Data_Nascimento.HasValue)
                            sb.AppendFormat(", data de nascimento: {0:dd/MM/yyyy}", parte.Data_Nascimento.Value);
                        if (parte.Pais != null)
                        {
                            if (string.IsNullOrEmpty(parte.Pais.Nacionalidade))
                                sb.Append(", brasileiro(a)");
                            else
                                sb.AppendFormat(", {0}", parte.Pais.Nacionalidade.ToLower());
                        }
                        if (!string.IsNullOrEmpty(parte.Naturalidade))
                        {
                            string uf_naturalidade = "";
                            if (!string.IsNullOrEmpty(parte.Uf_Naturalidade))
                                uf_naturalidade = parte.Uf_Naturalidade;
                            sb.AppendFormat(", natural de {0}-{1}", parte.Naturalidade.Capitalize(), uf_naturalidade.ToUpper());
                        }
                        if (parte.Estado_Civil != null && !string.IsNullOrEmpty(parte.Estado_Civil.Estado_civil1))
                            sb.AppendFormat(", {0}", parte.Estado_Civil.Estado_civil1.ToLower());
                        if (!string.IsNullOrEmpty(parte.Profissao))
                            sb.AppendFormat(", {0}", parte.Profissao.ToLower());
                    }

                    if (parte != null && !string.IsNullOrEmpty(parte.Telefone1))
                        sb.AppendFormat(", Telefone {0}", parte.Telefone1.ToLower());
                }

                if (endereco != null)
                {
                    if (!string.IsNullOrEmpty(endereco.Endereco))
                        sb.AppendFormat(", Endereço: {0}", endereco.Endereco.Capitalize());
                    if (!string.IsNullOrEmpty(endereco.Bairro))
                        sb.AppendFormat(", Bairro: {0}", endereco.Bairro.Capitalize());
                    if (!string.IsNullOrEmpty(endereco.Cidade))
                    {
                        sb.AppendFormat(", Cidade: {0}", endereco.Cidade.Capitalize());
                        if (!string.IsNullOrEmpty(endereco.Uf))
                            sb.AppendFormat("-{0}", endereco.Uf.ToUpper());
                    }
                    if (endereco.Cep > 0)
                        sb.AppendFormat(", CEP: {0}", endereco.Cep);
                    if (parte != null && !string.IsNullOrEmpty(endereco.Complemento))
                        sb.AppendFormat(", Complemento: {0}", endereco.Complemento);
                }
                else
                {
                    if (!string.IsNullOrEmpty(parteProcesso.Endereco))
                        sb.AppendFormat(", Endereço: {0}", parteProcesso.Endereco.Capitalize());

                    if (!string.IsNullOrEmpty(parteProcesso.Bairro))
                        sb.AppendFormat(", Bairro: {0}", parteProcesso.Bairro.Capitalize());

                    if (!string.IsNullOrEmpty(parteProcesso.Cidade))
                    {
                        sb.AppendFormat(", Cidade: {0}", parteProcesso.Cidade.Capitalize());

                        if (!string.IsNullOrEmpty(parteProcesso.Uf))
                            sb.AppendFormat("-{0}", parteProcesso.Uf.ToUpper());
                    }

                    if (!string.IsNullOrEmpty(parteProcesso.Cep))
                        sb.AppendFormat(", CEP: {0}", parteProcesso.Cep);

                    if (!string.IsNullOrEmpty(parteProcesso.Complemento))
                        sb.AppendFormat(", Complemento: {0}", parteProcesso.Complemento);
                }

                return sb.ToString() + concat;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }

        /// <summary>
        /// Asks BizExpedicao for the establishments of the given party ids under the Protocolo.
        /// Returns the Prisao of the first result, or "" when none is found.
        /// </summary>
        public static string GetEstabelecimentoPenal(List<int> partes, int Protocolo)
        {
            var estab = BizExpedicao.GetEstabelecimentoPenal(partes, Protocolo);
            if (estab.Count > 0)
                return estab.FirstOrDefault().Prisao;
            else
                return "";
        }
        #endregion

    }
}
