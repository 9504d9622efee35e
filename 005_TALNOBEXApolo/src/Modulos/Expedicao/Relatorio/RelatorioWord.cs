/*
 * Builds a combined Word document for an expedition: each item's template is filled with field
 * values, and the per-item documents are joined one after another into a single result.
 * GerarDocumento first applies the automation forms' default values to the expedition's content
 * entries and decides for each item whether to generate it. It then calls GerarDocumentoItem for
 * each item kept. State is shared through the static docRetorno, which collects the pages, and
 * through ApoloApp.bOExpedidor, which supplies the complementary fields. The finished document can
 * then be exported as Word bytes, as PDF with optional stamping, or as plain text.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Aspose.BarCode;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Lib;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;
using TALNOBEX.Apolo.Properties;
using ExpedicaoHelper = TALNOBEX.Apolo.Modulos.Expedicao.Helper.ExpedicaoHelper;
using AsposeHelper = TALNOBEX.Apolo.Modulos.Expedicao.Helper.AsposeHelper;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Relatorio
{
    public class RelatorioWord
    {
        /// <summary>
        /// The combined document that GerarDocumento produces; it stays null if no item was
        /// generated or generation failed.
        /// </summary>
        public Document Documento { get; set; }
        /// <summary>
        /// DocumentosPDF reads this list by position alongside listaDocRetorno, so both must hold
        /// their entries in the same order and count.
        /// </summary>
        public List<Document> ListaDocumentos { get; set; }
        public KeyValueList<string, Document> listaDocRetorno = new KeyValueList<string, Document>();
        /// <summary>
        /// The expedition data source that every step reads and updates; GerarDocumento changes its
        /// Formulario and its field values while it runs.
        /// </summary>
        private Expedidor boExpedidor;
        internal Document matrizCorreio;
        private static int seq = 1;


        /// <summary>
        /// Stores the position and size values, then generates at once. Errors are shown in an
        /// alert rather than rethrown, so the caller always gets an instance, with Documento
        /// possibly null.
        /// </summary>
        public RelatorioWord(int idExpedicao, int left, int top, int widt, int heig)
        {
            try
            {
                this.boExpedidor = new Expedidor(idExpedicao);
                listaDocRetorno = new KeyValueList<string, Document>();
                ListaDocumentos = new List<Document>();
                this.left = left;
                this.top = top;
                this.widt = widt;
                this.heig = heig;
                GerarDocumento();
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }
        /// <summary>
        /// Same as the five-argument constructor but leaves top, left, widt and heig at 0.
        /// </summary>
        public RelatorioWord(int idExpedicao)
        {

            try
            {
                this.boExpedidor = new Expedidor(idExpedicao);
                listaDocRetorno = new KeyValueList<string, Document>();
                ListaDocumentos = new List<Document>();
                GerarDocumento();

            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }

        }
        /// <summary>
        /// Uses an already loaded expedition instead of loading one by id; ListaDocumentos is not
        /// assigned here.
        /// </summary>
        public RelatorioWord(Expedidor expedidor)
        {
            try
            {

                this.boExpedidor = expedidor;
                GerarDocumento();

            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }

        }

        internal void GerarDocumento()
        {

            EntitySet<ExpedicaoConteudoDocumento> conteudoExpedicao;
            try
            {
                // Called first, before any Aspose document is created in this pass.
                LicenseHelper.setLic();
                // Resets the shared accumulator so this run's items are not appended to a previous
                // run's result.
                docRetorno = null;

                conteudoExpedicao = boExpedidor.EDocumento.ExpedicaoConteudoDocumentos;

                // When the expedition is printed to Word or has id 0, the content entries come
                // from ExpedicaoHelper.AjustarConteudoDocumento instead of the stored document's
                // collection.
                if (boExpedidor.ImprimirWord || boExpedidor.IDExpedicao == 0)
                {
                    conteudoExpedicao = ExpedicaoHelper.AjustarConteudoDocumento(boExpedidor);
                }

                var formAut = boExpedidor.FormulariosAutomacao;
                var formClone = boExpedidor.FormularioClone;
                foreach (var item in boExpedidor.ExpedicaoItems)
                {


                    // An item gets the automation pass only when FormularioClone holds an entry
                    // with its IDExpedicaoItem as key and a value of at least 2.
                    var gerarIndividual = formClone.Where(x => x.Key == item.IDExpedicaoItem).Where(x => x.Value >= 2).Count() > 0;
                    // Starts true for each item; only a ">0" check or a failure in that check can
                    // turn it off. When several fields carry ">0", the last one checked decides.
                    bool gerar = true;
                    if (gerarIndividual)
                    {
                        formAut.ForEach(formulario =>
                        {
                            // Each automation form becomes the current Formulario in turn, so
                            // after the loop the last one remains set, and GerarDocumentoItem
                            // reads its tipo formulario.
                            boExpedidor.Formulario = formulario;
                            var campos = boExpedidor.Formulario.ExpedicaoCampoFormularios;

                            formulario.ExpedicaoCampoFormularios.ToList()
                                .ForEach(form =>
                                {
                                    if (!string.IsNullOrEmpty(form.ValorPadrao))
                                    {

                                        // Splits a default such as "[Automacao]@_valor_;>0": the
                                        // marker and every "@" are removed, giving "_valor_;>0",
                                        // then padrao becomes "_valor_" and valsExtra becomes
                                        // ">0". Without a ";" the whole text stays in padrao and
                                        // valsExtra is empty.
                                        var padrao = form.ValorPadrao.Replace("[Automacao]", "").Replace("@", "");
                                        var vals = padrao.Split(';').ToList();
                                        var valsExtra = "";
                                        if (vals.Count() > 1)
                                        {
                                            padrao = vals[0];
                                            valsExtra = vals[1];
                                        }



                                        // Joins the content entries to this form's fields on
                                        // IDExpedicaoCampoFormulario and takes the entry whose
                                        // field variable equals padrao, or null if there is none.
                                        var conteudo = conteudoExpedicao.Join(campos, ec => ec.IDExpedicaoCampoFormulario, ecc => ecc.IDExpedicaoCampoFormulario, (ec, ecc) => new { ec, ecc })
                                                                    .Where(a => a.ecc.Variavel == padrao)
                                                                    .Select(a => a.ec)
                                                                    .FirstOrDefault();

                                        // verifica campos que não permitem vazio
                                        try
                                        {
                                            if (valsExtra == ">0")
                                            {
                                                float valVerifica = 0.0f;
                                                // Only the first three characters are parsed. For
                                                // example, "150,00" reads as 150 and "5" as 5. A
                                                // null conteudo throws, and the catch then marks the
                                                // item as not generated.
                                                if (!float.TryParse(conteudo.Conteudo.Substring(0, Math.Min(3, conteudo.Conteudo.Length)), out valVerifica))
                                                    gerar = false;


                                                // If TryParse failed, valVerifica is still 0, so
                                                // this line also yields false. "0,5" parses its
                                                // first three characters as 0 in a comma-decimal
                                                // culture, or as 5 in a dot-decimal one; either way
                                                // the sign check decides.
                                                gerar = valVerifica > 0;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            gerar = false;
                                        }

                                        // vai assumir o valor automação se houver esse campo, senão vai assumir o valor de form normal.

                                        if (form.Variavel == "TituloDocumento")
                                        {
                                            DocumentoHelper.Atualiza(boExpedidor, "_tituloDocumento_", form.ValorPadrao.ToUpper(), false);
                                        }
                                        if (form.Variavel == "_lbTipoCobranca_")
                                        {
                                            DocumentoHelper.Atualiza(boExpedidor, "_lbTipoCobranca_", form.ValorPadrao.ToUpper(), false);
                                            // Writes the uppercased default into the matching
                                            // content entry. If no entry matches, FirstOrDefault
                                            // returns null, and the exception reaches the catch in
                                            // GerarDocumento, which stops the remaining items.
                                            conteudoExpedicao.Join(campos, ec => ec.IDExpedicaoCampoFormulario, ecc => ecc.IDExpedicaoCampoFormulario, (ec, ecc) => new { ec, ecc })
                                                                        .Where(a => a.ecc.Variavel == form.Variavel)
                                                                        .Select(a => a.ec)
                                                                        .FirstOrDefault().Conteudo = form.ValorPadrao.ToUpper();
                                        }

                                        if (conteudo != null)
                                        {
                                            // Defaults without the "[Automacao]" marker are
                                            // literal values and overwrite the content. Automation
                                            // defaults leave the content as it is and only drive
                                            // the copying below.
                                            if (!form.ValorPadrao.Contains("[Automacao]"))
                                                conteudo.Conteudo = padrao;

                                            // Copies four suffixed variants from the source
                                            // variable to this form's variable. With form.Variavel
                                            // "_nome_" and padrao "_autor_", the value of
                                            // "_autorSE_" is written to "_nomeSE_", then E_, EF_,
                                            // and finally "_autor_" into "_nome_". Every
                                            // underscore inside the names is stripped before the
                                            // suffix is added.
                                            new List<string>() { "SE_", "E_", "EF_", "_" }.ForEach(pr =>
                                            {

                                                var vfrom = "_" + form.Variavel.Replace("_", "") + pr;
                                                var vpadrao = "_" + padrao.Replace("_", "") + pr;
                                                var valorpadrao = DocumentoHelper.GetValue(boExpedidor, vpadrao);
                                                DocumentoHelper.Atualiza(boExpedidor, vfrom, valorpadrao);
                                            });

                                        }
                                    }
                                });
                            // Publishes the updated expedition; GerarDocumentoItem reads
                            // CamposPreDefinidos from this global. Items without the automation
                            // pass see whatever value was set before.
                            ApoloApp.bOExpedidor = boExpedidor;
                        });
                    }

                    if (gerar)
                        GerarDocumentoItem(item, conteudoExpedicao);
                }
                // Assigned even after a partial run, so Documento holds whichever items were
                // appended before any error.
                this.Documento = docRetorno;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }

        }

        /// <summary>
        /// Fills one item's template and appends it to docRetorno. The passes run in a fixed order:
        /// content entries, body text, complementary fields, empty-allowed placeholders, then
        /// variable defaults. Any uncaught error in a pass shows an alert, and the item is not
        /// appended.
        /// </summary>
        private void GerarDocumentoItem(ExpedicaoItem2 item, EntitySet<ExpedicaoConteudoDocumento> conteudoExpedicao)
        {
            try
            {
                Dictionary<string, string> camposComplementares = ApoloApp.bOExpedidor.CamposPreDefinidos;
                // Loads the item's data into the expedition before the template is built, so the
                // template reflects this item.
                DocumentoHelper.AjustaDadosItem(boExpedidor, item);
                TipoFormulario dadosDocumentoVo = DocumentoHelper.GetTipoFormulario(boExpedidor.Formulario.ExpedicaoTipoFormularios.IDExpedicaoTipoFormulario);


                // Sets the codes used by the template: the document protocol and this item's
                // NumeroMandado.
                boExpedidor.rCodigo = boExpedidor.EDocumento.Protocolo;
                boExpedidor.lCodigo = item.NumeroMandado;

                Document doc = null;

                doc = new Document(DocumentoBuilderHelper.ConstruirDocumento(boExpedidor));

                //campos que substituem na mesma página
                foreach (var conteudo in conteudoExpedicao)
                {
                    var variavel = conteudo.ExpedicaoCampoFormulario;

                    if (variavel == null)
                        variavel = boExpedidor.ExpedicaoCampoFormulario.Where(x => x.IDExpedicaoCampoFormulario == conteudo.IDExpedicaoCampoFormulario)
                                                                        .FirstOrDefault();

                    // Fields flagged to print as a line are skipped here, as are contents starting
                    // with "{Variaveis}". If no field is found by id either, variavel is null and
                    // the outer catch drops the whole item.
                    if (!(variavel.ImprimirLinha ?? false))
                    {
                        if (!conteudo.Conteudo.StartsWith("{Variaveis}"))
                        {
                            // Placeholders in the template are the field variable prefixed with
                            // "@", for example "@_comarca_".
                            string variavelToReplace = "@" + variavel.Variavel;
                            try
                            {

                                string pula = "\r\n";
                                string pulaConvert = "";

                                var valor = conteudo.Conteudo;
                                if (valor.Contains(pula))
                                {
                                    // Multi-line values become RTF paragraphs: "A\r\nB" becomes
                                    // "A\\par\r\nB", which is then wrapped by
                                    // StringHelper.GerarRtf.
                                    valor = valor.Replace(pula, "\\par\r\n");
                                    valor = StringHelper.GerarRtf(valor);
                                }
                                else
                                {
                                    // Single-line values have any stray "\n" or "\r" removed.
                                    valor = valor.Replace("\r\n", pulaConvert).Replace("\n", pulaConvert).Replace("\r", pulaConvert);
                                }
                                // An empty value is not written, so the "@" placeholder stays in
                                // the document unless a later pass replaces it.
                                if (string.IsNullOrEmpty(valor))
                                    continue;
                                AsposeHelper.Replace(doc, variavelToReplace, valor);

                            }
                            catch (Exception ex)
                            {
                                WindowHelper.Alert(ex.Message, "Atenção");
                            }
                        }
                    }

                }

                // The body text bytes are decoded with Encoding.Default, which is the system ANSI
                // code page on .NET Framework.
                var corpoTexto = Encoding.Default.GetString(AsposeHelper.CriaCorpoTexto(boExpedidor).ToArray());

                // The body is inserted before the complementary, empty-allowed and default passes
                // run over the document, so those passes also run over the inserted body text.
                AsposeHelper.Replace(doc, "@_conteudoDoc_", corpoTexto);

                foreach (KeyValuePair<string, string> varComp in camposComplementares)
                {
                    if (!string.IsNullOrEmpty(varComp.Key))
                    {
                        string variavelToRep = "@" + varComp.Key;
                        try
                        {
                            // Null values are skipped and leave their placeholder in place; empty
                            // keys are skipped above.
                            if (varComp.Value == null)
                                continue;

                            string pula = "\r\n";
                            var valor = "" + varComp.Value;
                            if (valor.Contains(pula))
                            {
                                valor = valor.Replace(pula, "\\par\r\n");
                                valor = StringHelper.GerarRtf(valor);
                            }

                            // Values that reference other fields with "@" are resolved against the
                            // same dictionary by StringHelper.ReplaceFields. That result, computed
                            // from the original value, replaces any RTF conversion done above.
                            if (varComp.Value.Contains("@"))
                            {
                                valor = StringHelper.ReplaceFields(varComp.Value, camposComplementares);
                            }
                            AsposeHelper.Replace(doc, variavelToRep, valor);

                        }
                        catch (Exception ex)
                        {
                            WindowHelper.Alert(ex.Message, "Atenção");
                        }

                    }
                }
                // These entries are used as the search text as they stand, with no "@" added, and
                // are cleared to empty text.
                foreach (var vartemp in boExpedidor.AceitaVazio)
                {
                    AsposeHelper.Replace(doc, vartemp, "");
                }

                // Runs last, so each key is replaced by its default only where the earlier passes
                // left it in the document.
                foreach (var vartemp in boExpedidor.ValorPadraoVariavel)
                {
                    AsposeHelper.Replace(doc, vartemp.Key, vartemp.Value);
                }
                using (MemoryStream docarq = new MemoryStream())
                {
                    // Saving to Doc format in memory gives the first item a standalone copy to
                    // load as docRetorno.
                    doc.Save(docarq, SaveFormat.Doc);

                    // The first generated item starts the accumulator; each later item is appended
                    // with its own formatting kept. With three items, the result is item 1, then
                    // item 2, then item 3.
                    if (docRetorno is null)
                    {
                        docRetorno = new Document(docarq);
                    }
                    else
                    {
                        docRetorno.AppendDocument(doc, ImportFormatMode.KeepSourceFormatting);
                    }
                }


            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Position and size values; only the five-argument constructor sets them.
        /// </summary>
        int m_top;
        public int top
        {
            get { return m_top; }
            set { m_top = value; }
        }

        int m_left;
        public int left
        {
            get { return m_left; }
            set { m_left = value; }
        }

        int m_heig;
        public int heig
        {
            get { return m_heig; }
            set { m_heig = value; }
        }

        int m_widt;
        public int widt
        {
            get { return m_widt; }
            set { m_widt = value; }
        }

        private MemoryStream GerarDocumentoCorreio(MemoryStream arquivo, ExpedicaoItem2 item)
        {
            var stream = new MemoryStream(Resources.matrizAR);
            matrizCorreio = new Document(stream);
            if (item.Etiqueta != null)
            {
                var ecep = item.Etiqueta;
                var valor = $@"{ecep.CEP_PARTE:00\.000\-000}";
                AsposeHelper.Replace(matrizCorreio, "@_cep_", valor);

                var ccl = ecep.conteudo;
                AsposeHelper.Replace(matrizCorreio, "@_conteudoAR_", ccl);

                var enderecoForum = DocumentoHelper.GetValue(boExpedidor, "_enderecoForum_");
                AsposeHelper.Replace(matrizCorreio, "@_enderecoForum_", enderecoForum);

                var endereco = ecep.ENDERECO_PARTE;
                AsposeHelper.Replace(matrizCorreio, "@_endereco1_", endereco);
                var endereco2 = ecep.BAIRRO_PARTE + "";
                AsposeHelper.Replace(matrizCorreio, "@_endereco2_", endereco2);

                var endereco3 = ecep.CIDADE_PARTE.Capitalize() + "-" + ecep.CIDADE_PARTE;
                AsposeHelper.Replace(matrizCorreio, "@_endereco3_", endereco3);


                var barCod = ecep.NR_CORREIO;
                AsposeHelper.Replace(matrizCorreio, "@_barcode_", "AR992126021ZZ");

                BarCodeBuilder builder = new BarCodeBuilder();
                builder.CodeText = "AR992126021ZZ";
                builder.SymbologyType = Symbology.Code93Standard;
                builder.BarHeight = 15F;
                builder.CodeLocation = CodeLocation.None;
                MemoryStream ms = new MemoryStream();
                builder.SaveAsEmf(ms);
                DocumentBuilder bld = new DocumentBuilder(matrizCorreio);
                bld.InsertImage(ms, RelativeHorizontalPosition.Margin, 15.0, RelativeVerticalPosition.Margin, 112.0, 180.0, 50.0, Aspose.Words.Drawing.WrapType.None);
            }
            var docarq = new MemoryStream();
            matrizCorreio.Save(docarq, SaveFormat.Doc);
            return docarq;
        }
        private void PreparaCabecalho(Expedidor boExpedidor, Document doc, string[] removeSeVazio)
        {
            var camposComplementares = boExpedidor.CamposPreDefinidos;
            List<int> toRemove = new List<int>();
            Table tab = doc.FirstSection.Body.Tables[0];

            for (int i = 0; i < tab.Rows.Count; i++)
            {
                for (int j = 0; j < tab.Rows[i].Cells.Count; j++)
                {
                    var conteudo = tab.Rows[i].Cells[j].GetText();
                    var fdVar = removeSeVazio.Where(x => conteudo.Contains(x)).FirstOrDefault();
                    if (!string.IsNullOrEmpty(fdVar))
                    {
                        if (string.IsNullOrEmpty(DocumentoHelper.GetValue(boExpedidor, fdVar)))
                        {
                            toRemove.Add(i);
                            break;
                        }
                    }

                }
            }

            toRemove.Reverse();
            toRemove.ForEach(col => { tab.Rows[col].Remove(); });


        }
        /// <summary>
        /// Pairs each key in listaDocRetorno with the ListaDocumentos entry at the same index and
        /// saves that document as PDF bytes. ListaDocumentos must therefore have at least as many
        /// entries as listaDocRetorno.
        /// </summary>
        public KeyValueList<string, byte[]> DocumentosPDF()
        {
            KeyValueList<string, byte[]> arqRetorno = new KeyValueList<string, byte[]>();
            int cont = 0;
            foreach (KeyValuePair<string, Document> kVdoc in listaDocRetorno)
            {

                MemoryStream docarq = new MemoryStream();
                ListaDocumentos[cont].Save(docarq, SaveFormat.Pdf);

                arqRetorno.Add(new KeyValuePair<string, byte[]>(kVdoc.Key, docarq.ToArray()));
                cont++;
            }
            return arqRetorno;
        }

        /// <summary>
        /// Returns Documento as Word bytes. If saving to memory fails, it writes the file to a path
        /// under c:\temp, shows that path, and returns whatever the stream holds. If that save
        /// fails as well, for example when Documento is null, it alerts and returns null.
        /// </summary>
        public byte[] DocumentoWord()
        {
            using (MemoryStream retorno = new MemoryStream())
            {
                try
                {
                    try
                    {
                        this.Documento.Save(retorno, SaveFormat.Doc);
                    }
                    catch (Exception)
                    {
                        var t = @"c:\temp\" + Guid.NewGuid().ToString() + ".doc";
                        this.Documento.Save(t, SaveFormat.Doc);
                        WindowHelper.Alert(t, "Atenção");
                    }
                    return retorno.ToArray();
                }
                catch (Exception ex)
                {
                    WindowHelper.Alert("Doc PDF " + ex.Message, "Atenção");
                }
            }
            return null;
        }
        /// <summary>
        /// Plain PDF export: the side stamp is added, but the signature stamp is not attempted.
        /// </summary>
        public byte[] DocumentoPdf()
        {
            return DocumentoPdf(false);
        }
        /// <summary>
        /// Exports Documento as PDF, then always adds the chancela on the right side. The signature
        /// stamp is added only when tryChancela is true, the form's SeloDigitalAto is 1000 and
        /// ChaveCumprimento is above 0. Any failure alerts and returns null.
        /// </summary>
        public byte[] DocumentoPdf(bool tryChancela)
        {

            using (MemoryStream retorno = new MemoryStream())
            {
                try
                {
                    try
                    {
                        this.Documento.Save(retorno, SaveFormat.Pdf);
                    }
                    catch (Exception)
                    {
                        var t = @"c:\temp\" + Guid.NewGuid().ToString() + ".pdf";
                        this.Documento.Save(t, SaveFormat.Pdf);
                        WindowHelper.Alert(t, "Atenção");
                    }
                    var saida = retorno.ToArray();

                    //CÓDIGO PARA INSERIR CHANCELA NA LATERAL DO DOCUMENTO
                    saida = BizSeloDigital.InserirChancelAto(saida, EnumPosicaoChancela.Direita);

                    // A missing ChaveCumprimento counts as 0, which turns the signature stamp off.
                    var andamento = boExpedidor.EDocumento.ChaveCumprimento ?? 0;
                    if (boExpedidor.Formulario.SeloDigitalAto == 1000 && andamento > 0 && tryChancela)
                    {
                        var andamentoObj = BizAndamento.GetAndamentoByChave(andamento);
                        var docExp = boExpedidor.EDocumento;
                        var codTipoAssinatura = docExp.IDTipoAssinatura ?? 0;
                        var codUsuario = docExp.CodUsuarioAssinou ?? 0;

                        var nomeSetCargo = "";
                        var complemento = "";
                        // The first returned entry fills the name and role, and the second the
                        // complement. Missing entries stay empty, so a single entry gives text
                        // ending in ", ".
                        var assinantes = AssinaturaHelper.GetAssinaturaDocumento(codTipoAssinatura, codUsuario, docExp.Complemento);
                        if (assinantes.Count() > 0)
                        {
                            nomeSetCargo = assinantes[0];
                        }
                        if (assinantes.Count() > 1)
                        {
                            complemento = assinantes[1];
                        }

                        string texto = $"Documento assinado eletronicamente por: {nomeSetCargo}, {complemento}";
                        var uid = BizApolo.getAutenticidadeDocumento(andamento);
                        // Strips braces and the text "guid" from the authenticity value so that
                        // new Guid can parse it.
                        var uidstr = uid.ToString().Replace("}", "").Replace("{", "").Replace("guid", "");
                        saida = ChancelaHelper.ChancelarDocumento(saida.ToArray(), texto, new Guid(uidstr));
                    }

                    try
                    {
                        docRetorno.Save($@"c:\temp\docword.doc", SaveFormat.Doc);
                    }
                    catch (Exception)
                    {
                    }
                    return saida;
                }
                catch (Exception ex)
                {
                    WindowHelper.Alert("Doc PDF " + ex.Message, "Atenção");
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the text version directly from the expedition data through RelatorioWordHelper,
        /// independent of Documento.
        /// </summary>
        public string DocumentoTxt()
        {
            return RelatorioWordHelper.GetDocumentoTexto(boExpedidor);
        }
        /// <summary>
        /// Static, so every instance shares it. GerarDocumento resets it at the start and copies it
        /// to Documento at the end, so one generation must finish before another begins.
        /// </summary>
        static Document docRetorno = null;

    }

}
