/*
 * Numbers and builds postal letters for the items of one expedition whose label is in production,
 * and records the last label number used in an ordering XML file. Every constructor ends by
 * calling GerarDocumento. For each item, GerarDocumento picks the next label number from the
 * remaining-number list, the XML's last used number or the configured first number, stores the
 * resulting label, and calls GerarDocumentoItem. GerarDocumentoItem fills the item's Word
 * template, builds the AR sheet with two barcodes, writes one PDF per item and sums problem bits
 * into a code. A zero code advances the XML counter; any other code clears the item's label so the
 * number is reused. The combined document ends up in Documento, and the per-item entries come from
 * GetListaArquivosDestaExpedicao_CorreiosXML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Aspose.Words;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Properties;
using Aspose.Words.Drawing;
using System.Drawing;
using Aspose.BarCode;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Text.RegularExpressions;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Relatorio
{
    public class RelatorioWordCorreios
    {
        /// <summary>
        /// Assigned at the end of GerarDocumento from the shared docRetorno, so it stays null when
        /// no item is in production.
        /// </summary>
        public Document Documento { get; set; }
        public List<Document> ListaDocumentos { get; set; }

        private Expedidor boExpedidor;
        public KeyValueList<string, Document> listaDocRetorno = new KeyValueList<string, Document>();
        /// <summary>
        /// Maps each written PDF path to the document saved there, one pair per item that produced
        /// a content document.
        /// </summary>
        KeyValueList<string, Document> listaDocumentosSeparados = new KeyValueList<string, Document>();

        /// <summary>
        /// Holds the AR template loaded by the latest GerarDocumentoCorreio call and is overwritten
        /// on every call.
        /// </summary>
        internal Document matrizCorreio;
        /// <summary>
        /// These instance flags stay true once any item sets them, while GerarDocumentoItem uses
        /// local copies to decide each item's own code.
        /// </summary>
        private bool _textoConteudoUltrapassou1Pagina = false;
        private bool _textoArUltrapassou1Pagina = false;
        private bool _houveProblemaAoGerarAR_CartaDoItem = false;
        private bool _houveProblemaAoGerarCONTEUDO_CartaDoItem = false;
        public bool TextoConteudoUltrapassou1Pagina { get { return _textoConteudoUltrapassou1Pagina; } }
        public bool TextoArUltrapassou1Pagina { get { return _textoArUltrapassou1Pagina; } }
        public bool HouveProblemaAoGerarAR_CartaDoItem { get { return _houveProblemaAoGerarAR_CartaDoItem; } }
        public bool HouveProblemaAoGerarCONTEUDO_CartaDoItem { get { return _houveProblemaAoGerarCONTEUDO_CartaDoItem; } }

        /// <summary>
        /// Gets one entry per generated item, failures included; failed entries carry an empty
        /// NR_CORREIO and so are not counted when the next label number is chosen.
        /// </summary>
        List<Ordenacao_ArquivoCorreiosXML> ListaArquivosCorreiosXML = new List<Ordenacao_ArquivoCorreiosXML>();
        /// <summary>
        /// Position of the second barcode on the AR sheet; it stays an empty rectangle unless the
        /// first constructor sets it.
        /// </summary>
        System.Drawing.Rectangle _posicaoCodigoBarra2 = new Rectangle();
        private int _codigoComarca = 0;
        private string _diretorioArquivosOrdenar;

        string nomeSomenteArquivo = "";
        string nomeArquivo = "";

        private int _numeroPrimeiraEtiquetaCuiabaAmbiental = 0;
        private string _moduloEtiquetaCompleta = "";
        private int _proximoNumeroEtiqueta = 0;
        private string _path;
        /// <summary>
        /// Indexed by the number of letters already generated; when null, numbering falls back to
        /// the XML or the first number.
        /// </summary>
        private int[] _etiquetasRemanescentesdeVG = null;

        public RelatorioWordCorreios(int idExpedicao, Rectangle posicaoCodigoBarra1, Rectangle posicaoCodigoBarra2, int codigoComarca, string diretorioArquivosOrdenar, int numeroPrimeiraEtiquetaCuiabaAmbiental, int[] etiquetasRemanescentesdeVG, string path)
        {
            _posicaoCodigoBarra2 = posicaoCodigoBarra2;
            _numeroPrimeiraEtiquetaCuiabaAmbiental = numeroPrimeiraEtiquetaCuiabaAmbiental;
            _path = path;
            _etiquetasRemanescentesdeVG = etiquetasRemanescentesdeVG;
            boExpedidor = new Expedidor(idExpedicao);
            listaDocRetorno = new KeyValueList<string, Document>();
            ListaDocumentos = new List<Document>();
            this.left = posicaoCodigoBarra1.Left;
            this.top = posicaoCodigoBarra1.Top;
            this.widt = posicaoCodigoBarra1.Width;
            this.heig = posicaoCodigoBarra1.Height;
            _codigoComarca = codigoComarca;
            _diretorioArquivosOrdenar = diretorioArquivosOrdenar;
            // Generation runs inside the constructor, so every field above must be set before this
            // call.
            this.GerarDocumento();
        }

        /// <summary>
        /// Leaves the path, the remaining numbers and the barcode positions at their defaults, so
        /// both barcodes get zero position and size.
        /// </summary>
        public RelatorioWordCorreios(int idExpedicao)
        {
            boExpedidor = new Expedidor(idExpedicao);
            listaDocRetorno = new KeyValueList<string, Document>();
            ListaDocumentos = new List<Document>();
            this.GerarDocumento();
        }

        /// <summary>
        /// This constructor leaves ListaDocumentos unset, and _path and the remaining numbers null,
        /// so items in production are numbered without remaining numbers or the XML.
        /// </summary>
        public RelatorioWordCorreios(Expedidor expedidor)
        {
            // The given Expedidor is used as passed, and generation starts at once.
            boExpedidor = expedidor;
            this.GerarDocumento();
        }

        /// <summary>
        /// Returns -1 when the file is absent; File.Exists returns false for a null path, so runs
        /// without a path also get -1.
        /// </summary>
        private int PegarNumeroUltimaEtiquetaUtilizadaXML(string path)
        {
            if (File.Exists(path))
            {
                return XMLCorreios.DeserializeOrdenacao(path).NumeroUltimaEtiquetaUtilizada;
            }

            return -1;
        }

        static int seq = 1;
        /// <summary>
        /// This static field is shared by every instance, and GerarDocumento resets it, so each run
        /// starts a new combined document.
        /// </summary>
        static Aspose.Words.Document docRetorno = null;
        internal void GerarDocumento()
        {
            // The Aspose license is applied before any document is built.
            LicenseHelper.setLic();
            docRetorno = null;
            var conteudoExpedicao = boExpedidor.EDocumento.ExpedicaoConteudoDocumentos;

            foreach (var item in boExpedidor.ExpedicaoItems)
            {
                // Items in any other status get no number, no document and no XML entry.
                if (item.Etiqueta.Status == (int)EtiquetaStatus.EmProducao)
                {
                    // This is the fallback when neither remaining numbers nor an XML counter
                    // applies; with the single-argument constructors it is 0.
                    _proximoNumeroEtiqueta = _numeroPrimeiraEtiquetaCuiabaAmbiental;
                    var pegarNumeroUltimaEtiquetaUtilizadaXML = this.PegarNumeroUltimaEtiquetaUtilizadaXML(_path);
                    // Example: the XML lists 5 files and this run has numbered 2 letters, with a
                    // third that failed; the count is 7, because the failed entry has an empty
                    // NR_CORREIO.
                    var qtdeCartasGeradas = this.GetQtdeCartasGeradas(_path) + ListaArquivosCorreiosXML.Count(x => !string.IsNullOrEmpty(x.NR_CORREIO));
                    // Numbers left over from the other sequence are used first, one per letter
                    // already recorded in the XML or numbered earlier in this run, so the list
                    // index equals the count of generated letters. Example: with 3 remaining
                    // numbers and 1 letter recorded, index 1 is used.
                    if (_etiquetasRemanescentesdeVG != null && qtdeCartasGeradas < _etiquetasRemanescentesdeVG.Count())
                    {
                        _proximoNumeroEtiqueta = _etiquetasRemanescentesdeVG[qtdeCartasGeradas];
                    }
                    else if (pegarNumeroUltimaEtiquetaUtilizadaXML > 0) //se nao tem remanescente de numeracao, o proximo numero eh a ultima etiqueta gerada +1 
                    {
                        _proximoNumeroEtiqueta = pegarNumeroUltimaEtiquetaUtilizadaXML + 1;
                    }

                    // The label is stored in the database before the document is built;
                    // GerarDocumentoItem resets it to null if the item ends with a nonzero code.
                    _moduloEtiquetaCompleta = CorreioHelper.ObterModuloCorreio(_proximoNumeroEtiqueta, true);
                    BizApolo.CorreiosUpdateModuloEtiqueta(item.IDExpedicaoItem, _moduloEtiquetaCompleta);
                    item.NumeroCorreio = _moduloEtiquetaCompleta;
                    item.Etiqueta.NR_CORREIO = _moduloEtiquetaCompleta;
                    GerarDocumentoItem(item, conteudoExpedicao);

                }
            }
            // Documento takes the accumulated document once all items are done.
            Documento = docRetorno;
        }

        /// <summary>
        /// Builds one item's letter from the user RTF, adds the AR and content sheets for the
        /// Correios form type, writes the PDF, computes the problem code, and appends the result to
        /// docRetorno.
        /// </summary>
        private void GerarDocumentoItem(ExpedicaoItem2 item, EntitySet<ExpedicaoConteudoDocumento> conteudoExpedicao)
        {
            // Campos preenchidos na tela de Dados
            Dictionary<string, string> camposPreDefinidos = boExpedidor.CamposPreDefinidos;
            bool conteudoUltrapassouItem = false;
            bool arUltrapassouItem = false;
            bool problemaConteudoItem = false;

            // The item data is adjusted and the form type resolved before the protocol and warrant
            // number are copied into rCodigo and lCodigo.
            DocumentoHelper.AjustaDadosItem(boExpedidor, item);

            DocumentoHelper.GetTipoFormulario(boExpedidor.Formulario.ExpedicaoTipoFormularios.IDExpedicaoTipoFormulario);
            boExpedidor.rCodigo = boExpedidor.EDocumento.Protocolo; // "N.11111/2010"; 
            boExpedidor.lCodigo = item.NumeroMandado; // "1600151020108110001";
            Document documentoItem = null;

            // Preenche variáveis do arquivo RTF
            {
                //Documento criado a partir do arquivo rtf criado pelo usuario com variaveis fixas.
                documentoItem = new Document(DocumentoBuilderHelper.ConstruirDocumento(boExpedidor));
                documentoItem.Sections[0].PageSetup.RightMargin = 68; //pois o cep nao ficou na mesma posicao do documento original.

                //Preenchimento das variaveis criadas pelo usuario no RTF (nome, numero, sexo...).
                foreach (var conteudoDoc in conteudoExpedicao)
                {
                    // Only fields whose ImprimirLinha is not true are replaced here, and content
                    // starting with "{Variaveis}" is skipped.
                    if (conteudoDoc.ExpedicaoCampoFormulario.ImprimirLinha != true) //Filtra os dados em exclusivos de CuiabaMT
                    {
                        if (!conteudoDoc.Conteudo.StartsWith("{Variaveis}")) //Se nao for varlista
                        {
                            var variavel = "@" + conteudoDoc.ExpedicaoCampoFormulario.Variavel;

                            try
                            {
                                string novambuffer = "\r\n";
                                string empty = "";

                                String conteudo = conteudoDoc.Conteudo;

                                // Multi-line content has its line breaks made RTF paragraphs and
                                // is wrapped by GerarRtf; single-line content has every CR and LF
                                // stripped before it replaces the variable.
                                if (conteudo.Contains(novambuffer))
                                {
                                    conteudo = conteudo.Replace(novambuffer, "\\par\r\n");
                                    conteudo = StringHelper.GerarRtf(conteudo);
                                }
                                else
                                {
                                    conteudo = conteudo.Replace(novambuffer, empty).Replace("\n", empty).Replace("\r", empty);
                                }

                                AsposeHelper.Replace(documentoItem, variavel, conteudo);
                            }
                            catch (Exception erro)
                            {
                                // The error is only shown to the user; the variable stays
                                // unreplaced and the item's problem code is not affected.
                                WindowHelper.Alert(erro.Message, "Atenção");
                                continue;
                            }
                        }
                    }
                }
            }

            // Preenche e move o corpo do documento para o local correto 
            string strCorpoTexto = Encoding.Default.GetString(AsposeHelper.CriaCorpoTexto(boExpedidor).ToArray());
            AsposeHelper.Replace(documentoItem, "@_conteudoDoc_", strCorpoTexto);

            //Preenche os campos pre definidos da parte _camposflutuantes_ como nome ano nascimento de CuiabaMT.
            foreach (var keyValue in camposPreDefinidos)
            {
                if (!string.IsNullOrEmpty(keyValue.Key))
                {
                    var variavel = "@" + keyValue.Key;
                    try
                    {
                        // Empty keys and null values are skipped, which leaves their @ markers in
                        // the document.
                        if (keyValue.Value == null)
                            continue;

                        string novambuffer = "\r\n";
                        String value = keyValue.Value;

                        if (value.Contains(novambuffer))
                        {
                            value = value.Replace(novambuffer, "\\par\r\n");
                            value = StringHelper.GerarRtf(value);
                        }
                        if(keyValue.Value.Contains("@"))
                            value = StringHelper.ReplaceFields(keyValue.Value, camposPreDefinidos);

                        AsposeHelper.Replace(documentoItem, variavel, value);
                    }
                    catch (Exception)
                    {
                        // Any failure while filling a predefined field gives this item bit 8, so
                        // its label number is released below.
                        _houveProblemaAoGerarCONTEUDO_CartaDoItem = problemaConteudoItem = true;
                    }
                }
            }


            if (boExpedidor.EDocumento.ExpedicaoFormulario.IncluirCertidao == true)// true == EhCuiabaMTComCertidao
            {
                // Substitui as variáveis do juiz e escrivão

                string juiz = DocumentoHelper.GetValue(boExpedidor, "NomeJuiz");
                string topicoJuiz = DocumentoHelper.GetValue(boExpedidor, "CargoJuiz");
                string Escrivao = DocumentoHelper.GetValue(boExpedidor, "Escrivao");

            }

            // Fim da montagem do documento

            // Documento criado apenas para Certidao, AR ou Conteudo
            MemoryStream mDocumento = new MemoryStream();
            MemoryStream mDocumentoAr = null;
            MemoryStream mDocumentoConteudo = null;

            // The item document is serialized before the switch, because GerarDocumentoCorreio
            // receives this stream.
            documentoItem.Save(mDocumento, SaveFormat.Doc);

            //Caso o item gere mais de uma pagina.
            if (documentoItem.PageCount > 1)
            {
                _textoConteudoUltrapassou1Pagina = conteudoUltrapassouItem = true;
            }
            TipoFormulario tipoFormulario = boExpedidor.TipoFormulario;
            
            Document retorno = new Document();

            switch (tipoFormulario)
            {
                case TipoFormulario.Ambiental:
                    break;

                case TipoFormulario.ProducaoCorreio:
                    int qtdePaginasGeradas;
                    // Both calls load the same AR template for the same item; qtdePaginasGeradas
                    // keeps the page count of the second call. Both return null when the item has
                    // no NR_CORREIO.
                    mDocumentoAr = GerarDocumentoCorreio(mDocumento, item, out qtdePaginasGeradas); //Gera documento ar
                    mDocumentoConteudo = GerarDocumentoCorreio(mDocumento, item, out qtdePaginasGeradas); //Gera documento matriz, com dados do conteudo
                    if (qtdePaginasGeradas > 1)
                    {
                        _textoArUltrapassou1Pagina = arUltrapassouItem = true;
                    }
                    break;

                default:
                    break;
            }

            // These fields are reused across items and are cleared here, so an item that writes no
            // PDF gets empty names and skips the page check.
            nomeSomenteArquivo = "";
            nomeArquivo = "";

            //Impede que sejam gerados Arquivos vazios caso o comarca do doc nao tenha tag de envio.
            if (mDocumentoConteudo != null)
            {
                retorno = new Document(mDocumentoConteudo);
                retorno.AppendDocument(documentoItem, ImportFormatMode.KeepSourceFormatting);

                // Example: CEP 78005123, document 10, item 55 and comarca 3 give
                // CEP_78005123__IDExpedicao_10_IDExpedicaoDocumentoItem_55_Comarca_3.pdf.
                nomeSomenteArquivo = string.Format("CEP_{2}__IDExpedicao_{3}_IDExpedicaoDocumentoItem_{1}_Comarca_{0}.pdf", _codigoComarca,
                                                                                                                 item.Etiqueta.IDExpedicaoDocumentoItem,
                                                                                                                 item.Etiqueta.CEP_PARTE,
                                                                                                                 item.Etiqueta.ExpedicaoDocumentoItem.ExpedicaoDocumento.IDExpedicaoDocumento);

                // The directory is joined without a separator, so it must already end with one.
                nomeArquivo = string.Format("{0}{1}", _diretorioArquivosOrdenar, nomeSomenteArquivo);

                listaDocumentosSeparados.Add(new KeyValuePair<string, Document>(nomeArquivo, retorno));
                MemoryStream stream = new MemoryStream();
                retorno.Save(stream, SaveFormat.Pdf);
                byte[] output = stream.ToArray();
                System.IO.File.WriteAllBytes(nomeArquivo, output);
            }
            // The codes are bit flags: 1 means the AR ran past one page, 2 the content ran past
            // one page, 4 a problem generating the AR, and 8 a problem filling the content. The
            // leading zeros do not change the decimal values.
            int CodigoCerto = 0000;
            int CodigoAvisoReceb = arUltrapassouItem ? 0001 : 0000;
            int CodigoArquivoConteudo = conteudoUltrapassouItem ? 0002 : 0000;
            // This bit comes from the instance-wide flag, not from a per-item local.
            int CodigoProblemaAoGerarAR = HouveProblemaAoGerarAR_CartaDoItem ? 0004 : 0000;
            int CodigoAproblemaAoGerarConteudoDoArquivo = problemaConteudoItem ? 0008 : 0000;

            // The written PDF is checked only when neither sheet has already overflowed; a correct
            // file has exactly 2 pages, the AR page and one letter page. If the file cannot be
            // read, bit 4 is set instead.
            if (CodigoAvisoReceb == 0 && CodigoArquivoConteudo == 0 && !string.IsNullOrEmpty(nomeArquivo))
            {
                try
                {
                    if (GetNumberOfPdfPages(nomeArquivo) != 2)
                    {
                        CodigoArquivoConteudo = 2;
                    }
                }
                catch
                {
                    CodigoProblemaAoGerarAR = 4;
                }
            }

            // Example: an AR overflow plus a field failure gives 1 | 8 = 9, and only 0 counts as
            // correct.
            int sumaCodigoProblemaAoGerarArquivo = CodigoCerto |
                                                   CodigoAvisoReceb |
                                                   CodigoArquivoConteudo |
                                                   CodigoProblemaAoGerarAR |
                                                   CodigoAproblemaAoGerarConteudoDoArquivo;
            var nr_correio = item.Etiqueta.NR_CORREIO ?? "";

            if (sumaCodigoProblemaAoGerarArquivo == CodigoCerto)
            {
                // Only a correct item advances the XML counter, so the next item can reuse a
                // failed item's number.
                AtualizarUltimaEtiquetaXML(_proximoNumeroEtiqueta, _moduloEtiquetaCompleta, _path);
            }
            else
            {
                // On failure the stored label is cleared, and the XML entry below gets an empty
                // NR_CORREIO.
                BizApolo.CorreiosUpdateModuloEtiqueta(item.IDExpedicaoItem, null);
                nr_correio = "";
            }

            ListaArquivosCorreiosXML.Add(new Ordenacao_ArquivoCorreiosXML()
            {
                SomaBinario_CodigoProblemaAoGerarArquivo = sumaCodigoProblemaAoGerarArquivo,
                NR_CORREIO = nr_correio,
                cep = item.Etiqueta.CEP_PARTE.ToString() ?? "",
                IDExpedicaoDocumento = item.Etiqueta.ExpedicaoDocumentoItem.IDExpedicaoDocumento.ToString() ?? "",
                IDExpedicaoDocumentoItem = item.Etiqueta.IDExpedicaoDocumentoItem.ToString() ?? "",
                NomeSomenteArquivo = nomeSomenteArquivo,
                NomeDiretorioEArquivo = nomeArquivo,
            });

            // The first item starts docRetorno from its AR sheet followed by the letter, or from
            // the letter alone. Later items append their AR, if present, and then their letter,
            // whatever their problem code.
            if (docRetorno == null)
            {
                if (mDocumentoAr != null)
                {
                    docRetorno = new Document(mDocumentoAr);
                    docRetorno.AppendDocument(documentoItem, ImportFormatMode.KeepSourceFormatting);
                    return;
                }

                docRetorno = new Document(mDocumento);
                return;
            }

            if (mDocumentoAr != null)
            {
                docRetorno.AppendDocument(new Document(mDocumentoAr), ImportFormatMode.KeepSourceFormatting);
            }

            docRetorno.AppendDocument(documentoItem, ImportFormatMode.KeepSourceFormatting);
        }
        /// <summary>
        /// Position and size of the first barcode, copied from posicaoCodigoBarra1 by the first
        /// constructor.
        /// </summary>
        public int top { get; set; }
        public int left { get; set; }
        public int heig { get; set; }
        public int widt { get; set; }
        /// <summary>
        /// Stores only the last label number and its module. An existing file keeps its
        /// ListaArquivos, and a new file starts with an empty list.
        /// </summary>
        private void AtualizarUltimaEtiquetaXML(int NovoNumeroEtiqueta, string NovoModuloEtiqueta, string path)
        {
            // Without a path (the single-argument constructors) there is no XML to update.
            if (path == null)
                return;
            string xmlString = "";
            if (!File.Exists(path))
            {
                xmlString = XMLCorreios.SerializeObject(new Ordenacao_ListaArquivosSeparadosCorreiosXML()
                {
                    ListaArquivos = new List<Ordenacao_ArquivoCorreiosXML>(),
                    NumeroUltimaEtiquetaUtilizada = NovoNumeroEtiqueta,
                    ModuloUltimaEtiquetaUtilizada = NovoModuloEtiqueta
                });
                // File.Create followed by Close creates or truncates the file, so the writer
                // replaces the whole content.
                System.IO.File.Create(path).Close();
                StreamWriter writer = new StreamWriter(path);
                writer.Write(xmlString);
                writer.Close();
                return;
            }

            var OrdenacaoXML = XMLCorreios.DeserializeOrdenacao(path);

            OrdenacaoXML.NumeroUltimaEtiquetaUtilizada = NovoNumeroEtiqueta;
            OrdenacaoXML.ModuloUltimaEtiquetaUtilizada = NovoModuloEtiqueta;
            xmlString = XMLCorreios.SerializeObject(OrdenacaoXML);

            System.IO.File.Create(path).Close();
            StreamWriter w = new StreamWriter(path);
            w.Write(xmlString);
            w.Close();
        }

        /// <summary>
        /// If the file is absent, the path is null or reading fails, the count is 0.
        /// </summary>
        private int GetQtdeCartasGeradas(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    return XMLCorreios.DeserializeOrdenacao(path).ListaArquivos.Count;
                }
            }
            catch
            {
            }
            return 0;
        }

        public List<Ordenacao_ArquivoCorreiosXML> GetListaArquivosDestaExpedicao_CorreiosXML()
        { 
            return ListaArquivosCorreiosXML;
        }

        /// <summary>
        /// Counts pages by scanning the raw PDF text as a string, without a PDF parser.
        /// </summary>
        private int GetNumberOfPdfPages(string fileName)
        {
            using (var s = new StreamReader(File.OpenRead(fileName)))
            {
                // "/Type /Page" must be followed by any character other than "s", so the "/Type
                // /Pages" tree nodes are not counted.
                var regex = new Regex("/Type\\s*/Page[^s]");
                return regex.Matches(s.ReadToEnd()).Count;
            }
        }

        /// <summary>
        /// Fills a fresh copy of the embedded AR template with the recipient's address, the forum
        /// address and the label, and draws the label as a Code 93 barcode at two positions. It
        /// returns the sheet as a Doc stream and outputs its page count.
        /// </summary>
        private MemoryStream GerarDocumentoCorreio(MemoryStream arquivo, ExpedicaoItem2 item, out int qtdePaginasGeradas)
        {
            MemoryStream ms = new MemoryStream(Resources.matrizAR);
            matrizCorreio = new Document(ms);
            Etiqueta etiqueta = item.Etiqueta;
            qtdePaginasGeradas = 0;
            if (String.IsNullOrEmpty(etiqueta.NR_CORREIO))
            {
                // No label means no AR, so the caller writes no PDF and the page count stays 0.
                return null;
            }

            if (etiqueta != null)
            {
                // The custom format pads a numeric CEP to eight digits, e.g. 1310100 becomes
                // "01.310-100".
                string strCep = string.Format("{0:00\\.000\\-000}", etiqueta.CEP_PARTE);
                AsposeHelper.Replace(matrizCorreio, "@_cep_", strCep);

                // CRLF pairs are removed so each value stays on its template line.
                string nome = (etiqueta.NOME_PARTE ?? "").Replace("\r\n", "");
                AsposeHelper.Replace(matrizCorreio, "@_nomeParte_", nome);

                string conteudo = (etiqueta.conteudo ?? "").Replace("\r\n", "");
                AsposeHelper.Replace(matrizCorreio, "@_conteudoAR_", conteudo);

                string forum = DocumentoHelper.GetValue(boExpedidor, "_enderecoForum_");
                AsposeHelper.Replace(matrizCorreio, "@_enderecoForum_", forum.Replace("\r\n", ""));

                string endereco1 = etiqueta.ENDERECO_PARTE ?? "";
                AsposeHelper.Replace(matrizCorreio, "@_endereco1_", endereco1.Replace("\r\n", ""));

                string endereco2 = (etiqueta.BAIRRO_PARTE ?? "");
                AsposeHelper.Replace(matrizCorreio, "@_endereco2_", endereco2.Replace("\r\n", ""));

                string endereco3 = string.Format("{0}-{1}", etiqueta.CIDADE_PARTE ?? "".Replace("\r\n", "").Capitalize(), etiqueta.UF_PARTE);
                AsposeHelper.Replace(matrizCorreio, "@_endereco3_", endereco3);

                string barCode = etiqueta.NR_CORREIO ?? "";
                AsposeHelper.Replace(matrizCorreio, "@_barcode_", barCode);
                // The barcode has no human-readable text and a bar height of 15. It is rendered
                // once as EMF and inserted at both configured positions, relative to the margins
                // and without text wrapping.
                var builder = new BarCodeBuilder();
                builder.CodeText = barCode;
                builder.SymbologyType = Symbology.Code93Standard;
                builder.BarHeight = 15;
                builder.CodeLocation = CodeLocation.None;

                MemoryStream local = new MemoryStream();
                builder.SaveAsEmf(local);
                var docBuilder = new DocumentBuilder(matrizCorreio);
                docBuilder.InsertImage(local, RelativeHorizontalPosition.Margin, left, RelativeVerticalPosition.Margin, top, widt, heig, WrapType.None);
                docBuilder.InsertImage(local, RelativeHorizontalPosition.Margin, _posicaoCodigoBarra2.Left, RelativeVerticalPosition.Margin, _posicaoCodigoBarra2.Top, _posicaoCodigoBarra2.Width, _posicaoCodigoBarra2.Height, WrapType.None);
            }

            MemoryStream m = new MemoryStream();
            matrizCorreio.Save(m, SaveFormat.Doc);
            // The page count is read after saving; a value above 1 sets bit 1 in the caller.
            qtdePaginasGeradas = matrizCorreio.PageCount;
            return m;
        }
    }
}
