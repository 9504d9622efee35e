namespace br.com.prinodor.jca
{
public partial class DefaultCryptoFactory
{
    /// <summary>
    /// True when prov implements alg for the engine type, under its own name ("Type.alg") or as
    /// an alias; names are compared without case. A MutableProvider is also asked whether it
    /// accepts the name. The choice is recorded for the calling thread.
    /// </summary>
    private bool check(global::System.String alg, global::br.com.prinodor.jca.EngineType type, global::java.security.Provider prov)
    {
        global::System.String name = null;
        global::java.util.Enumeration keys = ((global::java.util.Hashtable)prov).keys();
        while(keys.hasMoreElements())
        {
            global::System.String key = (global::System.String)keys.nextElement();
            if(global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(key, type.getPropertyName() + "." + alg))
            {
                name = global::com.ms.vjsharp.lang.StringImpl.substring(key, type.getPropertyName().Length + 1);
                break;
            }
        }
        if(name == null)
            name = findStandardName(alg, type, prov);
        if(name == null)
            return false;
        if(prov is global::br.com.prinodor.jca.MutableProvider)
            return checkMutable(alg, name, type, prov);
        found(alg, name, type, prov);
        return true;
    }
}
}
