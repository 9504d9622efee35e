/*
 * Holds the interface settings in one shared, thread-synchronized instance. It has a user-scoped
 * printer index that can be read and written, and two read-only application-scoped connection
 * strings. Every property goes through the base indexer, using its own name as the key. Values
 * therefore come from the program's .config, or from the attribute default when the config has no
 * entry.
 */
namespace TALNOBEX.Apolo.Desktop.UI.Properties {
    
    
    /// <summary>
    /// Configurações da interface. Impressora guarda a impressora de etiquetas escolhida no
    /// protocolo expresso (-1 enquanto nenhuma foi escolhida). O valor padrão de cada conexão é o que
    /// o código tinha; o arquivo .config do programa pode apontá-la para outro lugar.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// User-scoped, so a value assigned here stays only in memory until Save is called on
        /// Default. Save then writes it to the user's configuration, not the application's.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Impressora {
            get {
                // The cast works because the settings store converts the string default "-1" to
                // the property's int type.
                return ((int)(this["Impressora"]));
            }
            set {
                this["Impressora"] = value;
            }
        }
        
        /// <summary>
        /// Marked as a connection string, so the value can also be supplied in the
        /// connectionStrings section of the .config.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db.example;Initial Catalog=Apolo_Virtual;Persist Security Info=True;User ID=app_user;Password=<PASSWORD>")]
        public string ConexaoMitra {
            get {
                return ((string)(this["ConexaoMitra"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db-server.example;Initial Catalog=Apolo_Virtual;Persist Security Info=True;User ID=app_user;Password=<PASSWORD>")]
        public string ConexaoMitraExpedicao {
            get {
                return ((string)(this["ConexaoMitraExpedicao"]));
            }
        }
    }
}
