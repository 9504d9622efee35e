/*
 * Presents the Messages catalogue as a process-wide ResourceBundle singleton whose lookups
 * delegate to a PropertyResourceBundle parsed from the chosen locale's stream. getInstance builds
 * it lazily from the static locale and retries with pt-BR on MissingResourceException. setLocale
 * swaps the locale, drops the instance and rebuilds it at once.
 */
namespace br.com.prinodor.sdk.bundle {
    using System;
    
    
    public class SDKResourceBundle : java.util.ResourceBundle {
        
        private static SDKResourceBundle instance;
        
        /// <summary>
        /// Null until setLocale runs; with a null locale, Messages still supplies the pt-BR stream.
        /// </summary>
        private static java.util.Locale locale;
        
        private java.util.ResourceBundle innerBundle;
        
        public override java.util.Enumeration getKeys() {
            return this.innerBundle.getKeys();
        }
        
        protected override System.Object handleGetObject(System.String key) {
            return this.innerBundle.getObject(key);
        }
        
        private SDKResourceBundle(java.util.ResourceBundle bundle) {
            this.innerBundle = bundle;
        }
        
        private static SDKResourceBundle createBundle(java.util.Locale locale) {
            try {
                java.io.InputStream bundleInputStream = new br.com.prinodor.sdk.bundle.Messages().getProperty(locale);
                // Assigns the static instance directly as well as returning it.
                instance = new SDKResourceBundle(new java.util.PropertyResourceBundle(bundleInputStream));
            }
            catch (java.io.IOException ioe) {
                // Read failures surface as MissingResourceException, which getInstance catches to
                // retry with pt-BR.
                throw new java.util.MissingResourceException(new System.Text.StringBuilder().Append("Resourse file message not found: ").Append(((java.lang.Throwable) ioe).getMessage()).ToString(), "", "");
            }
            return instance;
        }
        
        public static SDKResourceBundle getInstance() {
            if ((((System.Object) SDKResourceBundle.instance) == null)) {
                try {
                    instance = createBundle(SDKResourceBundle.locale);
                }
                catch (java.util.MissingResourceException mrEx) {
                    instance = createBundle(new java.util.Locale("pt", "BR"));
                }
            }
            return instance;
        }
        
        public static void  setLocale(java.util.Locale locale) {
            SDKResourceBundle.locale = locale;
            instance = null;
            // Rebuilding right away makes a bad locale fail or fall back here rather than at the
            // next lookup.
            getInstance();
        }
    }
}
