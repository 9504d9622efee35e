using System.Windows;
using System.Windows.Controls;

namespace PainelHastaPublica
{
    /// <summary>
    /// Interaction logic for StartPage.xaml
    /// </summary>
    public partial class StartPage : Page
    {
        /// <summary>
        /// Used both for the waiting state and after Finalizar. It holds no state.
        /// </summary>
        public StartPage()
        {
            InitializeComponent();
        }
    }
}
