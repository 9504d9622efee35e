/*
 * Holds the program's application-scoped settings: web service endpoints, database connection
 * strings and a working folder. Callers reach them through the single shared instance exposed by
 * Default, and each property reads its value by key from the settings store kept by
 * ApplicationSettingsBase. When the program's config file has no entry for a key, the value in
 * that property's DefaultSettingValue attribute is returned instead. No property has a setter, so
 * these values can only be changed in the config file, before the program starts.
 */
namespace TALNOBEX.Apolo.Properties {
    
    
    /// <summary>
    /// Configurações do aplicativo. Os endereços dos serviços externos são lidos daqui; o valor
    /// padrão é o endereço original e o arquivo .config do programa pode apontá-los para outro lugar.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that reads from several threads go through one lock.
        /// It returns SettingsBase, so the cast back to Settings is needed.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Every caller shares this one instance. There is no setter, so the instance cannot be
        /// swapped at run time.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        #region Endereços dos serviços
        /// <summary>
        /// Application scope makes the value read-only for the whole run. This is why the property
        /// has only a getter, and why the value is not saved per user.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://interop.court.example/Privado/GIF/GifJudicialService.svc?wsdl")]
        public string GifJudicialService {
            get {
                // The indexer key must match the property name exactly. If it is renamed on only
                // one side, the lookup throws SettingsPropertyNotFoundException. The indexer
                // returns object, so the cast to string is needed.
                return ((string)(this["GifJudicialService"]));
            }
        }
        
        /// <summary>
        /// Endpoints come in pairs, one name with the Homologacao suffix and one without. Nothing
        /// in this class picks between the two; both are always readable, and the caller decides
        /// which one to use.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://interop-dev.court.example/Privado/GIF/GifJudicialService.svc?wsdl")]
        public string GifJudicialServiceHomologacao {
            get {
                return ((string)(this["GifJudicialServiceHomologacao"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://interop.tribunal.example/Privado/Conciliacao/ConciliacaoService.svc")]
        public string ConciliacaoService {
            // The value is returned exactly as stored, with no check of its format. An empty entry
            // in the config file yields an empty string, not the default.
            get {
                return ((string)(this["ConciliacaoService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://interop-hom.tribunal.example/Privado/Conciliacao/ConciliacaoService.svc")]
        public string ConciliacaoServiceHomologacao {
            get {
                return ((string)(this["ConciliacaoServiceHomologacao"]));
            }
        }
        
        /// <summary>
        /// Changing the address in the attribute only affects installations whose config file has
        /// no entry for this key. Any configured value takes precedence over it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.cnj.jus.br/MPWS/mandadoPrisaoService?wsdl")]
        public string MandadoPrisaoService {
            get {
                return ((string)(this["MandadoPrisaoService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wwwh.cnj.jus.br/MPWS/mandadoPrisaoService?wsdl")]
        public string MandadoPrisaoServiceHomologacao {
            get {
                return ((string)(this["MandadoPrisaoServiceHomologacao"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.cnj.jus.br/testeReceitaFederal/wsdl/proxyReceita.wsdl")]
        public string ConsultarCPFService {
            // Endpoints ending in ?wsdl point at a service description, while the others point at
            // the endpoint itself. Callers get the text as configured, so any difference in use
            // lies with them.
            get {
                return ((string)(this["ConsultarCPFService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
        public string ConsultarCPFServiceHomologacao {
            get {
                return ((string)(this["ConsultarCPFServiceHomologacao"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www5.oab.org.br/cnaws/service.asmx?WSDL")]
        public string ConsultaNacionalOAB {
            get {
                return ((string)(this["ConsultaNacionalOAB"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://arrecadacao-api.example/")]
        public string ArrecadacaoApi {
            // The default ends with a slash. A value taken from the config file keeps whatever
            // ending it has, because this getter adds and removes nothing.
            get {
                return ((string)(this["ArrecadacaoApi"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://validacao.example/web/ValidadorDocumento")]
        public string ValidacaoDocumento {
            get {
                return ((string)(this["ValidacaoDocumento"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://validador.example/web/ValidadorDocumento")]
        public string ValidadorDocumento {
            get {
                return ((string)(this["ValidadorDocumento"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://documentos.example/web/ValidadorDocumento")]
        public string DocumentosValidadorDocumento {
            get {
                return ((string)(this["DocumentosValidadorDocumento"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ftp://ftp.upload.example/")]
        public string CorreiosFtp {
            // The default uses the ftp scheme, unlike the other endpoints. The string is handed
            // over untouched, so the scheme and trailing slash depend entirely on the configured
            // value.
            get {
                return ((string)(this["CorreiosFtp"]));
            }
        }
        #endregion
        
        #region Conexão e pastas
        /// <summary>
        /// The ConnectionString special setting marks this value as a connection string. The
        /// settings provider then looks it up in the config file's connection strings section, not
        /// among the ordinary application settings.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.10;Initial Catalog=Apolo_sql_028;Persist Security Info=True;User ID=report_user;Password=YOUR_PASSWORD")]
        public string Apolo_sql_028ConnectionString5 {
            get {
                // Persist Security Info=True in the default keeps the credentials readable from
                // the connection after it opens. A configured connection string replaces the whole
                // default, including that option.
                return ((string)(this["Apolo_sql_028ConnectionString5"]));
            }
        }
        
        /// <summary>
        /// Pasta de trabalho onde a visualização do processo monta os arquivos e o PDF do processo;
        /// termina com o separador de pastas.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\temp\\")]
        public string PastaTemporaria {
            // In the attribute each doubled backslash is a C# escape for a single one. The default
            // therefore ends in one separator, matching the rule in the summary above. A
            // configured value must keep that trailing separator itself, because this getter does
            // not add it.
            get {
                return ((string)(this["PastaTemporaria"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=10.0.18.45;Initial Catalog=Apolo;Persist Security Info=True;User ID=userapolo;Password=PASSWORD_PLACEHOLDER")]
        public string ConexaoOrfeuApolo {
            // This string and the ones below are returned verbatim. The getter does not open or
            // test a connection, so a wrong value only shows up when a caller tries to connect.
            get {
                return ((string)(this["ConexaoOrfeuApolo"]));
            }
        }

        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=10.0.18.17;Initial Catalog=Apolo_Sql;Persist Security Info=True;User ID=UserApolo;Password=<PASSWORD>")]
        public string ConexaoApoloSql {
            get {
                // Several of these connection strings point to the same kind of catalog on
                // different servers. Each property is independent, so each one must be set
                // separately in the config file.
                return ((string)(this["ConexaoApoloSql"]));
            }
        }

        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=10.0.18.248;Initial Catalog=PEJ;Persist Security Info=True;User ID=UserPej;Password=<password>")]
        public string ConexaoCratos {
            get {
                // The key is read on every access, through the synchronized wrapper. A value read
                // once and kept by a caller does not change for the rest of the run anyway,
                // because the setting is application-scoped.
                return ((string)(this["ConexaoCratos"]));
            }
        }

        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=10.0.18.45;Initial Catalog=HastaPublica;Persist Security Info=True;User ID=UserHastaPublica;Password=<password>")]
        public string ConexaoHastaPublica {
            get {
                return ((string)(this["ConexaoHastaPublica"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=sqlserver.example;Initial Catalog=Apolo_Sql;Persist Security Info=True;User ID=app_user;Password=<PASSWORD>")]
        public string ConexaoGeral {
            get {
                // The default names a server by host name, while the others use addresses. Either
                // form is passed on as written.
                return ((string)(this["ConexaoGeral"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=10.0.150.19;Initial Catalog=Apolo_Sql_028;Persist Security Info=True;User ID=userapolo;Password=<password>")]
        public string ConexaoHomologacao {
            get {
                // This property is read like the others. Choosing it over the main connection
                // strings is up to the caller.
                return ((string)(this["ConexaoHomologacao"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.10;Initial Catalog=Apolo_internet;Persist Security Info=True;User ID=userapolo;Password=<password>")]
        public string ConexaoAraputanga {
            get {
                return ((string)(this["ConexaoAraputanga"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.10;Initial Catalog=Apolo_Sql_072;Persist Security Info=True;User ID=<user>;Password=<password>")]
        public string ConexaoAssinador {
            get {
                // As with the other connection strings, if this key is missing from the config
                // file the default from the attribute is returned.
                return ((string)(this["ConexaoAssinador"]));
            }
        }
        #endregion
    }
}
