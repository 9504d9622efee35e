/*
 * Keeps identities in a map keyed by their id and saves them to a SecurityConfig file named by
 * FileIdentityManagerParameters, opened with a fixed password. load must run first, because it
 * stores the parameters that store later reads. Each identity is saved as property 'identity.N'
 * holding 'type=T;identity=E', and 'Size' gives the count. load rebuilds each identity through
 * IdentityFactory from its type and encoded text.
 */
using br.com.prinodor.sdk.identities.exception;
using br.com.prinodor.misc;

namespace br.com.prinodor.sdk.identities
{
    public class FileIdentityManager : IdentityManager
    {
        private SecurityConfig config;
        private string password;
        public IdentityManagerParameters param;

        /// <summary>
        /// Maps id to Identity; adding an identity whose id is already present replaces the earlier
        /// one.
        /// </summary>
        private java.util.HashMap identitiesById;

        public virtual void load(IdentityManagerParameters param) {
            this.param = param;
            string identitiesFileName = ((FileIdentityManagerParameters) param).getIdentitiesFileName();
            // A missing file is not an error: the map is simply left as it was.
            if(new java.io.File(identitiesFileName).exists()) {
                config = new SecurityConfig(identitiesFileName);
                java.lang.System.@out.println("identitiesFileName: "+identitiesFileName);
                try{
                    config.load(password);
                    int im = java.lang.Integer.parseInt(config.getProperty("Size"));
                    // Reads identity.0 up to identity.(Size-1) and skips any number that has no
                    // property.
                    for(int i = 0; i<im; i++) {
                        string encIdentity = config.getProperty("identity."+i);
                        if(encIdentity != null) {
                            string type = getType(encIdentity);
                            string encoded = getIdentity(encIdentity);

                            Identity identity = IdentityFactory.getIdentity(type, encoded);
                            // Entries are merged into the map without clearing it first, so
                            // calling load again adds to what is already held.
                            identitiesById.put(identity.getId(), identity);
                        }
                    }
                } catch(java.io.IOException e) {
                    throw new IdentityManagerException(e);
                } catch(java.text.ParseException e) {
                    throw new IdentityManagerException(e);
                } catch(IdentityException e) {
                    throw new IdentityManagerException(e);
                }
            }
        }

        public virtual Identity[] identities() {
            int size = this.size();
            Identity[] identities = new Identity[size];
            // HashMap order is not fixed, so the order here, and the N numbers store assigns from
            // it, may differ from the order in the file.
            java.util.Iterator iterator = identitiesById.values().iterator();
            for(int i = 0; i<identities.Length; i++) {
                object idt = iterator.next();
                identities[i] = (Identity) idt;
            }
            return identities;
        }

        public virtual int size() {
            return identitiesById.size();
        }

        public virtual Identity getIdentityById(string identityId){
            return (Identity) identitiesById.get(identityId);
        }

        public virtual Identity[] getIdentityByName(string identityName) {
            Identity[] identities = this.identities();
            java.util.ArrayList list = new java.util.ArrayList();
            for(int i = 0; i < identities.Length; i++) {
                // Matches case-insensitively on containment, e.g. 'silva' matches the name 'Maria
                // Silva'; an empty search string matches every identity.
                string s1 = identityName.ToLower();
                string s2 = identities[i].getName().ToLower();
                if(s2.IndexOf(s1, global::System.StringComparison.Ordinal)!=-1)
                    list.add(identities[i]);
            }
            Identity[] identitiesLike = new Identity[list.size()];
            for(int i = 0; i < list.size(); i++)
                identitiesLike[i] = (Identity) list.get(i);
            return identitiesLike;
        }

        public virtual void removeIdentity(string identityId) {
            identitiesById.remove(identityId);
        }

        public virtual void addIdentity(Identity identity) {
            identitiesById.put(identity.getId(), identity);
        }

        public virtual void updateIdentity(Identity identity) {
            // Works the same as addIdentity: the identity is put under its id whether or not one
            // was already there.
            identitiesById.put(identity.getId(), identity);
        }

        public virtual void store() {
            string identitiesFileName = ((FileIdentityManagerParameters)param).getIdentitiesFileName();
            // A fresh config is filled only from the map, so removed identities are not written.
            config = new SecurityConfig(identitiesFileName);
            Identity[] identities = this.identities();
            for(int i = 0; i<identities.Length; i++) {
                config.addProperty("identity."+i, getEncoded(identities[i].getType(), identities[i].getEncoded()));
            }
            config.addProperty("Size", ""+identities.Length);

            try{
                config.store(password);
            }catch(java.io.IOException e){
                throw new IdentityManagerException(e);
            }
        }

        private string getType(string content) {
            int ipos = content.IndexOf(";", global::System.StringComparison.Ordinal);
            if(ipos==-1) return null;
            // For 'type=BasicIdentity;identity=ABC' the ';' is at index 18, so the type is the 13
            // characters starting at index 5, which skips 'type='.
            return content.Substring(5, ipos - 5);
        }

        private string getIdentity(string content) {
            int ipos = content.IndexOf(";", global::System.StringComparison.Ordinal);
            if(ipos==-1)
                return null;
            // Skips the 10 characters of ';identity=', so the same example yields 'ABC', starting
            // at index 28.
            return content.Substring(ipos+10);
        }

        private string getEncoded(string type, string identity) {
            return "type="+type+";identity="+identity;
        }

        public FileIdentityManager() {
            this.password = "IDENTITY_STORE_PASSWORD_PLACEHOLDER";
            this.identitiesById = new java.util.HashMap();
        }
    }
}
