/*
 * Carries the path of the file that FileIdentityManager loads identities from and stores them to;
 * the path is fixed at construction.
 */
namespace br.com.prinodor.sdk.identities
{
    public class FileIdentityManagerParameters : IdentityManagerParameters
    {
        private string identitiesFileName;

        public FileIdentityManagerParameters(string identitiesFileName)
        {
            this.identitiesFileName = identitiesFileName;
        }

        public virtual string getIdentitiesFileName()
        {
            return this.identitiesFileName;
        }
    }
}
