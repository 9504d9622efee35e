using System.Windows;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Data.SqlServer;

namespace PainelHastaPublica
{
    public partial class App : Application
    {
        /// <summary>
        /// Opens VisaoPrincipal. The BizHastaPublica queries the panel calls read their connection
        /// from ApoloApp, so it is set first.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            ApoloApp.GetConnection = ApoloPaineis.GetConnection;
            new VisaoPrincipal().Show();
        }
    }
}
