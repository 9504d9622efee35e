/*
 * Supplies the runtime text for a Stimulsoft report that lists a person's court records, grouped
 * through the nested Comarca, Parte and Processo business objects. Each text component's GetValue
 * handler returns either a fixed label or a column of the current row, wrapped by ToString.
 * BeforePrint handlers switch optional rows on only when their data is non-empty, so each row's
 * visibility is decided again for every record. After rendering, the footer page counter is
 * rebound to a method, because the total page count is only final once every page exists.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Summary description for RepAntecedentes.
    /// </summary>
    public partial class RepAntecedentes : StiReport
    {
        /// <summary>
        /// Printed alone in footer Text16. InitializeComponent sets it to an empty string, so the
        /// footer stays blank unless the caller assigns a value before rendering.
        /// </summary>
        public string TipoConsulta;
        
        /// <summary>
        /// Printed in the footer after the "Matricula: " label. It also defaults to an empty string
        /// from InitializeComponent.
        /// </summary>
        public string Matricula;
                
        /// <summary>
        /// InitializeComponent must run first. It creates every component field that the handlers
        /// below use (Text11, Text12, Text17 and so on), wires the handlers, and registers the
        /// Comarca business object.
        /// </summary>
        public RepAntecedentes()
        {
            //
            // Required by the Windows Form Designer
            //
            InitializeComponent();
        }

        public void Texto9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TRIBUNAL EXEMPLO";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hora:";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Today is formatted by the date format Text36 got in InitializeComponent ("d"), so
            // the header date follows that format.
            e.Value = Text36.TextFormat.Format(this.CheckExcelValue(sender, Today));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time goes through Text37's "T" time format the same way.
            e.Value = Text37.TextFormat.Format(this.CheckExcelValue(sender, Time));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, TipoConsulta, true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Página: {PageNumber} de {TotalPageCount}";
            // StoreToPrinted keeps the rendered footer components. After EndRender replaces
            // Text17's text with Text17_GetValue_End, the counter can be produced with the final
            // TotalPageCount.
            e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(StiComponent sender)
        {
            // Runs after rendering, when both counters are known. For example, page 2 of a 5-page
            // result gives "Página: 2 de 5".
            return "Página: " + ToString(sender, PageNumber, true) + " de " + ToString(sender, TotalPageCount, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Matricula: " + ToString(sender, Matricula, true);
        }

        public void Texto1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "ANTECEDENTES CRIMINAIS";
        }

        public void Texto4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the Comarca column of the current Comarca row, so it changes per record of
            // that business object.
            e.Value = "Comarca:  " + ToString(sender, Comarca.Comarca, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The Parte fields here and in the next handlers come from the current Parte row
            // nested under Comarca.
            e.Value = "Nome: " + ToString(sender, Comarca.Parte.Nome, true);
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Filiacao: " + ToString(sender, Comarca.Parte.Filiacao, true);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cpf: " + ToString(sender, Comarca.Parte.Cpf_cgc, true);
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RG: " + ToString(sender, Comarca.Parte.Rg_ie, true);
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nascimento: " + ToString(sender, Comarca.Parte.Nascimento, true);
        }

        public void Texto12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Value cells are positioned beside the fixed labels below. This one shares a row with
            // "Data Baixa:" (Texto10), and Texto13 shares one with "Distribuição:" (Texto6).
            e.Value = ToString(sender, Comarca.Parte.Processo.Data_baixa, true);
        }

        public void Texto13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.Distribuicao, true);
        }

        public void Texto14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.TipoParte, true);
        }

        public void Texto15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.NumeroUnico, true);
        }

        public void Texto16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.MotivoBaixa, true);
        }

        public void Texto5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed caption cells for the Processo grid. "Código:" sits left of Text8, which
            // prints Codigo.
            e.Value = "Código:";
        }

        public void Texto6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Distribuição:";
        }

        public void Texto8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo de Parte:";
        }

        public void Texto7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Número Único:";
        }

        public void Texto10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Baixa:";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Motivo Baixa:";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Classe:";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.Classe, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.Encerramento, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Encerramento:";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Assunto:";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.Assunto, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.Codigo, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.MandadoAberto, true);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Mandado Aberto:";
        }

        public void Text11_BeforePrint(object sender, EventArgs e)
        {
            // Text11 is a single component reused for every Processo row, so it is reset to
            // disabled each time. Otherwise an earlier row that had a description would leave it
            // enabled for later rows without one.
            Text11.Enabled = false;
            if (!String.IsNullOrEmpty(Comarca.Parte.Processo.Descricao))
            {
                Text11.Enabled = true;
            }
        }

        public void Text11_GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // With no else branch, e.Value is left untouched when Descricao is empty. The row is
            // already disabled by Text11_BeforePrint in that case.
            if (!String.IsNullOrEmpty(Comarca.Parte.Processo.Descricao))
            {
                e.Value = "Descrição: " + Comarca.Parte.Processo.Descricao;
            }
        }

        public void Text12_BeforePrint(object sender, EventArgs e)
        {
            // Reset per row as in Text11_BeforePrint. Either a non-empty ObsCertidao or a
            // non-empty MotivoPrisao is enough to show the row.
            Text12.Enabled = false;

            if (!String.IsNullOrEmpty(Comarca.Parte.Processo.ObsCertidao))
            {
                Text12.Enabled = true;
            }
            if (!String.IsNullOrEmpty(Comarca.Parte.Processo.MotivoPrisao))
            {
                Text12.Enabled = true;
            }
        }

        public void Text12_GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            if (!String.IsNullOrEmpty(Comarca.Parte.Processo.ObsCertidao))
            {
                e.Value = "Observação: " + Comarca.Parte.Processo.ObsCertidao;
            }
            // MotivoPrisao is never printed itself; it only decides whether the imprisonment
            // sentence, built from NomePresidio and Data_prisao, is added.
            if (!String.IsNullOrEmpty(Comarca.Parte.Processo.MotivoPrisao))
            {
                // Joins the two parts with a newline when the observation was already written. For
                // example, ObsCertidao "A", NomePresidio "P" and Data_prisao "D" give "Observação:
                // A", a line break, then "Réu Preso, cumprindo pena no Presídio P desde D".
                if (!String.IsNullOrEmpty(e.Value))
                    e.Value +=  "\nRéu Preso, cumprindo pena no Presídio " + Comarca.Parte.Processo.NomePresidio + " desde " + Comarca.Parte.Processo.Data_prisao;
                else
                    e.Value = "Réu Preso, cumprindo pena no Presídio " + Comarca.Parte.Processo.NomePresidio + " desde " + Comarca.Parte.Processo.Data_prisao;
            }
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Comarca.Parte.Processo.Lotacao, true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comarca/Vara:";
        }

        public void RepAntecedentesWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Runs once after all pages are rendered and rebinds Text17 to Text17_GetValue_End.
            // That method supplies the final "Página: x de y" text, replacing the placeholder
            // expression set in Text17__GetValue.
            Text17.SetText(new StiGetValue(Text17_GetValue_End));
        }
    }
}
