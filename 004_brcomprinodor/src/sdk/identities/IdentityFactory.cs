/*
 * Holds one prototype Identity per type name and builds identities from encoded text by asking the
 * prototype of the given type to decode it. BasicIdentity is registered when the class is first
 * used; any other type needs register. encodeIdentities and getIdentities turn a list into one
 * string and back, with entries of the form 'type=T,encoded=E' separated by ';'.
 */
using br.com.prinodor.sdk.identities.exception;

namespace br.com.prinodor.sdk.identities
{
    public class IdentityFactory {
        private static java.util.HashMap identities;

        public static Identity getIdentity(string type, string encoded) {
            Identity identity = (Identity) identities.get(type);
            // An unknown type ends in an IdentityException carrying a message from the resource
            // bundle.
            if(identity==null)
                throw new IdentityException(br.com.prinodor.sdk.bundle.SDKResourceBundle.getInstance().getString("IDENTITY_CLASS_NOT_REGISTERED"));
            return identity.getInstance(encoded);
        }

        public static string encodeIdentities(Identity[] identities) {
            string res = "";
            for(int i = 0; i<identities.Length; i++) {
                string partres;
                string semicolon = ";";
                // Only the first entry goes without a leading ';', e.g. two identities give
                // 'type=A,encoded=x;type=B,encoded=y'.
                if(res.Equals(""))
                    semicolon = "";
                partres = res+semicolon+"type="+identities[i].getType()+",encoded="+identities[i].getEncoded();
                res = partres;
            }
            return res;
        }

        public static Identity[] getIdentities(string encodedIdentities) {
            java.util.StringTokenizer tokenizer = new java.util.StringTokenizer(encodedIdentities, ";");
            Identity[] identities = new Identity[tokenizer.countTokens()];

            java.lang.System.@out.println("identities.length: "+identities.Length);
            for(int i = 0; i<identities.Length; i++) {
                string s = tokenizer.nextToken();
                java.util.StringTokenizer tokenizer2 = new java.util.StringTokenizer(s, ",");

                string s1 = tokenizer2.nextToken();
                // Drops 'type=' (5 characters) from the first part and 'encoded=' (8) from the
                // second; an empty input string gives an empty array.
                s1 = s1.Substring(5);

                string s2 = tokenizer2.nextToken();
                s2 = s2.Substring(8);

                identities[i] = getIdentity(s1, s2);
            }

            return identities;
        }

        public static void register(Identity identity) {
            // A later prototype with the same type replaces the earlier one.
            identities.put(identity.getType(), identity);
        }

        static IdentityFactory()
        {
            identities = new java.util.HashMap();
            registerDefaultIdentities();
        }

        private static void registerDefaultIdentities()
        {
            register(new BasicIdentity());
        }

    }
}
