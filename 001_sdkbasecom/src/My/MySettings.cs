namespace sdk_base_com.My
{
    /// <summary>
    /// As configurações da aplicação (My.Settings); o SDK não lê nenhuma.
    /// </summary>
    internal sealed partial class MySettings : System.Configuration.ApplicationSettingsBase
    {
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get { return defaultInstance; }
        }
    }
}
