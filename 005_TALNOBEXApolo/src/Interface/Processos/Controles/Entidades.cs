/*
 * Shows one escaninho list whose contents depend on the entity type passed to Construir, and
 * exposes the chosen escaninho's code and text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.Processos.Controles
{
    public partial class Entidades : UserControl
    {
        #region CONTRUTOR
        public Entidades()
        {
            InitializeComponent();
        }

        public void Construir(int tipoEntidade)
        {
            List<Escaninhos> listaConfiguracao = null;
            // Only types 1 and 2 have escaninho sets; any other value keeps the list null, so
            // binding it leaves the combo empty and CodEscaninho returns 0.
            switch (tipoEntidade)
            {
                /* AJUSTELA */
                case 1:
                    listaConfiguracao = BizApolo.GetEscaninho(new List<int> { 15, 19, 20, 913 });
                    break;
                /* DEFENSORIA/SEGUP */
                case 2:
                    listaConfiguracao = BizApolo.GetEscaninho(new List<int> { 16, 17, 18 } );
                    break;
            }
            #region Inicializando na Interface
            cboEscaninho.DataSource = listaConfiguracao;
            cboEscaninho.ValueMember = "Cod_escaninho";
            cboEscaninho.DisplayMember = "Escaninho";
            #endregion
        }
        #endregion

        #region Propiedades
        public int CodEscaninho
        {
            get { return cboEscaninho.SelectedValue as int? ?? 0; }
        }
        public string Finalidade
        {
            // Returns the visible name of the selected escaninho, or an empty text when nothing is
            // selected.
            get { return cboEscaninho.Text; }
        }
        #endregion
    }
}
