/*
 * Exposes two read-only application-scoped settings through one shared instance: a database
 * connection string and a command-line argument string. Each getter looks the value up by key in
 * the base settings store, so the host's .config replaces the attribute default without a rebuild.
 */
namespace TALNOBEX.Apolo.Base.Properties {
    
    
    /// <summary>
    /// Configurações do App. O valor padrão é o que o código tinha; o arquivo .config do programa
    /// hospedeiro pode apontá-lo para outro lugar.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Wrapped with Synchronized so that the shared instance can be read safely from more than
        /// one thread.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped, so there is no setter and the value cannot be saved per user.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=10.0.18.45;Initial Catalog=Apolo;Persist Security Info=True;User ID=userapolo;Password=<password>")]
        public string ConexaoOrfeu {
            get {
                // The indexer key must match the property name exactly, or the lookup fails at run
                // time.
                return ((string)(this["ConexaoOrfeu"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/wrkgrp c:\\apolo\\apolo32.mdw /user admapolo /pwd <password> /runtime")]
        public string ArgumentosAccess {
            get {
                return ((string)(this["ArgumentosAccess"]));
            }
        }
    }
}
