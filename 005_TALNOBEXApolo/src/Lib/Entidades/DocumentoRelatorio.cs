/*
 * Wraps a Stimulsoft StiReport and feeds it data before output. Callers fill DataTables,
 * BusinessObjects and Variaveis, then call Preparar, which registers each of them on the report.
 * After that they choose an output: Gerar shows the report in the viewer, PrintOnly renders and
 * prints it, Render exports a PDF to a path and GetDocumentoBytes exports a PDF into memory. The
 * static CreateRelatorio factories build the wrapped report either from a generic type or from a
 * type name given as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace TALNOBEX.Apolo.Lib.Entidades
{
    using Stimulsoft.Report;
    using Stimulsoft.Base;
  

    public class DocumentoRelatorio : IDocumentoRelatorio
    {
        #region Propriedades

      

        /// <summary>
        /// Every output method works on this one report instance. It is null when
        /// CreateRelatorio(string) resolves a type that is not an StiReport.
        /// </summary>
        private StiReport relatorio { get; set; }

        /// <summary>
        /// Coleção de DataTables.
        /// <para>Em relatórios que necessitam de apenas 1 DATASET basta inserir o DATATABLE em DATATABLES.</para>
        /// </summary>
        public List<DataTable> DataTables { get; set; }

        /// <summary>
        /// Coleção de object que podem ser prenchidas pelo metodo RegBusinessObject.
        /// Obs: O Nome deve ser o mesmo do relatório.
        /// </summary>
        public Dictionary<string, object> BusinessObjects { get; set; }

        /// <summary>
        /// As variáveis podem ser parâmetros ou serem utilizadas para campos que necessitam de funções
        /// putativas dentro do relatório.
        /// Obs: A variável deve ser primeiro declarada, logo após preenchida pelo relatório.
        /// </summary>
        public Dictionary<string, object> Variaveis { get; set; }
        
        public StiReport GetRelatorio
        {
            get { return relatorio; }
        }
        #endregion




        #region Construtores

        public DocumentoRelatorio(StiReport relatorio)
        {
            this.relatorio = relatorio;
            this.DataTables = new List<DataTable>();
            this.BusinessObjects = new Dictionary<string, object>();
            this.Variaveis = new Dictionary<string, object>();
        }


        #endregion

        #region Métodos

        public static IDocumentoRelatorio CreateRelatorio<T>()
        {
            // IsSubclassOf is false for StiReport itself, so only derived report classes are
            // accepted. T must also have a public parameterless constructor for Activator to build
            // it.
            if(typeof(T).IsSubclassOf(typeof(StiReport)))
            {
                return new DocumentoRelatorio(Activator.CreateInstance<T>() as StiReport);
            }else
                throw new ArgumentException("O Tipo não herda de StiReport");
        }

        public static IDocumentoRelatorio CreateRelatorio(string nameSpace)
        {
            try
            {                
                // The name is trimmed, so padded type names still resolve. Any failure, such as an
                // unknown type or a missing constructor, is replaced by an ArgumentException and
                // the original exception is discarded. A type that resolves but is not an
                // StiReport yields a null report through as, and Preparar then rejects it.
                return new DocumentoRelatorio(Activator.CreateInstance(Type.GetType(nameSpace.Trim())) as StiReport);
            }
            catch(Exception)
            {
                throw new ArgumentException("Namespace não acessivel ou não existente");
            }
        }

        public void Preparar()
        {
            // Preparar checks only that the report exists. It does not check whether any data has
            // been added.
            if (relatorio == null)
                throw new ArgumentNullException("Relatorio");

            // Registration order is data tables, then business objects, then variables. Each
            // variable is assigned through the report's indexer by its key, so the variable must
            // already be declared in the report.
            foreach (var tabela in DataTables)
            {
                relatorio.RegData(tabela);
            }

            foreach (KeyValuePair<string,object> businessObject in BusinessObjects)
            {
                relatorio.RegBusinessObject(businessObject.Key, businessObject.Value);
            }

            foreach (KeyValuePair<string,object> variavel in this.Variaveis)
            {
                relatorio[variavel.Key] = variavel.Value;
            }
        }
        

        public void Gerar()
        {
            relatorio.Show();
        }

        public void PrintOnly()
        {
            // The report is rendered before it is printed or exported, so current data and
            // variables are applied to the output.
            relatorio.Render(false);
            relatorio.Print();
        }

        public void Render(string local)
        {
            relatorio.Render(false);
            relatorio.ExportDocument(StiExportFormat.Pdf, local);
        }

        public byte[] GetDocumentoBytes()
        {
            // The PDF is written into memory and returned as a byte array, so no file is created.
            MemoryStream buffer = new MemoryStream();
            relatorio.Render(false);
            relatorio.ExportDocument(StiExportFormat.Pdf,buffer);
            return buffer.ToArray();
        }
        
        /// <summary>
        /// Same as Gerar, but the viewer is shown with parentForm as its owner.
        /// </summary>
        internal void Gerar(Form parentForm)
        {
            relatorio.Show(parentForm);
        }

        /// <summary>
        /// Adds the given report to the wrapped report's SubReports collection.
        /// </summary>
        public void AppendReport(StiReport report)
        {
            relatorio.SubReports.Add(report);
        }


        #endregion        
    }
}
