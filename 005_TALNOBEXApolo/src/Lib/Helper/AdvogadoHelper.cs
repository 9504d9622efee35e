/*
 * Turns case parties and lawyers into Portuguese text for expedition documents, either as a short
 * list of names or as one full qualification sentence per person. With rtf set, the qualification
 * text is wrapped in an RTF document. FormatarPartes and FormatarAdvogados pick the style. For the
 * qualified style they call FormatarParte on each item, which hands off to
 * FormatarParteComQualificacao. That method reads the ParteExpedicao, its linked Parte and an
 * address, either attached or fetched through BizExpedicao by sequence number. Errors there are
 * shown to the user through WindowHelper.Alert and come back as null instead of being thrown.
 * GetEstabelecimentoPenal separately returns a prison name for a set of parties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Stateless static helpers: each result depends only on the arguments and on the BizExpedicao
    /// lookups for addresses and prisons.
    /// </summary>
    public static class AdvogadoHelper
    {

        /// <summary>
        /// Null or empty partes returns "". ComQualificacao produces one qualification per part,
        /// joined by "\n". SemQualificacao produces a Portuguese name list. Any enum value matched
        /// by neither case leaves resultado as "".
        /// </summary>
        public static string FormatarPartes(int Protocolo, IEnumerable<ParteExpedicao> partes, IEnumerable<ParteExpedicao> advogados, AdvogadoEstiloFormatacao advogadoEstiloFormatacao, bool rtf)
        {
            // RTF prologue that opens the document group and declares a font table (font 1 is the
            // Arial that the bold markup in FormatarParteComQualificacao selects with \f1) and a
            // color table. The closing brace appended after the parts balances the opening
            // "{\rtf1".
            var cabecalho = @"{\rtf1\ansi\ansicpg0\uc1\deff0\deflang0\deflangfe0{\fonttbl{\f0\fnil Arial;}{\f1\fnil\fcharset0 Arial;}{\f2\fnil\fcharset0 Microsoft Sans Serif;}}{\colortbl;\red0\green0\blue0;\red0\green0\blue255;\red0\green255\blue255;\red0\green255\blue0;\red255\green0\blue255;\red255\green0\blue0;\red255\green255\blue0;\red255\green255\blue255;\red0\green0\blue128;\red0\green128\blue128;\red0\green128\blue0;\red128\green0\blue128;\red128\green0\blue0;\red128\green128\blue0;\red128\green128\blue128;\red192\green192\blue192;}";
            // Count() enumerates the sequence, and it is called again in the SemQualificacao
            // branch, so a lazy sequence is walked several times.
            if (partes == null || partes.Count() <= 0)
            {
                return "";
            }
            string resultado = "";
            switch (advogadoEstiloFormatacao)
            {
                case AdvogadoEstiloFormatacao.ComQualificacao:
                    if (rtf)
                    {
                        // The rtf flag is also passed to each FormatarParte, so every line carries
                        // its own bold name markup inside the document opened by cabecalho. A part
                        // whose qualification failed returns null, which string.Join writes as an
                        // empty entry.
                        resultado = cabecalho + string.Join("\n", partes.Select(x => FormatarParte(x, advogadoEstiloFormatacao, rtf)).ToArray()) + " " + "}";
                    }
                    else
                    {
                        resultado = string.Join("\n", partes.Select(x => FormatarParte(x, advogadoEstiloFormatacao, rtf)).ToArray());
                    }
                    break;
                case AdvogadoEstiloFormatacao.SemQualificacao:

                    // Builds "A, B e C" style lists: with three names the first two are joined by
                    // ", ", then " e " and the last name are appended. Two names give "A e B". One
                    // name gives just "A".
                    if (partes.Count() > 1)
                    {
                        if (partes.Count() > 2)
                        {
                            // Take(Count - 1) leaves out the last element, which is always added
                            // after the " e " below.
                            resultado = string.Join(", ", partes.Take(partes.Count() - 1).Select(x => x.NomeParte.Capitalize()).ToArray());
                        }
                        else
                        {
                            // Exactly two parts: the first name alone goes before " e ".
                            resultado = partes.First().NomeParte.Capitalize();
                        }
                        resultado += " e ";
                        resultado += partes.Last().NomeParte.Capitalize();

                    }
                    else
                    {
                        // A single part: just its name, with no separator.
                        resultado = partes.First().NomeParte.Capitalize();

                    }
                    break;
            }
            return resultado;
        }

        /// <summary>
        /// Same shape as FormatarPartes, for lawyers. In SemQualificacao each name is followed by
        /// "OAB: " and x.Advogado.OAB, so every item needs a non-null Advogado. ComQualificacao
        /// formats lawyers like any party and does not print the OAB number.
        /// </summary>
        public static string FormatarAdvogados(List<ParteExpedicao> advogados, AdvogadoEstiloFormatacao advogadoEstiloFormatacao, bool rtf = false)
        {
            var cabecalho = @"{\rtf1\ansi\ansicpg0\uc1\deff0\deflang0\deflangfe0{\fonttbl{\f0\fnil Arial;}{\f1\fnil\fcharset0 Arial;}{\f2\fnil\fcharset0 Microsoft Sans Serif;}}{\colortbl;\red0\green0\blue0;\red0\green0\blue255;\red0\green255\blue255;\red0\green255\blue0;\red255\green0\blue255;\red255\green0\blue0;\red255\green255\blue0;\red255\green255\blue255;\red0\green0\blue128;\red0\green128\blue128;\red0\green128\blue0;\red128\green0\blue128;\red128\green0\blue0;\red128\green128\blue0;\red128\green128\blue128;\red192\green192\blue192;}";
            if (advogados == null || advogados.Count() <= 0)
            {
                return "";
            }
            string resultado = "";
            switch (advogadoEstiloFormatacao)
            {
                case AdvogadoEstiloFormatacao.ComQualificacao:
                    if (rtf)
                    {
                        resultado = cabecalho + string.Join("\n", advogados.Select(x => FormatarParte(x, advogadoEstiloFormatacao, rtf)).ToArray()) + " " + "}";
                    }
                    else
                    {
                        resultado = string.Join("\n", advogados.Select(x => FormatarParte(x, advogadoEstiloFormatacao, rtf)).ToArray());
                    }
                    break;
                case AdvogadoEstiloFormatacao.SemQualificacao:

                    if (advogados.Count() > 1)
                    {
                        if (advogados.Count() > 2)
                        {
                            // Three or more lawyers: all but the last, each as name plus OAB,
                            // separated by ", ".
                            resultado = string.Join(", ", advogados.Take(advogados.Count() - 1).Select(x => x.NomeParte.Capitalize() +"OAB: "+x.Advogado.OAB ).ToArray());
                        }
                        else
                        {
                            // Exactly two lawyers: the first one goes before " e ", and the last
                            // is appended below.
                            resultado = advogados.First().NomeParte.Capitalize() +"OAB: "+advogados.First().Advogado.OAB;
                        }
                        resultado += " e ";
                        resultado += advogados.Last().NomeParte.Capitalize() +"OAB: "+advogados.Last().Advogado.OAB;

                    }
                    else
                    {
                        // A single lawyer gets the name, then " OAB: " and the number.
                        resultado = advogados.First().NomeParte.Capitalize() + " OAB: "+advogados.First().Advogado.OAB;

                    }
                    break;
            }
            return resultado;
        }

        /// <summary>
        /// Dispatch on style: ComQualificacao builds the full sentence. SemQualificacao and any
        /// other value fall to default and return only the capitalized name.
        /// </summary>
        public static string FormatarParte(ParteExpedicao parteProcesso, AdvogadoEstiloFormatacao advogadoEstiloFormatacao, bool rtf)
        {
            switch (advogadoEstiloFormatacao)
            {
                case AdvogadoEstiloFormatacao.ComQualificacao:
                    return FormatarParteComQualificacao(parteProcesso, rtf);
                case AdvogadoEstiloFormatacao.SemQualificacao:
                default:
                    return parteProcesso.NomeParte.Capitalize();
            }

        }

        /// <summary>
        /// Builds a comma-separated sentence in this order: name, documents, then filiation, birth
        /// date, nationality, birthplace, marital status, profession and phone (natural persons
        /// only), then the address. It always ends with ". ".
        /// </summary>
        public static string FormatarParteComQualificacao(ParteExpedicao parteProcesso, bool rtf)
        {
            try
            {
                    Parte parte = null;
                    Enderecos_Parte endereco = null;
                    if (parteProcesso.Parte != null)
                    {
                        parte = parteProcesso.Parte;
                    }
                    // Resolves the address. An EnderecoParte attached to the item wins. Otherwise,
                    // when a linked Parte exists, the address is fetched by its Seq_endereco. With
                    // neither, endereco stays null and the flat address fields on parteProcesso
                    // are used further down.
                    if (parteProcesso.EnderecoParte == null)
                    {
                        if (parte != null)
                        {
                            // A missing or zero Seq_endereco throws. The catch below turns this
                            // into an alert and a null return for this part.
                            if (parte.Seq_endereco.GetValueOrDefault() == 0)
                            {
                                throw new Exception("Ocorreu um erro ao obter o endereço da parte. Entre em contato com o suporte.");
                            }
                            // FirstOrDefault can yield null when the lookup finds nothing, which
                            // also sends the output to the flat-field address branch.
                            endereco = TALNOBEX.Apolo.Modulos.Expedicao.Biz.BizExpedicao.GetEnderecoPartebySeqEndereco(parte.Seq_endereco.GetValueOrDefault()).FirstOrDefault();
                        }
                    }else{
                        endereco = parteProcesso.EnderecoParte;
                    }

                    StringBuilder result = new StringBuilder();
                    // RTF markup: paragraph reset, font 1, bold, size 20 half-points.
                    // negritoFechado returns to plain font 1 at the same size, so only the name
                    // and type are bold.
                    var negritoAberto = @"\pard\fi0\li0\ql\ri0\sb0\sa0\itap0 \plain \f1\b\fs20 ";
                    var negritoFechado = @"\plain \f1\fs20";
                    if (rtf)
                    {
                        // In RTF the bold segment reads e.g. "Nome (Autor)", with TipoParte
                        // trailing-trimmed inside parentheses. The plain-text form prints only the
                        // name, without TipoParte.
                        result.AppendFormat("{0}{1}{2}{3} ", negritoAberto, parteProcesso.NomeParte.Capitalize(), " (" + parteProcesso.TipoParte.TrimEnd() + ")", negritoFechado);
                    }
                    else
                    {
                        result.Append(parteProcesso.NomeParte.Capitalize());
                    }
                    // Default labels are for a natural person. Both labels are switched together
                    // when the Parte is a legal entity.
                    var sDocParte = "Rg:";
                    var sDocCnpj = "Cpf:";

                    //PF - PJ
                    bool ePJ = false;
                    if (parte != null && !string.IsNullOrEmpty(parte.Fisica_Juridica))
                    {
                        // Only "J" or "j" marks a legal entity. A null Parte, an empty flag or any
                        // other letter keeps the natural-person labels and includes the
                        // personal-data blocks below.
                        ePJ = parte.Fisica_Juridica.ToString().ToLower() == "j";
                    }
                    if (ePJ)
                    {
                        sDocParte = "Inscrição Estadual:";
                        sDocCnpj = "CNPJ:";
                    }
                    // The document number is printed as stored, and each of CpfCgc and Rg_ie
                    // appears only when non-empty.
                    if (!string.IsNullOrEmpty(parteProcesso.CpfCgc))
                    {
                        result.AppendFormat(", {0} {1}", sDocCnpj, parteProcesso.CpfCgc);
                    }
                    if (!string.IsNullOrEmpty(parteProcesso.Rg_ie))
                    {
                        result.AppendFormat(", {0} {1}", sDocParte, parteProcesso.Rg_ie);
                    }



                    // Filiation is written only for natural persons. A filled Filiacao text takes
                    // precedence over the Parte's mother and father names.
                    if (!ePJ)
                    {
                        if (!string.IsNullOrEmpty(parteProcesso.Filiacao))
                        {
                            result.AppendFormat(", Filiação: {0}", parteProcesso.Filiacao.Capitalize());
                        }
                        else
                        {
                            List<string> filiacoes = new List<string>();
                            if (parte != null)
                            {
                                if (!string.IsNullOrEmpty(parte.NomeMae))
                                {
                                    filiacoes.Add(parte.NomeMae.Capitalize());
                                }
                                if (!string.IsNullOrEmpty(parte.NomePai))
                                {
                                    filiacoes.Add(parte.NomePai.Capitalize());
                                }
                            }

                            if (filiacoes.Any())
                            {
                                // Mother comes first, so NomeMae "Maria" and NomePai "João" give
                                // ", Filiação: Maria e João". With only one of them, no " e "
                                // appears.
                                result.AppendFormat(", Filiação: {0}", string.Join(" e ", filiacoes.ToArray()));
                            }
                        }

                    }


                    // The personal-data block needs both a natural person and a linked Parte. Each
                    // item inside it is added only when its value is present.
                    if (!ePJ)
                    {
                        if (parte != null)
                        {
                            if (parte.Data_Nascimento.HasValue)
                            {
                                result.AppendFormat(", data de nascimento: {0:dd/MM/yyyy}", parte.Data_Nascimento.Value);
                            }

                            if (parte.Pais != null)
                            {
                                // A Pais with an empty Nacionalidade defaults to ",
                                // brasileiro(a)". A null Pais adds no nationality at all.
                                if (string.IsNullOrEmpty(parte.Pais.Nacionalidade))
                                {
                                    result.Append(", brasileiro(a)");
                                }
                                else
                                {
                                    result.AppendFormat(", {0}", parte.Pais.Nacionalidade.ToLower());
                                }
                            }

                            if (!string.IsNullOrEmpty(parte.Naturalidade))
                            {
                                var Uf = "";
                                if (!string.IsNullOrEmpty(parte.Uf_Naturalidade))
                                {
                                    Uf = parte.Uf_Naturalidade;
                                }
                                // The UF is uppercased after a hyphen, e.g. Naturalidade "recife"
                                // with Uf_Naturalidade "pe" gives ", natural de Recife-PE" (as
                                // Capitalize renders it).
                                result.AppendFormat(", natural de {0}-{1}", parte.Naturalidade.Capitalize(), Uf.ToUpper());
                            }

                            if (parte.Estado_Civil != null && !string.IsNullOrEmpty(parte.Estado_Civil.Estado_civil1))
                            {
                                result.AppendFormat(", {0}", parte.Estado_Civil.Estado_civil1.ToLower());
                            }

                            if (!string.IsNullOrEmpty(parte.Profissao))
                            {
                                result.AppendFormat(", {0}", parte.Profissao.ToLower());
                            }
                        }

                        if (parte != null && !string.IsNullOrEmpty(parte.Telefone1))
                        {
                            result.AppendFormat(", Telefone {0}", parte.Telefone1.ToLower());
                        }

                    }

                    // When a structured address was found, only its fields are used, and only if
                    // its Endereco is non-empty. An empty Endereco skips bairro, city and CEP too,
                    // and the flat fields are not consulted.
                    if (endereco != null)
                    {
                        if (!string.IsNullOrEmpty(endereco.Endereco))
                        {
                            result.AppendFormat(", Endereço: {0}", endereco.Endereco.Capitalize());
                            if (!string.IsNullOrEmpty(endereco.Bairro))
                            {
                                result.AppendFormat(", Bairro: {0}", endereco.Bairro.Capitalize());
                            }

                            if (!string.IsNullOrEmpty(endereco.Cidade))
                            {
                                result.AppendFormat(", Cidade: {0}", endereco.Cidade.Capitalize());
                                if (!string.IsNullOrEmpty(endereco.Uf))
                                {
                                    result.AppendFormat("-{0}", endereco.Uf.ToUpper());
                                }
                            }

                            // Cep is nullable here. Null or zero is treated as absent, and only
                            // positive values are printed.
                            if ((endereco.Cep ?? 0) > 0)
                            {

                                result.AppendFormat(", CEP: {0}", endereco.Cep.ToString());
                            }


                        }

                    }
                    else
                    {
                        // Fallback for when no structured address exists. Each flat field on
                        // parteProcesso is checked on its own, so a bairro or city can appear
                        // without a street.
                        if (!string.IsNullOrEmpty(parteProcesso.Endereco))
                        {
                            result.AppendFormat(", Endereço: {0}", parteProcesso.Endereco.Capitalize());
                        }
                        if (!string.IsNullOrEmpty(parteProcesso.Bairro))
                        {
                            result.AppendFormat(", Bairro: {0}", parteProcesso.Bairro.Capitalize());
                        }

                        if (!string.IsNullOrEmpty(parteProcesso.Cidade))
                        {
                            result.AppendFormat(", Cidade: {0}", parteProcesso.Cidade.Capitalize());
                            if (!string.IsNullOrEmpty(parteProcesso.Uf))
                            {
                                result.AppendFormat("-{0}", parteProcesso.Uf.ToUpper());
                            }
                        }
                        if (!string.IsNullOrEmpty(parteProcesso.Cep))
                        {
                            result.AppendFormat(", CEP: {0}", parteProcesso.Cep);
                        }
                    }

                    // The trailing ". " ends the sentence, so parts joined by "\n" each read as a
                    // separate sentence.
                    return result.ToString() + ". ";
            }
            catch (Exception ex)
            {
                
                // Any failure, including the missing-address exception above, shows a modal
                // message box and returns null instead of propagating. Callers therefore get no
                // exception for a bad part.
                WindowHelper.Alert(ex.Message);
                return null;
            }
           

        }

        /// <summary>
        /// Returns the Prisao of the first establishment that BizExpedicao returns for these
        /// parties and protocol, or "" when the list is empty. The list must be non-null, because
        /// Count is read directly.
        /// </summary>
        public static string GetEstabelecimentoPenal(List<int> partes, int Protocolo)
        {
            List<Presidio> presidios = TALNOBEX.Apolo.Modulos.Expedicao.Biz.BizExpedicao.GetEstabelecimentoPenal(partes, Protocolo);
            if (presidios.Count > 0)
            {
                return presidios.FirstOrDefault().Prisao;
            }
            return "";
        }
    }
}
