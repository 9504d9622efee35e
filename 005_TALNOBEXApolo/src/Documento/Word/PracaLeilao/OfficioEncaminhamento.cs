/*
 * Fills a forwarding letter template. Each property stores its value in Variaveis under a bookmark
 * name, and the ConfigurarDocumento override copies all of them into the opened document. The
 * constructor creates the dictionary, so the properties can be used straight after construction.
 */
using Microsoft.Office.Interop.Word;
using System;

namespace TALNOBEX.Apolo.Documento.Word.PracaLeilao
{
    public class OfficioEncaminhamento : DocumentoFormulario
    {
        public override string Modelo
        {
            get
            {
                // The template is the one the caller sets in LocalModelo, as for the auction notice.
                return LocalModelo;
            }
        }

        public String Comarca
        {
            get { return GetValue("Comarca"); }
            set {
                SetValue("Comarca", value);
                SetValue("comarca2", value);
            }
        }

        public String Lotacao
        {
            get { return GetValue("Lotacao"); }
            set { SetValue("Lotacao", value); }
        }

        public String Texto1
        {
            get { return GetValue("Texto1"); }
            set { SetValue("Texto1", value); }
        }

        public String NumeroOficio
        {
            get { return GetValue("n_oficio"); }
            set { SetValue("n_oficio", value); }
        }

        public String NumeroProcesso
        {
            get { return GetValue("numero_processo"); }
            set { SetValue("numero_processo", value); }
        }

        public String Credor
        {
            get { return GetValue("autor_sem_qualif"); }
            set { SetValue("autor_sem_qualif", value); }
        }

        public String Devedor
        {
            get { return GetValue("reu_sem_qualif"); }
            set { SetValue("reu_sem_qualif", value); }
        }

        public String Codigo
        {
            get { return GetValue("codigo"); }
            set
            {
                SetValue("codigo", value);
                // The code goes to three bookmarks, "codigo", "codigo_proc_barra" and "codigo2".
                SetValue("codigo_proc_barra", value);
                SetValue("codigo2", value);
            }
        }

        public String Juiz
        {
            get { return GetValue("juiz"); }
            set { SetValue("juiz", value); }
        }

        public String NomeLeiloeiro
        {
            // The name is kept under the "Endereco_forum" key, so it fills the bookmark with that
            // name.
            get { return GetValue("Endereco_forum"); }
            set { SetValue("Endereco_forum", value); }
        }

        public OfficioEncaminhamento()
        {
            // With the default comparer, GetValue and SetValue are case-sensitive, so "Lotacao"
            // and "lotacao" would be separate entries. The bookmark fill still compares names
            // without regard to case.
            Variaveis = new System.Collections.Generic.Dictionary<string, string>();
        }

        protected override void ConfigurarDocumento(Microsoft.Office.Interop.Word.Document documento)
        {
            // Same steps as the base override: keep the document, then fill every bookmark from
            // Variaveis.
            Documento = documento;
            PreencherCampos();     
        }
    }
}
