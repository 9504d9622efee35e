/*
 * Fills a Word document's bookmarks from a dictionary of named string values. Callers and
 * subclasses store values through the indexer, which calls GetValue and SetValue. When the base
 * class hands over the opened document through ConfigurarDocumento, the first field of each
 * bookmark gets the matching value. The template path is whatever the caller puts in LocalModelo.
 */
using System;
using TALNOBEX.Apolo.Lib.Entidades;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using System.Text.RegularExpressions;
using System.Linq;

namespace TALNOBEX.Apolo.Documento.Word
{
    public class DocumentoFormulario : DocumentoAutomatizadoBase
    {
        /// <summary>
        /// Returns null for an absent name, so a missing key looks the same as one stored as null.
        /// </summary>
        protected string GetValue(string name)
        {
            if (Variaveis.ContainsKey(name))
                return Variaveis[name];
            return null;
        }
        /// <summary>
        /// Adds the key or overwrites it; neither accessor creates Variaveis, so it must already be
        /// assigned.
        /// </summary>
        protected void SetValue(string name, string valor)
        {
            if (Variaveis.ContainsKey(name))
                Variaveis[name] = valor;
            else
                Variaveis.Add(name, valor);
        }

        public Dictionary<string, string> Variaveis { get; set; }

        protected void PreencherCampos(Dictionary<string, string> variaveis)
        {

            var listaDeBookMark = this.Documento.Bookmarks;
            foreach (Bookmark item in listaDeBookMark)
            {
                
                // Trailing digits are stripped and the name lower-cased, so bookmarks "comarca1"
                // and "Comarca2" both take the "comarca" value unless a key matches the full name.
                String fieldName = Regex.Replace(item.Name, @"[0-9]{1,}$", "").ToLower();
                String fullName = item.Name.ToLower();
                KeyValuePair<String, String> variavel;
                try
                {
                              // Exact-name matches rank 0 and base-name matches rank 1, so First
                              // picks the exact key when both exist; keys are trimmed and
                              // lower-cased before comparing.
                              variavel = variaveis.OrderBy(x => x.Key.ToLower().Trim() == fullName ? 0 : 1).First(x => x.Key.ToLower().Trim() == fullName || x.Key.ToLower().Trim() == fieldName);
                }
                catch
                {
                    // With no matching key First throws, and the bookmark keeps its template text.
                    continue;
                }
                // A null value also keeps the template text; Fields[1] is the first field inside
                // the bookmark, because Word collections start at 1.
                if (variavel.Value != null)
                    item.Range.Fields[1].Result.Text = variavel.Value;
            }
        }

        protected void PreencherCampos()
        {
            PreencherCampos(Variaveis);
        }

        public string this[string name]
        {
            get { return GetValue(name); }
            set { SetValue(name, value); }
        }
        protected override void ConfigurarDocumento(Microsoft.Office.Interop.Word.Document documento)
        {
            ////Já deve ter sido criado no código ASP.net antes de chamar este método
            Documento = documento;
            PreencherCampos();
        }

        public string LocalModelo { get; set; }

        public override string Modelo
        {
            get { return LocalModelo; }
        }
    }
}
