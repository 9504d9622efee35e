/*
 * Builds one PDF file per process movement and the outline list used to merge them. The
 * constructor that takes process data empties a folder named after the protocol under the
 * temporary base folder. It then passes each movement through TratarConteudo, which gets the
 * attachment or renders a movement page, stamps it when IncluirChancela allows, compresses and
 * writes it, and records an OutLineContent entry. Merge hands that list to PdfHelper.Merge.
 * SAVE_PATH is static, so all instances share it, and it holds the folder set by the most recent
 * such constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Core.Biz;


namespace TALNOBEX.Apolo.Factory
{
    internal class DocumentoAnexo : IDisposable
    {
        /// <summary>
        /// Read from settings once, when the class is first used; Resolve places relative paths
        /// under it.
        /// </summary>
        public static string BASE_PATH = Properties.Settings.Default.PastaTemporaria;
        public static string SAVE_PATH = ".";
        /// <summary>
        /// Lower-case extensions, compared against the normalized extension in GetConteudo; "pdf"
        /// is not among them.
        /// </summary>
        public static string[] docSuportados = new string[] { "doc", "rtf", "txt", "docx", "xls", "jpeg", "jpg", "html", "htm" };
        internal MovimentoEAnexo mov;
        private DadosProcesso dadosProcesso;
        private List<MovimentoEAnexo> movimentacao;
        /// <summary>
        /// Entries are added in processing order, which is the order passed to Merge.
        /// </summary>
        public List<OutLineContent> OutlineContent = new List<OutLineContent>();

        /// <summary>
        /// A gravação de Petições e Mídias deve incluir chancela.
        /// </summary>
        /// <param name="doc"></param>
        internal static bool IncluirChancela(MovimentoEAnexo doc)
        {
            //Lista de Grupos de Andamento que geram Chancela
            int[] listaGruposAndamentoChancela = { 41, 42, 61, 62, 63 ,85};

            //Lista de Tipos de Andamento que geram Chancela
            int[] listaTiposAndamentoChancela = {  50,62,74,338,
                                                611,
                                                204,
                                                207,
                                                225,226,
                                                284,
                                                290,293,294,
                                                321,
                                                404,406,407,409,410,411,416,
                                                422,428,431,432,445,
                                                473,510,511,522,568};

            //Mídias que não foram chanceladas no final do processo
            bool chanceladaMidia = new byte?[] { 5, 6, 7 }.Contains(doc.Documento_Autenticidade);
            
            // A movement qualifies by its group code or by its type code; a match in either list
            // is enough.
            bool chancelatipoAndamento = (listaGruposAndamentoChancela.Contains(
                                        (int)doc.Cod_grupo_andamento)
                                        ||
                                        listaTiposAndamentoChancela.Contains(
                                        (int)doc.Cod_tipo_andamento)
                                        );


            // The protocol condition needs Folhas to contain the exact, case-sensitive text
            // "Ref:".
            Boolean chancelaProtocolo = !String.IsNullOrEmpty(doc.Folhas) && doc.Folhas.Contains("Ref:");
            
            // Media with authenticity 5, 6 or 7 are always stamped. Any other movement needs both
            // a listed group or type and the "Ref:" marker. E.g. type 50 with Folhas "Ref: 3"
            // gives true, while the same movement with Folhas null gives false.
            return (chancelatipoAndamento | chanceladaMidia) && (chancelaProtocolo | chanceladaMidia);
        }

        /// <summary>
        /// Joins the parts with Path.Combine. A result containing ":" is treated as an absolute
        /// drive path and returned unchanged; anything else is put under BASE_PATH. E.g.
        /// Resolve("1234") gives BASE_PATH\1234, and Resolve() gives BASE_PATH itself.
        /// </summary>
        public static string Resolve(params string[] path)
        {
            if (path.Length == 0)
                return BASE_PATH;

            string result = path[0];
            for (int i = 1; i < path.Length; i++)
            {
                result = Path.Combine(result, path[i]);
            }

            if (result.Contains(":"))
                return result;

            return Path.Combine(BASE_PATH, result);
        }

        public DocumentoAnexo(DadosProcesso dadosProcesso, List<MovimentoEAnexo> movimentacao)
        {
            this.movimentacao = movimentacao;
            this.dadosProcesso = dadosProcesso;
            OutlineContent = new List<OutLineContent>();
            // Each instance resets the shared static folder to this protocol's folder.
            SAVE_PATH = Resolve(dadosProcesso.Protocolo.ToString());
            
            if (!Directory.Exists(SAVE_PATH)) { Directory.CreateDirectory(Resolve(SAVE_PATH)); }
            
            // Deletes every file already in the folder, leaving subfolders, so leftovers from an
            // earlier run do not sit beside the new files.
            DirectoryInfo dir = new DirectoryInfo(SAVE_PATH);
            foreach (FileInfo file in dir.GetFiles())
                file.Delete();
            
            movimentacao.ForEach(mov =>
            {
                TratarConteudo(mov);
            });
        }

        /// <summary>
        /// Sets only mov; dadosProcesso, movimentacao and SAVE_PATH stay as they are, so
        /// TratarConteudo called on this instance writes to whatever folder the static field last
        /// held.
        /// </summary>
        public DocumentoAnexo(MovimentoEAnexo mov)
        {
            this.mov = mov;            
        }

        public void Dispose()
        {
        }

        public void Merge(string outFile)
        {
            PdfHelper.Merge(OutlineContent, outFile);
            
            
        }

        /// <summary>
        /// An Id_anexo above zero produces the attachment file "&lt;id&gt;.pdf", and zero produces
        /// a generated page "_&lt;ChaveAndamento&gt;.pdf", so both kinds can share one folder. A
        /// negative id matches neither branch and leaves pdf null and the name empty.
        /// </summary>
        internal void TratarConteudo(MovimentoEAnexo mov)
        {
            byte[] pdf = null;
            string name = "";
            if (mov.Id_anexo > 0)
            {
                pdf = GetConteudo(mov);                
                if (IncluirChancela(mov))
                {
                    // Stamping happens before compression, so the stamped version is the one
                    // written.
                    pdf = ChancelaHelper.ChancelarDocumento(pdf, mov);
                }

                name = mov.Id_anexo.ToString() + ".pdf";
            }
            if (mov.Id_anexo == 0)
            {
                pdf = CriarPaginaAndamento(dadosProcesso, mov);
                name = "_" + mov.ChaveAndamento.ToString() + ".pdf";
            }

            pdf = PdfHelper.Compress(pdf);

            File.WriteAllBytes(Path.Combine(SAVE_PATH, name), pdf);

            // Descricao falls back to Tipo_andamento when DescricaoArquivo is null, and
            // NomeArquivo holds the full written path.
            OutlineContent.Add(new OutLineContent()
            {
                chaveOcorrencia = mov.ChaveAndamento,
                Descricao = mov.DescricaoArquivo == null ? mov.Tipo_andamento : mov.DescricaoArquivo,
                NomeArquivo = Path.Combine(SAVE_PATH, name),
                OrdemAnexo = mov.OrdemAnexo,
                idArquivo = mov.Id_anexo
            });
        }

        private byte[] CriarPaginaAndamento(DadosProcesso dadosProcesso, MovimentoEAnexo mov)
        {
            return PdfHelper.CreatePDF(dadosProcesso, mov);
        }

        /// <summary>
        /// Attempts run in order. Missing content gives an error page. Signed content is unwrapped.
        /// Bytes that already read as a PDF are returned as they are. A PDF extension is repaired
        /// through a temporary file. Anything else goes to Aspose conversion, whose result is kept
        /// only when it has pages.
        /// </summary>
        private byte[] GetConteudo(MovimentoEAnexo mov)
        {
            byte[] arquivo = mov.Conteudo;

            if (arquivo == null)
            {
                string msg = "Não foi possível obter o arquivo anexo a partir dos servidores do PEA ou ORFEU, utilizado pelo Apolo. Tente novamente mais tarde ou entre em contato com o suporte";
                return CriaPaginaDocumentoNaoIncluido(mov, msg);
            }
            
            if (mov.TipoAssinatura > 0)
            {
                // For signed content, the first element returned by Extrair is taken as the
                // document bytes.
                arquivo = AssinaturaDigitalHelper.Extrair(arquivo)[0] as byte[];
            }
            // Replace removes every space and the trims drop other outer whitespace; e.g. " Do cx
            // " becomes "docx".
            string extensao = mov.Extensao.ToLower().Replace(" ", "").TrimEnd().TrimStart();

            // A page count above zero is taken to mean the bytes are already a usable PDF.
            if (PdfHelper.GetpdfpageCount(arquivo) > 0)
            {
                return arquivo;
            }

            if (extensao.ToUpper() == "PDF")
            {
                // The ticks give each repair attempt its own file name under BASE_PATH.
                var repara = "_repara" + DateTime.Now.Ticks.ToString() + ".pdf";
                var pdfRepara = Resolve(repara);
                System.IO.File.WriteAllBytes(pdfRepara, arquivo);
                var novoArquivo = PdfHelper.ReparaPdf(pdfRepara);
                // When the repair returns null, flow continues, and because "pdf" is not in
                // docSuportados, the bytes are replaced by the unsupported-extension page.
                if (novoArquivo != null)
                {
                    arquivo = novoArquivo;
                    return arquivo;
                }
            }

            if (!docSuportados.Contains(extensao))
            {
                string msg = String.Format("O documento com extensão {0} não foi incluído na montagem, em face de conter documento em que não é possível sua conversão para PDF.", extensao); 
                arquivo = CriaPaginaDocumentoNaoIncluido(mov, msg);
            }

            // Conversion runs on whatever arquivo holds at this point, including an error page,
            // and replaces it only when the output has at least one page.
            var aspose = AsposeHelper.ConvertToPdf(new MemoryStream(arquivo), extensao);

            if (PdfHelper.GetpdfpageCount(aspose) > 0)
            {
                arquivo = aspose;
            }

            if(arquivo == null)
            {
                string msg = "Não foi possível obter o documento. Ele está anexado, contudo, pode ter sido incluído com erro ou proteção para alteração pelo Requerente";
                arquivo = CriaPaginaDocumentoNaoIncluido(mov,msg);
            }
            
            return arquivo;

        }



        private byte[] CriaPaginaDocumentoNaoIncluido(MovimentoEAnexo mov,string mensagem)
        {
            Aspose.Words.Document doc = new Aspose.Words.Document(new MemoryStream(TALNOBEX.Apolo.Properties.Resources.erro));
            
            Core.Data.Tipo_de_protocolo tpProtocolo = BizProtocolo.GetTiposDeProtocolo(mov.Cod_tipo_protocolo);
            string protocolo = "";
            
            string origem = GetOrigemDocumento(mov.Documento_Autenticidade);

            // When the protocol type is not found, its placeholder is replaced with an empty
            // string.
            if (tpProtocolo != null)
            {
                protocolo = tpProtocolo.Tipo_protocolo;
            }

            Modulos.Expedicao.Helper.AsposeHelper.Replace(doc, "@_nomeArquivo_", mov.NomeArquivo);
            Modulos.Expedicao.Helper.AsposeHelper.Replace(doc, "@_origem_", origem);
            Modulos.Expedicao.Helper.AsposeHelper.Replace(doc, "@_tipoProtocolo_", protocolo);
            Modulos.Expedicao.Helper.AsposeHelper.Replace(doc, "@_dataAndamento_", mov.Data_andamento.Value.ToString());
            Modulos.Expedicao.Helper.AsposeHelper.Replace(doc, "@_tipoAndamento_", mov.Tipo_andamento);
            Modulos.Expedicao.Helper.AsposeHelper.Replace(doc, "@_mensagem_", mensagem);

            
            MemoryStream ms = new MemoryStream();
            doc.Save(ms, Aspose.Words.SaveFormat.Doc);
            return AsposeHelper.ConvertToPdf(ms,"doc");
        }


        /// <summary>
        /// Maps authenticity codes 1 to 7 to origin labels; null or any other value gives
        /// "Indefinido".
        /// </summary>
        private string GetOrigemDocumento(byte? documento_Autenticidade)
        {
            
            if (documento_Autenticidade.HasValue)
            {
                switch (documento_Autenticidade.Value)
                {
                    case 1:
                        return "Original";
                    case 2:
                        return "Fax";
                    case 3:
                        return "Fotocópia";
                    case 4:
                        return "Email";
                    case 5:
                        return "Web";
                    case 6:
                        return "Web PEA";
                    case 7:
                        return "Apolo Eletrônico";
                }
            }
            return "Indefinido";

        }
    }
}
