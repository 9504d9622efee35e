/*
 * Drives the document viewer form with command-line style arguments and checks where it places
 * itself and which Word toolbars it shows. Each test writes a throwaway .docx, opens the form
 * through Abrir, and reads the form's position or size or the hosted document.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using AxDSOFramer;
using Microsoft.Office.Interop.Word;
using Xunit;

namespace Apolo.Tests
{
    public class FormReaderTests
    {
        /// <summary>
        /// Writes a zip holding only word/document.xml with one paragraph, under a unique name in
        /// the temp folder, and returns its path.
        /// </summary>
        private static string Docx()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".docx");
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("word/document.xml").Open()))
                w.Write("<w:document xmlns:w=\"w\"><w:body><w:p><w:r><w:t>Termo</w:t></w:r></w:p></w:body></w:document>");
            return path;
        }

        private static FormReader.FormReader Abrir(params string[] args)
        {
            FormReader.FormReader form = new FormReader.FormReader(args);
            form.Show();
            // Pumps pending window messages, so the form has loaded and laid itself out before the
            // test reads it.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void AbrirDocumentoWordNoTopoMostraSoAsBarrasPadraoEFormatacao()
        {
            string arquivo = Docx();
            using (FormReader.FormReader form = Abrir("abrir", arquivo, "topo"))
            {
                Assert.Equal(0, form.Top);
                Assert.Equal(Screen.PrimaryScreen.WorkingArea.Width, form.Width);
                // The framer control is a private field, reached by reflection to get the open
                // document.
                AxFramerControl framer = (AxFramerControl)typeof(FormReader.FormReader)
                    .GetField("axFramerControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Document doc = (Document)framer.ActiveDocument;
                Assert.Equal(arquivo, doc.FullName);
                Assert.True(doc.CommandBars[1].Visible && doc.CommandBars[2].Visible);
                Assert.False(doc.CommandBars[3].Visible);
                // Under "topo" the form sits at the top at full working-area width. The first two
                // bars are visible, the third is hidden, and the first sits on row 3.
                Assert.Equal(3, doc.CommandBars[1].RowIndex);
            }
        }

        [Fact]
        public void TamanhoNaBaseCresceUmQuartoDaTelaPorPassoEForaDaFaixaValeUm()
        {
            int area = Screen.PrimaryScreen.WorkingArea.Height;
            string doc = Docx();
            int alturaInicial;
            using (FormReader.FormReader form = Abrir("abrir", doc, "base"))
                alturaInicial = form.Height;
            using (FormReader.FormReader form = Abrir("abrir", doc, "base", "3"))
            {
                // With step "3" the form grows by two quarters of the working area over the plain
                // base height and stays anchored to the bottom. For an area of 1000 and a base
                // height of 200, Top is 1000 − 200 − 500 = 300.
                Assert.Equal(Math.Max(0, area - alturaInicial - 2 * (area / 4)), form.Top);
                Assert.Equal(area, form.Top + form.Height);
            }
            // Step "9" is out of range and yields the plain base height.
            using (FormReader.FormReader form = Abrir("abrir", doc, "base", "9"))
                Assert.Equal(alturaInicial, form.Height);
        }

        [Fact]
        public void TamanhoPersonalizadoPosicionaEmCentimetros()
        {
            using (FormReader.FormReader form = Abrir("abrir", Docx(), "base", "0", "1", "2", "10", "12"))
            {
                // Positions are given in centimetres at 37 pixels each: left 1 cm gives 37, top 2
                // cm gives 74, and width 12 cm gives 444.
                Assert.Equal(37, form.Left);
                Assert.Equal(74, form.Top);
                Assert.Equal(444, form.Width);
            }
        }
    }
}
