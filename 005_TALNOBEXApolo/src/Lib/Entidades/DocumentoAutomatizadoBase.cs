/*
 * Builds a Word document from a template through Office COM automation. Preparar starts a hidden
 * Word instance, creates a document from the template path returned by Modelo, passes it to the
 * subclass's ConfigurarDocumento to fill in, and keeps it in Documento. Gerar then saves that
 * document as a .doc in the temp folder named after NomeArquivo, closes it, records the saved path
 * and opens it in winWord.exe. GetBytes reads the file saved by Gerar, so it needs Gerar to have
 * run first. GetText reads from the open Documento, so it needs Preparar and must run before Gerar
 * closes the document.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.IO;

namespace TALNOBEX.Apolo.Lib.Entidades
{
    using Microsoft.Office.Interop.Word;
    using TALNOBEX.Apolo.Core.Entidades;

    public abstract class DocumentoAutomatizadoBase : IDocumento
    {
        #region Variáveis
        private string _fileName;
        #endregion

        #region Propriedades
        public abstract string Modelo { get; }

        protected abstract void ConfigurarDocumento(Microsoft.Office.Interop.Word.Document documento);

        protected virtual Document Documento { get; set; }

        protected Process Processo { get; set; }

        public string NomeArquivo
        {
            get;
            set;
        }
        #endregion

        #region Métodos
        public virtual void Preparar()
        {
            object missing = System.Reflection.Missing.Value;

            ApplicationClass word = new Microsoft.Office.Interop.Word.ApplicationClass();
            word.Visible = false;


            object template = Modelo;

            // Missing.Value fills the optional COM arguments, so only the template is passed
            // explicitly.
            Microsoft.Office.Interop.Word.Document doc = word.Documents.Add(ref template, ref missing, ref missing, ref missing);

            ConfigurarDocumento(doc);

            Documento = doc;         
        }


        public byte[] GetBytes()
        {
            return File.ReadAllBytes(this._fileName);
        }

        public string GetText()
        {
            string conteudo = "";

            // Word's Paragraphs collection is 1-based, hence the i + 1. Each paragraph's text is
            // prefixed with a space, a newline and another space, so two paragraphs "A" and "B"
            // give " \r\n A \r\n B" on Windows, plus Word's own paragraph marks.
            for (int i = 0; this.Documento.Paragraphs.Count > i; i++)
            {
                conteudo += " " + Environment.NewLine + " " + this.Documento.Paragraphs[i + 1].Range.Text.ToString();
            }
            return conteudo;

        }

        /// <summary>
        /// Gera o documento
        /// </summary>
        public void Gerar()
        {
            try
            {
                object missing = System.Reflection.Missing.Value;

                object fileName = null;

                fileName = Path.Combine(Path.GetTempPath(), NomeArquivo + ".doc");

                // An older file with the same name is deleted first. If the delete throws, the
                // exception is ignored and SaveAs still runs against the existing file.
                if (File.Exists(fileName.ToString()))
                {
                	try {
              		File.Delete(fileName.ToString());
              	} catch (Exception e) {}
                }
                
                Documento.SaveAs(ref fileName,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

                // Closing without saving changes is enough because SaveAs has already written the
                // file.
                object save = WdSaveOptions.wdDoNotSaveChanges;
             
                this.Documento.Close(ref save, ref missing, ref missing);
                
                // The path is recorded only after a successful save and close. GetBytes reads this
                // field.
                this._fileName = fileName.ToString();
                Process.Start(new ProcessStartInfo()
                {
                    FileName = "winWord.exe",
                    Arguments = "\"" + fileName.ToString() + "\""
                });

            }
            catch (Exception ex)
            {
                // Any failure in the steps above is shown in a message box and not rethrown, so
                // the caller gets no exception.
                System.Windows.Forms.MessageBox.Show("Erro Ao Gerar Documento\nMensagem:" + ex.Message);
            }

        } 
        #endregion
    }
}
