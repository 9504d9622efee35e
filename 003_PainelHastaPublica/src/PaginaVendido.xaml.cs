/*
 * Sold-lot page. VisaoPrincipal creates it for each sale and writes into its txtLance and
 * txtVendido.
 */
using PainelHastaPublica.Lib.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace PainelHastaPublica
{
    /// <summary>
    /// Interaction logic for PaginaVendido.xaml
    /// </summary>
    public partial class PaginaVendido : Page
    {
        public PaginaVendido()
        {
            InitializeComponent();
        }
    }
}
