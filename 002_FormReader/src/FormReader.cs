/*
 * Backs a topmost viewer window that shows either an embedded Office document frame or a web
 * browser. The arguments kept here are read when the form loads, and the anchor string tells the
 * grow and shrink buttons which screen edge to hold. The sizing helpers fit the window to the
 * primary screen's working area.
 */
using System;
using System.Windows.Forms;
using AxDSOFramer;
using DSOFramer;
using Microsoft.Office.Interop.Word;

namespace FormReader
{
    public partial class FormReader : Form
    {
        private const int TOOLBARHEIGTH = 65;
        private const int MINHEIGTH = 200;
        /// <summary>
        /// Multiplies the custom left, top, height and width arguments in the load handler; for
        /// example, a value of 2 becomes 74 pixels.
        /// </summary>
        private const double PIXEL = 37.0;
        /// <summary>
        /// Holds "topo" or "base" after loading; while it is empty the grow and shrink buttons
        /// change nothing.
        /// </summary>
        private  string ancora = string.Empty;
        string[] argumentos;

        public FormReader(string[] args)
        {
            // Kept so the Load handler can read them later.
            argumentos = args;
            InitializeComponent();
        }


        #region propriedades

        private bool FormIsMaxScreen
        {
            get
            {
                // True only when both width and height equal the working area.
                if (this.Width == Screen.PrimaryScreen.WorkingArea.Width)
                {
                    if (this.Height == Screen.PrimaryScreen.WorkingArea.Height)
                    {
                        return (true);
                    }
                }
                return (false);
            }
        }

        #endregion

        #region métodos internos

        private void ResizeFormWhithMaxScreen()
        {
            this.Height  = Screen.PrimaryScreen.WorkingArea.Height;
            this.Width  = Screen.PrimaryScreen.WorkingArea.Width ;
        }

        private void ResizeFormWhithMinScreen()
        {
            this.Height = MINHEIGTH;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
        }

        private void WebBrowserResize()
        {
            // Leaves 45 pixels on the right for the button column and 35 at the bottom; a 540 by
            // 323 window gives both content controls 495 by 288.
            webBrowser.Width = this.Width  - 45;
            webBrowser.Height = this.Height  - 35;
            axFramerControl1.Width = this.Width  - 45;
            axFramerControl1.Height = this.Height  - 35;
        }

        #endregion

        #region ConfigurarBarraFerramentas
        private void ConfigurarBarraFerramentas(Object activeDocument)
        {
            //Desabilitar toolbars (const..)
            
            const short toolbarPadrao = 1;
            const short toolbarFormatacao = 2;

            // For a non-Word document the cast fails and this catch leaves its toolbars unchanged.
            try
            {

                Document _doc = (Document)activeDocument;

                for (int i = 1; i <= _doc.CommandBars.Count; i++)
                {
                    // Each bar is hidden inside its own try, so a bar that refuses does not stop
                    // the loop.
                    try
                    {
                        _doc.CommandBars[i].Visible = false;
                    }
                    catch { }
                }

                _doc.CommandBars[toolbarPadrao].Visible = true;
                _doc.CommandBars[toolbarFormatacao].Visible = true;
                
                //posição da toolbar
                _doc.CommandBars[toolbarPadrao].RowIndex = 3;

            }
            catch
            {
            }

        }
        #endregion
    }
}
