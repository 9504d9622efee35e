/*
 * Holds the panel's connection string behind one shared, synchronized Settings instance. App sets
 * ApoloApp.GetConnection to ApoloPaineis.GetConnection at startup, and that method returns this
 * value to the panel's queries.
 */
namespace PainelHastaPublica.Properties {
    
    
    /// <summary>
    /// Configurações do painel, lidas do arquivo .config do programa. O padrão é a conexão da hasta pública que o ApoloApp.chamarApp tem.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so reads from several threads go through a locked
        /// wrapper.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope makes the value read-only at run time; a setting in the .config
        /// replaces the attribute default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=10.0.18.45;Initial Catalog=HastaPublica;Persist Security Info=True;User ID=UserHastaPublica;Password=<password>")]
        public string ConexaoHastaPublica {
            get {
                return ((string)(this["ConexaoHastaPublica"]));
            }
        }
    }
}
