/*
 * Builds the text about the parties of one expedition document item and writes it into the item
 * and the form's placeholders. GetDadosParte chooses how to load the parts from the item's field
 * and part type codes, then formats them in several styles. Carta and ProducaoCorreio forms get a
 * salutation, and other forms get qualified listings. A single part also fills personal data,
 * address, elector and prison placeholders through DocumentoHelper.Atualiza. GetParteObjeto merges
 * the per-category lookups into one list, and the loaded parts are appended to the caller's
 * accumulating list.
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
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    class ParteDocumentoHelper
    {
        /// <summary>
        /// Fills eItem and the expedidor placeholders from the parts chosen by itemParte, then
        /// appends the loaded parts to partes. If itemParte is null, no parts are loaded and the
        /// method returns before appending anything.
        /// </summary>
        internal static void GetDadosParte(Expedidor boExpedidor, ExpedicaoItem2 eItem, ExpedicaoDocumentoParte itemParte, List<ParteExpedicao> parte, ref List<ParteExpedicao> partes)
        {
            // Read once here: the document, the preset field values and, below, the form settings
            // all come from the shared expedidor.
            ExpedicaoDocumento Documento = boExpedidor.EDocumento;
            List<ParteExpedicao> PartesDocumento = null;
            Dictionary<string, string> camposPreDefinidos = boExpedidor.CamposPreDefinidos;


            if (itemParte != null)
            {
                // A part id of zero stands for a free address rather than a registered party, so
                // only the formatted address is stored and no party text is produced.
                if (itemParte.IDParte == 0)
                {
                    string enderecoFormatado = DocumentoHelper.GetEnderecoFormatado(itemParte.IDEnderecoParte);
                    eItem.EnderecoDiverso = enderecoFormatado;
                    return;
                }

                // Inside this branch, only IDTipoCampo 0 selects the 201/202 list, because 100 and
                // 50 never match 201 or 202. Those two values take the 1001/1002 list instead.
                if (itemParte.IDTipoCampo == 0 || itemParte.IDTipoCampo == 100 || itemParte.IDTipoCampo == 50)
                {
                    var IntArray = new List<int> { 201, 202 };
                    var IntSEntidade = new List<int> { 1001, 1002 };

                    if (IntArray.Contains(itemParte.IDTipoCampo) || itemParte.IDTipoCampo == 0)
                    {
                        PartesDocumento = GetParteObjeto(parte, Documento, PartesDocumento, IntArray);
                    }
                    else
                    {
                        PartesDocumento = GetParteObjeto(parte, Documento, PartesDocumento, IntSEntidade);
                    }
                }
                else
                {
                    // The other field types select the lookup by the part type code of itemParte.
                    // Each lookup receives only the codes of the matching parts in the parte list.
                    var mEspecial = itemParte.IDTipoParte;
                    switch (mEspecial)
                    {
                        case 1001:
                        case 1002:
                            // Lawyer types 1001 and 1002 are resolved against the process
                            // protocol, and only parts of those two types are passed.
                            PartesDocumento = BizExpedicao.GetAdvogadoE(parte.Where(x => new int[] { 1001, 1002 }.Contains(x.IDTipoParte)).Select(k => k.CodParte).ToList(), boExpedidor.Protocolo);
                            break;

                        case 300:
                            // Components of type 100 are left out of both the entity lookup and
                            // the general lookup.
                            PartesDocumento = BizExpedicao.GetEntidade(parte.Where(x => x.IDComponente != 100).Select(k => k.CodParte).ToList());
                            break;

                        default:
                            PartesDocumento = BizExpedicao.GetParte(parte.Where(x => x.IDComponente != 100).Select(k => k.CodParte).ToList());
                            break;
                    }
                }
            }


            // The type label is computed even when PartesDocumento is null. An empty result leaves
            // the item's current TipoParte as it is.
            var _TipoParte = ExpedicaoHelper.GetTipoParte(PartesDocumento);
            if (!string.IsNullOrEmpty(_TipoParte))
            {
                eItem.TipoParte = _TipoParte;
            }

            string pessoasSemQualificacao = "";
            string pessoasDocumentoProcesso = "";
            string pessoasQualificadasFunajuris = "";

            // Nothing is formatted or appended when no lookup ran.
            if (PartesDocumento == null) return;

            var tipoFormulario = DocumentoHelper.GetTipoFormulario(boExpedidor.Formulario.ExpedicaoTipoFormularios.IDExpedicaoTipoFormulario);
            bool abreviarNomeMenorIdade = boExpedidor.Formulario.AbreviarNomeMenorIdade;
            // Qualification is hidden only for a public notice (Edital) on a process under
            // secrecy.
            var omitirQualificacao = boExpedidor.Processo.Segredo && boExpedidor.TipoFormulario == TipoFormulario.Edital;

            // Letters and mail production get a salutation line. Every other form type gets the
            // qualified listing and the personal-documents listing.
            if (tipoFormulario == TipoFormulario.Carta || tipoFormulario == TipoFormulario.ProducaoCorreio)
            {
                string _var = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.SemQualificacaoComE, true, abreviarNomeMenorIdade, omitirQualificacao);
                // The preset key is matched without regard to case. The custom value replaces the
                // formatted names only when its RTF converts to non-empty plain text.
                if (camposPreDefinidos.Any(k => k.Key.ToLower() == "vocativo"))
                {
                    string customVar = camposPreDefinidos.First(k => k.Key.ToLower() == "vocativo").Value;
                    if (!string.IsNullOrEmpty(StringHelper.ConvertRtfToText(customVar)))
                    {
                        _var = customVar;
                    }
                }
                // An empty list gives no first part, so parteP is null and the default salutation is kept.
                var parteP = PartesDocumento.Count() > 0 ? PartesDocumento.FirstOrDefault().Parte : null;

                string vocativo = StringHelper.MakeBold("Senhor(a): ") + _var;
                if (parteP != null)
                {
                    // A missing person type counts as "F". A legal person ("J") gets a
                    // legal-representative salutation with the first part's name, and this
                    // replaces even a custom vocativo.
                    if ((parteP.Fisica_Juridica ?? "F").ToUpper() == "J")
                    {
                        vocativo = StringHelper.MakeBold("Senhor(a): ") + string.Format("Representante Legal, {0}", PartesDocumento.FirstOrDefault().NomeParte);
                    }
                }

                eItem.Vocativo = StringHelper.GerarRtf(vocativo);
                // For letters the salutation becomes the qualified text, and
                // pessoasDocumentoProcesso stays empty.
                pessoasSemQualificacao = vocativo;
            }
            else
            {
                pessoasSemQualificacao = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.ComQualificacao, true, abreviarNomeMenorIdade, omitirQualificacao);
                pessoasDocumentoProcesso = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.DocumentosPessoaisComNome, true, abreviarNomeMenorIdade, omitirQualificacao);
            }

            // An empty list skips all formatting below but is still appended at the end.
            if (PartesDocumento.Count() > 0)
            {
                // The penal-establishment text is produced only when the first part has component
                // id 0.
                if (PartesDocumento.FirstOrDefault().IDComponente == 0)
                {
                    eItem.EstabelecimentoPenal = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.EstabelecimentoPenal, false, abreviarNomeMenorIdade, omitirQualificacao);
                    DocumentoHelper.Atualiza(boExpedidor, "_estabelecimentoPenal_", eItem.EstabelecimentoPenal);
                }

                // Despite the variable name, this holds the qualified listing for other forms, or
                // the salutation for letters.
                eItem.PessoasComQualificacao = StringHelper.GerarRtf(pessoasSemQualificacao);

                // The title comes from the default value of the first form field whose variable is
                // _tituloObjeto_, and it is combined with the qualified text into one RTF value.
                if (boExpedidor.ExpedicaoCampoFormulario.Any(x => x.Variavel == "_tituloObjeto_"))
                {
                    string tituloQualificacao = boExpedidor.ExpedicaoCampoFormulario.Where(x => x.Variavel == "_tituloObjeto_").FirstOrDefault().ValorPadrao;

                    eItem.PessoasComQualificacaoE = StringHelper.GerarRtf(tituloQualificacao, pessoasSemQualificacao);
                }

                // Every style called with true here and above ends up wrapped by GerarRtf. The
                // calls with false below give the plain values written into placeholders.
                pessoasQualificadasFunajuris = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.ComQualificacaoFunajuris, true, abreviarNomeMenorIdade, omitirQualificacao);

                eItem.PessoasComQualificacaoFunajuris = StringHelper.GerarRtf(pessoasQualificadasFunajuris);
                eItem.DocumentosPessoaisComNome = StringHelper.GerarRtf(pessoasDocumentoProcesso);

                // PessoasSemQualificacao and PessoaSQ get the same style with the same arguments,
                // so both hold identical text.
                eItem.PessoasSemQualificacao = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.SemQualificacaoComE, false, abreviarNomeMenorIdade, omitirQualificacao);

                var _pessoasSemQualificacao = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.SemQualificacaoComE, false, abreviarNomeMenorIdade, omitirQualificacao);
                eItem.PessoaSQ = _pessoasSemQualificacao;

                DocumentoHelper.Atualiza(boExpedidor, "_pessoaSQ_", _pessoasSemQualificacao);

                var _pessoasComQualificacao = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.ComQualificacao, false, abreviarNomeMenorIdade, omitirQualificacao);
                eItem.PessoaCQ = _pessoasComQualificacao;

                DocumentoHelper.Atualiza(boExpedidor, "_pessoaCQ_", _pessoasComQualificacao);

                var _pessoaDOCP = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.DocumentosPessoaisComNome, false, abreviarNomeMenorIdade, omitirQualificacao);
                eItem.PessoaDOCP = _pessoaDOCP;

                DocumentoHelper.Atualiza(boExpedidor, "_pessoaDOCP_", _pessoaDOCP);

                var _pessoaDP = ParteHelper.FormatarPartes(PartesDocumento, ParteEstiloFormatacao.DadosPessoais, false, abreviarNomeMenorIdade, omitirQualificacao);

                #region detração penal

                // The detention placeholder is first set to the no-data text. The prison loop
                // below overwrites it only for a single part with at least one prison record.
                DocumentoHelper.Atualiza(boExpedidor, "_dadosDetracaoPenal_", "Sem dados registrados", false);

                #endregion detração penal
                eItem.PessoaDP = _pessoaDP;

                DocumentoHelper.Atualiza(boExpedidor, "_pessoaDP_", _pessoaDP);

                // The detailed personal placeholders are filled only when exactly one part was
                // loaded. With two or more parts they keep their earlier values.
                if (PartesDocumento.Count() == 1)
                {
                    var parte1 = PartesDocumento.FirstOrDefault().Parte;
                    if (parte1 != null)
                    {
                        // The stored filiation is used only when the mother's name is empty.
                        // Otherwise it is rebuilt as "mother e father", and when both sources are
                        // empty the not-informed text is used.
                        var filiacao = parte1.Filiacao;
                        if (!string.IsNullOrEmpty(parte1.NomeMae))
                        {
                            filiacao = parte1.NomeMae + " e " + parte1.NomePai;
                        }
                        if (string.IsNullOrEmpty(filiacao))
                        {
                            filiacao = "Filiação não informada";
                        }

                        var naturalidade = parte1.Naturalidade;
                        // The birth date goes through its string form. A parsable value such as 5
                        // March 1990 becomes "05/03/1990", and anything that fails to parse
                        // becomes "dado não informado".
                        var dNascimentoT = parte1.Data_Nascimento.ToString();
                        DateTime dataNascimento;
                        if (DateTime.TryParse(dNascimentoT, out dataNascimento))
                        {
                            dNascimentoT = dataNascimento.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            dNascimentoT = "dado não informado";
                        }

                        var sexo = parte1.Sexo;

                        var instrucao = parte1.Instrucao;
                        string gInstrucao = "Não informada";
                        if (instrucao != null)
                        {
                            gInstrucao = instrucao.GrauInstrucao;
                        }

                        // City and state are joined as "City/UF" only when both are present.
                        // Otherwise the city is written alone, even if it is empty.
                        if (!string.IsNullOrEmpty(naturalidade) && !string.IsNullOrEmpty(parte1.Uf_Naturalidade))
                        {
                            naturalidade = naturalidade + "/" + parte1.Uf_Naturalidade;
                        }

                        var apelido = parte1.Apelido;

                        string eCivilE = "";
                        if (parte1.Estado_Civil != null)
                        {
                            eCivilE = parte1.Estado_Civil.Estado_civil1;
                        }

                        // The lawyers are looked up by protocol and party code. An empty formatted
                        // result is replaced by a fixed "not informed" sentence, so the
                        // placeholder is never blank.
                        var adv = AdvogadoHelper.FormatarAdvogados(BizParte.GetAdvogadoParte(boExpedidor.Protocolo, parte1.Cod_parte), AdvogadoEstiloFormatacao.SemQualificacao, false);
                        if (string.IsNullOrEmpty(adv))
                        { adv = "Advogado inexistente/não informado"; }

                        #region documentos da parte

                        // The personal documents of this single part are formatted with the
                        // DocumentosPessoais style. The elector data below may extend them before
                        // they are written.
                        var docOutros = ParteHelper.FormatarParte(PartesDocumento.FirstOrDefault(), ParteEstiloFormatacao.DocumentosPessoais, false);

                        DocumentoHelper.Atualiza(boExpedidor, "_advogadoParteSQ_", adv);
                        DocumentoHelper.Atualiza(boExpedidor, "_filiacao_", filiacao);
                        DocumentoHelper.Atualiza(boExpedidor, "_naturalidade_", naturalidade);
                        DocumentoHelper.Atualiza(boExpedidor, "_grauInstrucao_", gInstrucao);
                        DocumentoHelper.Atualiza(boExpedidor, "_apelido_", apelido);
                        // Only "M" and "F" map to Masculino and Feminino. Any other value, null
                        // included, is written as "Transsexual".
                        DocumentoHelper.Atualiza(boExpedidor, "_sexo_", sexo == "M" ? "Masculino" : (sexo == "F" ? "Feminino" : "Transsexual"));
                        DocumentoHelper.Atualiza(boExpedidor, "_dataNascimento_", dNascimentoT.ToString());
                        DocumentoHelper.Atualiza(boExpedidor, "_estadoCivil_", eCivilE);
                        DocumentoHelper.Atualiza(boExpedidor, "_nomeParte_", PartesDocumento.FirstOrDefault().NomeParte);
                        DocumentoHelper.Atualiza(boExpedidor, "_cpfCgc_", parte1.Cpf_cgc);

                        // The address placeholders are filled only when the part has an address.
                        var endereco = parte1.Enderecos_Parte;

                        if (endereco != null)
                        {
                            DocumentoHelper.Atualiza(boExpedidor, "_enderecoParte_", endereco.Endereco);
                            DocumentoHelper.Atualiza(boExpedidor, "_cidadeParte_", endereco.Cidade);
                            DocumentoHelper.Atualiza(boExpedidor, "_ufParte_", endereco.Uf);
                            string cep = "";
                            // A null or zero CEP gives an empty string, so the placeholder is
                            // still overwritten.
                            if (endereco.Cep.GetValueOrDefault() > 0)
                            { cep = endereco.Cep.ToString(); }

                            DocumentoHelper.Atualiza(boExpedidor, "_cepParte_", cep);
                        }

                        #region Dados do Título de Eleitor
                        // Unlike the vocativo lookup, this key match is case-sensitive. The title,
                        // zone and section are read back from values already stored on the
                        // expedidor.
                        if (boExpedidor.CamposPreDefinidos.Any(x => x.Key == "_tituloEleitor_"))
                        {
                            string tituloEleitor = DocumentoHelper.GetValue(boExpedidor, "_tituloEleitor_");
                            string zonaEleitoral = DocumentoHelper.GetValue(boExpedidor, "_zonaEleitoral_");
                            string secaoEleitoral = DocumentoHelper.GetValue(boExpedidor, "_secaoEleitoral_");

                            string dadosEleitor = "";
                            // Zone and section are added only after a non-empty title. For
                            // example, title 123 with zone 5 and no section gives "Titulo
                            // Eleitoral: 123, Zona: 5".
                            if (!string.IsNullOrEmpty(tituloEleitor))
                            {
                                dadosEleitor = "Titulo Eleitoral: " + tituloEleitor;
                                if (!string.IsNullOrEmpty(zonaEleitoral))
                                {
                                    dadosEleitor += ", Zona: " + zonaEleitoral;
                                }
                                if (!string.IsNullOrEmpty(secaoEleitoral))
                                {
                                    dadosEleitor += ", Seção: " + secaoEleitoral;
                                }
                            }

                            // The separator is appended whenever the key exists, even when
                            // dadosEleitor is empty.
                            docOutros += ", " + dadosEleitor;
                        }
                        #endregion Dados do Título de Eleitor

                        DocumentoHelper.Atualiza(boExpedidor, "_pessoaDocumentos_", docOutros);

                        var prisoesParte = BizExpedicao.GetPrisoesParte(boExpedidor.Protocolo, parte1.Cod_parte);

                        if (prisoesParte.Count() > 0)
                        {
                            // The stored arrest date comes from the first record with no release
                            // date. If every record has a release, it gets the default value.
                            boExpedidor.Dataprisao = prisoesParte.Where(x => x.DataSoltura == null).Select(x => x.DataPrisao).FirstOrDefault();
                            var detracao = new StringBuilder();
                            foreach (var dp in prisoesParte)
                            {
                                // Each record ends with an RTF paragraph break, so each prison
                                // prints on its own line once the text is wrapped by GerarRtf.
                                string quebraLinha = "\\par\r\n";
                                string dataPrisao = StringHelper.ConvertDateToString(dp.DataPrisao);
                                string dataSoltura = StringHelper.ConvertDateToString(dp.DataSoltura);
                                string motivoPrisao = dp.MotivoPrisao;
                                string motivoSoltura = dp.MotivoSoltura;

                                string linha = string.Format("Data Prisão: {0} Tipo: {1}", dataPrisao, motivoPrisao);

                                // Release date and reason are added only when the release date
                                // converts to a non-empty string. A record with arrest date
                                // 01/02/2020, type "Preventiva" and no release gives "Data Prisão:
                                // 01/02/2020 Tipo: Preventiva".
                                if (!string.IsNullOrEmpty(dataSoltura))
                                {
                                    string DadosLinha = string.Format("Data soltura: {0}, Motivo: {1}", dataSoltura, motivoSoltura);

                                    linha = string.Format("{0} {1}", linha, DadosLinha);
                                }
                                detracao.AppendFormat("{0}{1}", linha, quebraLinha);
                            }
                            DocumentoHelper.Atualiza(boExpedidor, "_dadosDetracaoPenal_", StringHelper.GerarRtf(detracao.ToString()), false);
                        }

                        #endregion documentos da parte
                    }
                }
            }

            // Only reached when a lookup produced a list. The caller's list then grows by every
            // loaded part, including an empty list that adds nothing.
            partes.AddRange(PartesDocumento);
        }

        /// <summary>
        /// Ignores the incoming PartesDocumento value and returns a new list. Parts whose type is
        /// in IntArray go to the witness lookup, and all other parts go to the process-party
        /// lookup. Types 400, 300 and 1000 or more are also queried by their own lookups.
        /// </summary>
        private static List<ParteExpedicao> GetParteObjeto(List<ParteExpedicao> parte, ExpedicaoDocumento Documento, List<ParteExpedicao> PartesDocumento, IEnumerable<int> IntArray)
        {
            // Parties of the process are collapsed to one entry per CodParte, keeping the first
            // one returned.
            var inP1 = BizExpedicao.GetParteProcesso(Documento.Protocolo, parte.Where(k => !IntArray.Contains(k.IDTipoParte)).Select(k => k.CodParte).ToList(), 0)
                .GroupBy(x => x.CodParte)
                .Select(x => x.First()).ToList();

            var inP2 = BizExpedicao.GetTestemunha(Documento.Protocolo, parte.Where(k => IntArray.Contains(k.IDTipoParte)).Select(k => k.CodParte).ToList(), 0).ToList();

            #region dada a obscuridade do getTestemunha (que me parece envolver relação entre parte e processo)
            //está no primeiro array
            //deve ser depurado
            List<ParteExpedicao> depurar = new List<ParteExpedicao>();
            inP2.ForEach(x =>
            {
                // A witness result is kept only when its exact CodParte and IDTipoParte pair was
                // requested in parte. Results with any other pair are collected and removed after
                // the scan, so the list is not changed while it is being enumerated.
                if (!parte.Any(z => z.CodParte == x.CodParte && z.IDTipoParte == x.IDTipoParte))
                {
                    depurar.Add(x);
                }
            });
            depurar.ForEach(x => inP2.Remove(x));
            #endregion dada a obscuridade do getTestemunha (que me parece envolver relação entre parte e processo)

            // Duplicates are removed within each category list only. A code that appears in two
            // lists stays in the combined result twice.
            var inP3 = inP2
                .GroupBy(x => x.CodParte)
                .Select(x => x.First()).ToList();

            var inP4 = BizExpedicao.GetTerceiroParte(parte.Where(k => k.IDTipoParte == 400).Select(k => k.CodParte).ToList())
                .GroupBy(x => x.CodParte)
                .Select(x => x.First()).ToList();

            var inP5 = BizExpedicao.GetTerceiroEntidade(parte.Where(k => k.IDTipoParte == 300).Select(k => k.CodParte).ToList())
                .GroupBy(x => x.CodParte)
                .Select(x => x.First()).ToList();

            // Type codes of 1000 and above feed both lawyer lookups, the third-party one and the
            // one tied to the protocol.
            var inP9 = parte.Where(k => k.IDTipoParte >= 1000).Select(x => x.CodParte).ToList();

            var inP6 = BizExpedicao.GetTerceiroAdvogado(inP9).ToList();

            var inP7 = BizExpedicao
                .GetAdvogadoE(parte.Where(k => k.IDTipoParte >= 1000)
                    .Select(k => k.CodParte)
                    .ToList(), Documento.Protocolo)
                .GroupBy(x => x.CodParte)
                .Select(x => x.First()).ToList();
            #region dada a obscuridade de getAdvogado (que me parece envolver relação no mninimo com a parte)
            //inP7 está no array 6
            depurar = new List<ParteExpedicao>();
            inP6.ForEach(x =>
            {
                // A third-party lawyer is dropped when the same code is already in the protocol
                // lawyer list with type 1000, 1001 or 1002. This keeps one entry per lawyer across
                // the two sources.
                if (inP7.Any(z => z.CodParte == x.CodParte && new int[] { 1000, 1001, 1002 }.Contains(z.IDTipoParte)))
                {
                    depurar.Add(x);
                }
            });
            depurar.ForEach(x => inP6.Remove(x));
            #endregion dada a obscuridade de getAdvogado (que me parece envolver relação no mninimo com a parte)

            // The order of the concatenation sets the order of the result: process parties,
            // witnesses, type 400, type 300, protocol lawyers, then the remaining third-party
            // lawyers. The first element drives the salutation and the penal-establishment check
            // in GetDadosParte.
            PartesDocumento = inP1.Concat(inP3).Concat(inP4).Concat(inP5).Concat(inP7).Concat(inP6).ToList();
            return PartesDocumento;
        }
    }
}
