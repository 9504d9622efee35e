/*
 * Fills the template variables of an Expedidor, which live in its CamposPreDefinidos map from
 * variable name to text, and builds address, zone and certificate texts for expedition documents.
 * AtualizaVariaveisDocumento is the main pass: it reads parameters, the document, the process,
 * users and judges, writes defaults first and then overrides them, so later steps win over earlier
 * ones. Writes in this class go through Atualiza, reads through GetValue and removals through
 * DeleteKey, and all three match names ignoring case when they check for a key. The certificate
 * builders read the same map, so they see what the earlier passes left in it. Several methods
 * catch errors and show them as an alert titled "Atenção" instead of passing them on.
 */
using Aspose.Words;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.IO;
using System.Text;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Properties;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    public class DocumentoHelper
    {

        /// <summary>
        /// Builds the document-wide variables in a fixed order: deadlines, date, courts,
        /// complemento entries, user, judge and signature type, sequence, title, recipient,
        /// signatures and flags, then ConteudoHelper. An exception stops the pass at that step,
        /// keeps the fields already written and shows the message as an alert.
        /// </summary>
        public static void AtualizaVariaveisDocumento(Expedidor expedidor)
        {
            try
            {
                var parametros = BizPadroes.GetParametros();
                var cidade = parametros.Cidade.Capitalize() + ", ";
                // The pt-BR culture supplies the Portuguese month name whatever the machine
                // culture is, giving "<Cidade>, dd de <month> de yyyy" once joined with the city
                // below.
                var dataDocumentoAssinatura = expedidor.EDocumento.DataExpedicao.ToString("dd 'de' MMMM 'de' yyyy", CultureInfo.GetCultureInfo("pt-BR"));
                string DataDocumento = cidade + dataDocumentoAssinatura;
                var expedicaoDocumento = expedidor.EDocumento;
                var prazoCP = expedicaoDocumento.PrazoCumprimentoCP.GetValueOrDefault();
                // Deadline keys are written only for a positive deadline, so a null or zero
                // PrazoCumprimentoCP leaves them as they were. For 30 days, _prazo_ becomes "PRAZO
                // 30 DIAS" and _prazoCumprimento_ becomes "PRAZO PARA CUMPRIMENTO 30 DIAS".
                if(prazoCP > 0)
                {
                    Atualiza(expedidor, "_prazo_", string.Format("PRAZO {0} DIAS", prazoCP.ToString()));
                    Atualiza(expedidor, "_prazoEdital2_", string.Format("PRAZO {0} DIAS", prazoCP.ToString()));
                    Atualiza(expedidor, "_prazoCumprimento_", string.Format("PRAZO PARA CUMPRIMENTO {0} DIAS", prazoCP.ToString()));
                    Atualiza(expedidor, "_prazoCarta2_", string.Format("PRAZO PARA CUMPRIMENTO {0} DIAS", prazoCP.ToString()));
                }
                Atualiza(expedidor, "_dataDocumento_", DataDocumento, false);
                if (!string.IsNullOrEmpty(expedicaoDocumento.JuizoDeprecado))
                {
                    Atualiza(expedidor, "_juizoDeprecado_", expedicaoDocumento.JuizoDeprecado.ToUpper());
                }
                // A process without its own lotação falls back to the application's lotação before
                // the court name is looked up.
                string codLotacao = expedidor.Processo.Cod_lotacao;
                if (string.IsNullOrEmpty(codLotacao))
                {
                    codLotacao = ApoloApp.CodigoLotacao;
                }
                var lotacao = BizPadroes.GetLotacaoByCodigo(codLotacao);
                
                Atualiza(expedidor, "_juizoDeprecante_", lotacao.Lotacao1.ToUpper() + " - " + parametros.Cidade.ToUpper());
                string complemento = expedicaoDocumento.Complemento;
                // Default closing, which a code-33 entry below can replace.
                Atualiza(expedidor, "_saudacao_", "Atenciosamente,", false);
                string vocativo = "", saudacao = "";
                // Complemento holds entries split by '|', each with ';'-separated parts. Only
                // entries whose first part is "33" are used, and the second part picks the target:
                // 1 _nomeDestino_, 2 _tratamento_, 3 vocativo, 4 saudação. For
                // "33;3;Senhor|33;4;Cordialmente" the first entry writes _vocativo_ "Senhor" and
                // _saudacao_ "", and the second keeps "Senhor" and sets _saudacao_ to
                // "Cordialmente". An entry "33" or "33;1" with no text part throws when its parts
                // are indexed, which ends the pass through the outer catch.
                if (!string.IsNullOrEmpty(complemento))
                {
                    foreach (var field in complemento.Split('|').Select(x => x.Trim()).ToList())
                    {
                        var fields = field.Split(';').Select(x => x.Trim()).OfType<string>().ToList();
                        if (fields[0].ToString() == "33")
                        {

                            if (fields[1].ToString() == "1")
                            {
                                Atualiza(expedidor, "_nomeDestino_", fields[2].ToString(), false);
                            }
                            if (fields[1].ToString() == "2")
                            {
                                Atualiza(expedidor, "_tratamento_", fields[2].ToString(), false);
                            }
                            if (fields[1].ToString() == "3")
                            {
                                vocativo = fields[2].ToString();
                            }
                            if (fields[1].ToString() == "4")
                            {
                                saudacao = fields[2].ToString();
                            }
                            // Both keys are rewritten from the locals on every code-33 entry. Once
                            // such an entry appears, the default "Atenciosamente," is replaced, by
                            // an empty text if no code-4 entry has come yet.
                            Atualiza(expedidor, "_vocativo_", vocativo, false);
                            Atualiza(expedidor, "_saudacao_", saudacao, false);
                        }
                    }
                }
                // The user comes from the document when it names one, otherwise from the logged-in
                // application user.
                Usuario oUsuario = null;
                if (expedicaoDocumento.CodigoUsuario > 0)
                {
                    oUsuario = BizExpedicao.GetUsuario(expedicaoDocumento.CodigoUsuario).FirstOrDefault();
                }
                else
                {
                    oUsuario = BizExpedicao.GetUsuario(ApoloApp.CodigoUsuario).FirstOrDefault();
                }

                // The signing user's name is written only for a document with its own user whose
                // type is neither 10 nor 8 and whose matrícula is positive. The name comes from
                // the entity with that matrícula and goes to both _usuarioLogado_ and
                // Usuariologado.
                if (expedicaoDocumento.CodigoUsuario > 0)
                {
                    if (!new short?[] { 10, 8 }.Contains(oUsuario.Cod_Tipo_usuario))
                    {
                        long mat = 0;
                        var usr = BizApolo.GetUsuario(expedicaoDocumento.CodigoUsuario);
                        if (usr != null)
                        {
                            mat = usr.Matricula.GetValueOrDefault(0);
                            if (mat > 0)
                            {
                                var nomeUsuario = BizExpedicao.GetEntidadeByMatricula(usr.Matricula.Value)?.Nome_Entidade;
                                Atualiza(expedidor, "_usuarioLogado_", nomeUsuario, false);
                                Atualiza(expedidor, "Usuariologado", nomeUsuario, false);
                            }
                        }
                    }
                }
                // Cleared first, so _juizOrdenou_ exists only when the Mandado branch for
                // signature type 2 below writes it again.
                DeleteKey(expedidor, "_juizOrdenou_");
                // The seal's act (FormControleSelo) has no form, so it has no form type either.
                var tipoFormulario = expedidor.Formulario == null ? TipoFormulario.Personalizado : GetTipoFormulario(expedidor.Formulario.ExpedicaoTipoFormularios.IDExpedicaoTipoFormulario);
                // Defaults that the signature type 2 branch overrides.
                Atualiza(expedidor, "_tipoDeterminacao_", "Determino");
                Atualiza(expedidor, "_tipoDeterminacao2_", "Determino");
                // A signature type already in the fields takes precedence over the document's
                // IDTipoAssinatura. A null IDTipoAssinatura (the seal's act) is read as 0.
                string codigoTipoAssinatura = GetValue(expedidor, "_tipoAssinatura_");
                if (string.IsNullOrEmpty(codigoTipoAssinatura))
                {
                    codigoTipoAssinatura = expedicaoDocumento.IDTipoAssinatura.GetValueOrDefault().ToString();
                }
                // The judge keys are rewritten only when the act has a judge, the signature type
                // is not "1", and the substitution key for the process lotação and expedition date
                // yields more than one active judge with that code among them. With one active
                // judge, none, or no matching code, _nomeJuiz_ and _cargoJuiz_ keep their earlier
                // values.
                int idJuiz = expedidor.JuizAndamento.GetValueOrDefault();

                if (idJuiz > 0 && codigoTipoAssinatura != "1")
                {
                    var juizesData = BizPadroes.GetJuizesAtivos(BizPadroes.GetChaveSubstituicao(expedicaoDocumento.Processo.Cod_lotacao, expedicaoDocumento.DataExpedicao));
                    if (juizesData.Count() > 1)
                    {
                        JuizesAtivos juiz = juizesData.Where(x => x.Cod_juiz == idJuiz).FirstOrDefault();
                        if (juiz != null)
                        {
                            Atualiza(expedidor, "_nomeJuiz_", juiz.Nome_juiz);
                            Atualiza(expedidor, "_cargoJuiz_", juiz.Cargo);
                        }
                    }
                }

                // This branch reads _cargoJuiz_ and _nomeJuiz_ after the lookup above, so it uses
                // the judge just written when there was one. A missing key reads as null and is
                // formatted as an empty text.
                if (codigoTipoAssinatura == "2")
                {
                    if (tipoFormulario == TipoFormulario.Mandado)
                    {
                        string cargoJuiz = GetValue(expedidor, "_cargoJuiz_");
                        string nomeJuiz = GetValue(expedidor, "_nomeJuiz_");
                        string textoDeterminacaoJuiz = string.Format("Expedido por ordem do(a) MM. {0} {1} ", cargoJuiz, nomeJuiz);
                        Atualiza(expedidor, "_juizOrdenou_", textoDeterminacaoJuiz, false);
                    }
                    Atualiza(expedidor, "_tipoDeterminacao_", "Solicito");
                    // The @_nomeJuiz_ and @_cargoJuiz_ markers are stored literally in this value.
                    Atualiza(expedidor, "_tipoDeterminacao2_", "Por determinação do(a) MM.(a), Dr.(a) @_nomeJuiz_, @_cargoJuiz_, requisito");
                }

                // "S/N" stays unless the document carries a NumeroOficio.
                Atualiza(expedidor, "SequenciaDoc", "S/N", false);
                if (!string.IsNullOrEmpty(expedidor.EDocumento.NumeroOficio))
                {
                    Atualiza(expedidor, "SequenciaDoc", expedidor.EDocumento.NumeroOficio, false);
                }
                // The computed title is only a default; a saved document's own non-empty
                // TituloObjeto content below replaces it.
                var tituloObjeto = GetTituloObjeto(expedidor);
                Atualiza(expedidor, "TituloObjeto", tituloObjeto, false);
                // Only a saved document, with an ID above zero, has stored content items to read
                // the recipient and title from.
                if (expedicaoDocumento.IDExpedicaoDocumento > 0)
                {
                    var itens = expedidor.EDocumento.ExpedicaoConteudoDocumentos;
                    string destinatario = itens.Where(x => x.ExpedicaoCampoFormulario.Variavel == "Destinatario").Select(x => x.Conteudo).FirstOrDefault();
                    // A recipient that still starts with "{Variaveis}" is skipped, so
                    // _destinatario_ keeps its earlier value. Otherwise the stored RTF content
                    // passes through TransformaConteudoRtf first.
                    if (!string.IsNullOrEmpty(destinatario) && !destinatario.StartsWith("{Variaveis}"))
                    {
                        destinatario = StringHelper.TransformaConteudoRtf(destinatario);
                        Atualiza(expedidor, "_destinatario_", destinatario, false);
                    }
                    string tituloObjetoString = itens.Where(x => x.ExpedicaoCampoFormulario.Variavel == "TituloObjeto").Select(x => x.Conteudo).FirstOrDefault();
                    if (!string.IsNullOrEmpty(tituloObjetoString))
                    {
                        Atualiza(expedidor, "TituloObjeto", tituloObjetoString, false);
                    }
                }
                string assinaturaJuiz = "";
                assinaturaJuiz = AssinaturaHelper.GetAssinaturaDocumento(expedidor);
                // Both signature keys get the same left-aligned signature block.
                Atualiza(expedidor, "_assinatura_", AsposeHelper.GerarRtfAlinhado(assinaturaJuiz, "L"), false);
                Atualiza(expedidor, "_assinatura2_", AsposeHelper.GerarRtfAlinhado(assinaturaJuiz, "L"), false);
                // int.Parse throws when the signature code in the fields is not numeric. The outer
                // catch then shows that error as an alert.
                if (int.Parse(codigoTipoAssinatura) > 2)
                {
                    AssinaturaHelper.SetAssinaturas(expedidor);
                }
                // These flags are written only for a saved document.
                if (expedicaoDocumento.IDExpedicaoDocumento > 0)
                {
                    // A flag the document does not carry (the seal's act) reads as "Não".
                    string pode172cpc = expedicaoDocumento.PodeCumprirForaExpediente.GetValueOrDefault() ? "Sim" : "Não";
                    string atoUrgente = expedicaoDocumento.AtoUrgente.GetValueOrDefault() ? "Sim" : "Não";
                    string reuPreso = expedicaoDocumento.Processo.Reu_preso ? "Sim" : "Não";
                    Atualiza(expedidor, "172cpc", pode172cpc, false);
                    Atualiza(expedidor, "urgente", atoUrgente, false);

                }
                // Runs last, after every key above has its final value for this pass.
                ConteudoHelper.AtualizarVariaveisConteudo(expedidor);
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Returns the non-empty default of the form field _tituloObjeto_ when there is one. Any
        /// exception while reading it, such as a null field list, is swallowed and the fixed text
        /// is used. The fixed text is the "intimada(s)" wording, or the "citadas(s)" wording when
        /// the document's form belongs to group 2.
        /// </summary>
        internal static string GetTituloObjeto(Expedidor expedidor)
        {
                            try
                { 
                        if (expedidor.ExpedicaoCampoFormulario.Any(x => x.Variavel == "_tituloObjeto_"))
                        {
                            string valorPadrao = expedidor.ExpedicaoCampoFormulario.Where(x => x.Variavel == "_tituloObjeto_").FirstOrDefault().ValorPadrao;
                            if (!string.IsNullOrEmpty(valorPadrao))
                            {
                                return valorPadrao;
                            }
                        }
                }
            
            catch (Exception)
            {
            }

            var ret = "Pessoa(s) a ser(em) intimada(s)";
            var formulario = expedidor.EDocumento.ExpedicaoFormulario;
            if (formulario != null && formulario.IDGrupoFormulario == 2)
            {
                ret = "Pessoa(s) a ser(em) citadas(s)";
            }
            return ret;
        }

        /// <summary>
        /// Atualiza campo de pesquisa para todos os bisões que utilizam o BOExpedidor
        /// </summary>
        /// <param name="boExpedidor">expedidor</param>
        /// <param name="key">field</param>
        /// <param name="valor">valor</param>
        /// <param name="deleteSeVazio">se vazio exclui</param>
        public static void Atualiza(Expedidor boExpedidor, string key, string valor, bool deleteSeVazio)
        {
            var dictField = boExpedidor.CamposPreDefinidos;
            // The existence check ignores case. Add runs only when no key matches that way, so it
            // never meets a key of the exact same spelling.
            if (dictField.Any(x => x.Key.ToLower() == key.ToLower()))
            {
                dictField[key] = valor;
            }
            else
            {
                dictField.Add(key, valor);
            }
            // With deleteSeVazio true, a null or empty value removes the key right after it is
            // written, so the variable is gone rather than empty. With false, the empty text stays
            // in the map.
            if (string.IsNullOrEmpty(valor) & deleteSeVazio)
            {
                DeleteKey(boExpedidor, key);
            }
        }

        /// <summary>
        /// Same set-or-add as the four-argument overload, but an empty value is always kept.
        /// </summary>
        public static void Atualiza(Expedidor boExpedidor, string key, string valor)
        {
            var dictField = boExpedidor.CamposPreDefinidos;
            if (dictField.Any(x => x.Key.ToLower() == key.ToLower()))
            {
                dictField[key] = valor;
            }
            else
            {
                dictField.Add(key, valor);
            }
        }

        /// <summary>
        /// Set-or-add on the map the Expedidor holds, so callers see the change as with the other
        /// overloads; this overload never removes the key.
        /// </summary>
        internal static void Atualiza(ref Expedidor bOExpedidor, string key, string valor, bool deleteSeVazio)
        {
            var dictField = bOExpedidor.CamposPreDefinidos;
            if (dictField.Any(x => x.Key.ToLower() == key.ToLower()))
            {
                dictField[key] = valor;
            }
            else
            {
                dictField.Add(key, valor);
            }
        }

        /// <summary>
        /// Returns the value of the first key equal to key ignoring case, or null when none
        /// matches. The judge text above depends on that null becoming an empty text when
        /// formatted.
        /// </summary>
        public static string GetValue(Expedidor boExpedidor, string key)
        {

            string retVal = null;
            var dictField = boExpedidor.CamposPreDefinidos;
            if (dictField.Any(x => x.Key.ToLower() == key.ToLower()))
            {
                retVal = dictField.First(x => x.Key.ToLower() == key.ToLower()).Value;
            }

            return retVal;
        }

        /// <summary>
        /// Nothing happens when no key matches ignoring case.
        /// </summary>
        public static void DeleteKey(Expedidor boExpedidor, string key)
        {
            var dictField = boExpedidor.CamposPreDefinidos;
            if (dictField.Any(x => x.Key.ToLower() == key.ToLower()))
            {
                dictField.Remove(key);
            }
        }

        /// <summary>
        /// Maps a form type code to its TipoFormulario. For example, 8 gives Carta, 17 gives Edital
        /// and 20 gives CartaPrecatoria, while 99 and any unlisted code give Mandado.
        /// </summary>
        static public TipoFormulario GetTipoFormulario(int tipo)
        {
            try
            {
                switch (tipo)
                {
                    case 13:
                        return TipoFormulario.Oficio;
                    case 01:
                    case 02:
                    case 03:
                    case 04:
                    case 12:
                    case 14:
                        return TipoFormulario.Mandado;
                    case 15:
                        return TipoFormulario.Termo;
                    case 07:
                    case 08:
                    case 09:
                        return TipoFormulario.Carta;
                    case 25:
                        return TipoFormulario.ProducaoCorreio;
                    case 50:
                        return TipoFormulario.TermoMutirao;
                    case 20:
                        return TipoFormulario.CartaPrecatoria;
                    case 16:
                    case 17:
                    case 18:
                        return TipoFormulario.Edital;
                    case 11:
                        return TipoFormulario.AlvaraSoltura;
                    case 21:
                        return TipoFormulario.GuiaExecucao;
                    case 99:
                        return TipoFormulario.Mandado;
                    default:
                        return TipoFormulario.Mandado;
                }
            }
            catch
            {
                return TipoFormulario.Mandado;
            }
        }
        /// <summary>
        /// Maps a diligence code to its printed text: 0, 1 and 2 give "JUSTIÇA GRATUITA", 5 gives
        /// "FORNECERÁ MEIOS" and 6 gives "DILIGÊNCIA DO JUÍZO". Any other code, 3 and 4 included,
        /// gives an empty text.
        /// </summary>
        public static string GetTipoDiligencia(int tipo)
        {
            string retVal = "";
            switch (tipo)
            {
                case 0:
                case 1:
                case 2:
                    retVal = "JUSTIÇA GRATUITA";
                    break;
                case 5:
                    retVal = "FORNECERÁ MEIOS";
                    break;
                case 6:
                    retVal = "DILIGÊNCIA DO JUÍZO";
                    break;
                default:
                    retVal = "";
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Only the item's first mandado is checked, and with no mandado the result is empty. A
        /// zone description is looked up only for a positive IDZona when the application separates
        /// zones, and a plantão mandado gives "PLANTAO" even when a zone description was found.
        /// </summary>
        public static string GetDescricaoZona(ExpedicaoDocumentoItem item)
        {
            var retVal = "";
            Mandado mandado = item.Mandados.FirstOrDefault();
            if (mandado == null) { return ""; }
            var isPlantao = mandado.Plantao.GetValueOrDefault(false);
            var zona = item.IDZona.GetValueOrDefault();
            if (zona > 0 && ApoloApp.SepararZona)
            {
                
                retVal = BizExpedicao.GetDescricaoZona(zona);
            }
            if (isPlantao)
                retVal = "PLANTAO";
            return retVal;
        }

        /// <summary>
        /// Reads the global ApoloApp.bOExpedidor, not a parameter, and takes the default of its
        /// field named _camposword_ (ignoring case), split on '|': "a|b|c" gives three names.
        /// Without such a field the default is null and Split throws.
        /// </summary>
        internal static string[] GetCamposFormulario()
        {
            return ApoloApp.bOExpedidor.ExpedicaoCampoFormulario.Where(x => x.Variavel.ToLower() == "_camposword_").Select(x => x.ValorPadrao).FirstOrDefault().Split('|').ToArray();
        }

        /// <summary>
        /// The address lookup runs outside the try, so its errors reach the caller. A missing
        /// address record makes the first property read throw inside the try, which shows an alert
        /// and returns an empty text.
        /// </summary>
        internal static string GetEnderecoFormatado(int idEndereco)
        {
            var sbEndereco = new StringBuilder();
            var enderecoOrigem = BizPadroes.GetEnderecoByID(idEndereco).FirstOrDefault();
            try
            {
                if (!string.IsNullOrEmpty(enderecoOrigem.Endereco))
                {
                    sbEndereco.AppendFormat("{0}", enderecoOrigem.Endereco.Capitalize());
                }
                if (!string.IsNullOrEmpty(enderecoOrigem.Bairro))
                {
                    sbEndereco.AppendFormat(", Bairro: {0}", enderecoOrigem.Bairro.Capitalize());
                }
                // UF is appended only after a city, as "Cidade: X-UF", so an address without a
                // city drops its UF. CEP is printed as its raw number here, unlike in
                // GetEnderecoComarca.
                if (!string.IsNullOrEmpty(enderecoOrigem.Cidade))
                {
                    sbEndereco.AppendFormat(", Cidade: {0}", enderecoOrigem.Cidade.Capitalize());
                    if (!string.IsNullOrEmpty(enderecoOrigem.Uf))
                    {
                        sbEndereco.AppendFormat("-{0}", enderecoOrigem.Uf.ToUpper());
                    }
                }

                if (enderecoOrigem.Cep > 0)
                {
                    sbEndereco.AppendFormat(", CEP: {0}", enderecoOrigem.Cep.ToString());
                }
                if (!string.IsNullOrEmpty(enderecoOrigem.Complemento))
                {
                    sbEndereco.AppendFormat(", Complemento: {0}", enderecoOrigem.Complemento);
                }
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }

            return sbEndereco.ToString();
        }

        /// <summary>
        /// Copies one item's prepared texts into the map. With deleteSeVazio false, an item's empty
        /// or null value replaces the key's previous value instead of removing the key or keeping
        /// the old text.
        /// </summary>
        internal static void AjustaDadosItem(Expedidor boExpedidor, ExpedicaoItem2 item)
        {

            Atualiza(boExpedidor, "_reuPreso_", item.ReuPreso, false);
            Atualiza(boExpedidor, "_tipoDiligencia_", item.TipoDiligencia, false);
            Atualiza(boExpedidor, "_zona_", item.DescricaoZona, false);
            Atualiza(boExpedidor, "_pessoasObjeto_", item.PessoasComQualificacao, false);
            Atualiza(boExpedidor, "_pessoasObjetoFunajuris_", item.PessoasComQualificacaoFunajuris, false);
            Atualiza(boExpedidor, "_pessoasObjetoE_", item.PessoasComQualificacaoE, false);
            Atualiza(boExpedidor, "_enderecoDiverso_", item.EnderecoDiverso, false);
            Atualiza(boExpedidor, "tipo_parte", item.TipoParte, false);
            Atualiza(boExpedidor, "_certidao_", item.Certidao, false);
            Atualiza(boExpedidor, "_certidaoSelo_", item.CertidaoSelo, false);
            Atualiza(boExpedidor, "_pessoasObjetoSQ_", item.PessoasSemQualificacao, false);
            Atualiza(boExpedidor, "_estabelecimento_", item.EstabelecimentoPenal, false);
            Atualiza(boExpedidor, "horaC", item.HoraCerta, false);
            Atualiza(boExpedidor, "_numeroMandado_", item.NumeroMandado.ToString(), false);
            // The vocativo written from the complemento stays unless the item has its own.
            if (!string.IsNullOrEmpty(item.Vocativo))
            {
                Atualiza(boExpedidor, "_vocativo_", item.Vocativo, false);
            }

        }

        /// <summary>
        /// Builds the court address as one comma-separated line from the parameters. Each part is
        /// added only when present, the UF only after a city, and the second phone only after the
        /// first.
        /// </summary>
        public static string GetEnderecoComarca(Parametros parametros)
        {
            var sbEndereco = new StringBuilder();
            try
            {
                if (!string.IsNullOrEmpty(parametros.Endereco))
                {
                    sbEndereco.AppendFormat("{0}", parametros.Endereco.Capitalize());
                }
                if (!string.IsNullOrEmpty(parametros.Bairro))
                {
                    sbEndereco.AppendFormat(", Bairro: {0}", parametros.Bairro.Capitalize());
                }

                if (!string.IsNullOrEmpty(parametros.Cidade))
                {
                    sbEndereco.AppendFormat(", Cidade: {0}", parametros.Cidade.Capitalize());
                    if (!string.IsNullOrEmpty(parametros.Uf))
                    {
                        sbEndereco.AppendFormat("-{0}", parametros.Uf.ToUpper());
                    }
                }

                if (parametros.Cep > 0)
                {
                    // The custom format groups eight digits and pads shorter numbers: 12345678
                    // gives "12.345-678" and 1234567 gives "01.234-567".
                    var cep = string.Format(@"{0:00\.000\-000}", parametros.Cep);
                    sbEndereco.AppendFormat(", CEP: {0}", cep);
                }
                if (!string.IsNullOrEmpty(parametros.Telefone1))
                {
                    sbEndereco.AppendFormat(", Telefone(s): {0}", parametros.Telefone1);
                    if (!string.IsNullOrEmpty(parametros.Telefone2))
                    {
                        sbEndereco.AppendFormat(", {0}", parametros.Telefone2);
                    }
                }
                if (!string.IsNullOrEmpty(parametros.Complemento))
                {
                    sbEndereco.AppendFormat(", Complemento: {0}", parametros.Complemento);
                }
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
            return sbEndereco.ToString();
        }

        /// <summary>
        /// Uses the same parts and rules as GetEnderecoComarca, but Bairro, Cidade, phones and
        /// Complemento each begin a new line with "\n", while the CEP stays on the city line after
        /// a comma.
        /// </summary>
        public static string GetEnderecoComarcaE(Parametros parametros)
        {

            var sbEndereco = new StringBuilder();
            try
            {
                if (!string.IsNullOrEmpty(parametros.Endereco))
                {
                    sbEndereco.AppendFormat("{0}", parametros.Endereco.Capitalize());
                }
                if (!string.IsNullOrEmpty(parametros.Bairro))
                {
                    sbEndereco.AppendFormat("\nBairro: {0}", parametros.Bairro.Capitalize());
                }

                if (!string.IsNullOrEmpty(parametros.Cidade))
                {
                    sbEndereco.AppendFormat("\nCidade: {0}", parametros.Cidade.Capitalize());
                    if (!string.IsNullOrEmpty(parametros.Uf))
                    {
                        sbEndereco.AppendFormat("-{0}", parametros.Uf.ToUpper());
                    }
                }

                if (parametros.Cep > 0)
                {
                    var cep = string.Format(@"{0:00\.000\-000}", parametros.Cep);
                    sbEndereco.AppendFormat(", CEP: {0}", cep);
                }

                if (!string.IsNullOrEmpty(parametros.Telefone1))
                {
                    sbEndereco.AppendFormat("\nTelefone(s): {0}", parametros.Telefone1);
                    if (!string.IsNullOrEmpty(parametros.Telefone2))
                    {
                        sbEndereco.AppendFormat(", {0}", parametros.Telefone2);
                    }
                }
                if (!string.IsNullOrEmpty(parametros.Complemento))
                {
                    sbEndereco.AppendFormat("\nComplemento: {0}", parametros.Complemento);
                }
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
            return sbEndereco.ToString();
        }
        /// <summary>
        /// Loads the parameters and delegates. A failure while loading shows an alert and returns
        /// the text of the empty builder.
        /// </summary>
        public static string GetEnderecoComarcaE()
        {
            var sbEndereco = new StringBuilder();
            try
            {
                return GetEnderecoComarcaE(BizPadroes.GetParametros());
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
            return sbEndereco.ToString();

        }

        internal static void AtualizaConteudoDocumento(Expedidor expedidor)
        {
            foreach (var campos in expedidor.EDocumento.ExpedicaoConteudoDocumentos)
            {
                string valorPadrao = "";
                var campoFormulario = expedidor.ExpedicaoCampoFormulario.Where(x => x.IDExpedicaoCampoFormulario == campos.IDExpedicaoCampoFormulario).FirstOrDefault();
                if (campoFormulario != null)
                {
                    valorPadrao = campoFormulario.ValorPadrao;
                }
                var conteudo = campos.Conteudo;
                if (valorPadrao != null && valorPadrao.Contains("@_"))
                {
                    conteudo = valorPadrao;
                }

                Atualiza(expedidor, campos.ExpedicaoCampoFormulario.Variavel, conteudo);
            }
        }

        internal static MemoryStream GerarCertidao(string NomeJuiz, string CargoJuiz, String NomeGestor, bool gerarCertidao, SeloDigitalAto Selo)
        {
            string strCertidao = (Properties.Resources.Certidao);
            if (Selo != null)
            {
                strCertidao = Properties.Resources.CertidaoComSelo;
                var ato = Selo.ValorAto > 0;
                var numeroSelo = Selo.NumeroSeloDigital;
                var tipoAto = Selo.TipoAto;
                strCertidao = StringHelper.ReplaceInRtf(strCertidao, "@numeroSelo", numeroSelo);
                strCertidao = StringHelper.ReplaceInRtf(strCertidao, "@tipoAto", tipoAto);
            }

            strCertidao = StringHelper.ReplaceInRtf(strCertidao, "@NomeJuiz", NomeJuiz);
            strCertidao = StringHelper.ReplaceInRtf(strCertidao, "@_cargoJuiz_", CargoJuiz);
            strCertidao = StringHelper.ReplaceInRtf(strCertidao, "@_nomeGestor_", NomeGestor);

            Aspose.Words.Document docCertidao = new Aspose.Words.Document(new MemoryStream(Properties.Resources.CertidaoWord));
            AsposeHelper.Replace(docCertidao, "@_certidao_", strCertidao);
            MemoryStream ms = new MemoryStream();
            docCertidao.Save(ms, Aspose.Words.SaveFormat.Rtf);
            return ms;
        }

        /// <summary>
        /// The template choice is layered. It starts with the simple text, switches to the
        /// seal-indicating text when the form has a SeloDigitalAto above zero, and switches to the
        /// seal text whenever a seal exists for idItem, which wins over both.
        /// </summary>
        internal static string GerarCertidao(Expedidor expedidor, int idItem)
        {
            string CertidaoPadrao = Properties.Resources.CertidaoSimples;
            if (ExpedicaoHelper.GetFormulario(expedidor).SeloDigitalAto.GetValueOrDefault() > 0)
                CertidaoPadrao = Properties.Resources.CertidaoIndicaSelo;

            ExpedicaoDocumento expedicao = expedidor.EDocumento;
            if (expedicao.IDExpedicaoDocumento > 0)
            {

                // For a saved document signed with type 1, the signer's judge name and cargo are
                // written into the map before the replacement below, overriding earlier judge
                // values.
                if (expedicao.IDTipoAssinatura.GetValueOrDefault() == 1)
                {
                    var juizes = BizPadroes.GetJuizByCodigo(expedicao.CodUsuarioAssinou.GetValueOrDefault()).FirstOrDefault();
                    if (juizes != null)
                    {
                        Atualiza(expedidor, "_nomeJuiz_", juizes.Nome_juiz);
                        Atualiza(expedidor, "_cargoJuiz_", juizes.Cargo);
                    }
                }
            }

            SeloDigitalAto Selo = BizSeloDigital.GetSelo(idItem);
            if (Selo != null)
            {
                CertidaoPadrao = Properties.Resources.CertidaoComSelo;
                var numeroSelo = Selo.NumeroSeloDigital;
                var tipoAto = Selo.TipoAto;
                CertidaoPadrao = StringHelper.ReplaceInRtf(CertidaoPadrao, "@numeroSelo", numeroSelo);
                CertidaoPadrao = StringHelper.ReplaceInRtf(CertidaoPadrao, "@tipoAto", tipoAto);
            }

            // Markers in the chosen text are filled from the whole CamposPreDefinidos map,
            // including the judge keys just written.
            return StringHelper.ReplaceFields(CertidaoPadrao, expedidor.CamposPreDefinidos);
        }

    }
}
