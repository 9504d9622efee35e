/*
 * Lazily builds one SQLMandadosDataContext per FluxoAndamento instance and sets its connection
 * string from the application's connection delegate the first time DataContext is read.
 */
using TALNOBEX.Apolo.Core.Data;
using Dapper;

namespace TALNOBEX.Apolo.Core.Biz {
    public class FluxoAndamento {
        #region Db Context 
        private SQLMandadosDataContext context;
        public SQLMandadosDataContext DataContext {
            get {
                if (context == null) {
                    context = new SQLMandadosDataContext();
                    // GetConnection is invoked only on this first access, so every later read
                    // returns the same context with the same connection string.
                    context.Connection.ConnectionString = TALNOBEX.Apolo.ApoloApp.GetConnection.Invoke();
                }
                return context;
            }
        }
        #endregion
    }
}
