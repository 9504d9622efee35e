namespace br.com.prinodor.j128 {
    
    public partial class DHMacAlgorithmParametersSpi {
        
        /// <summary>
        /// Names of the one-way functions and MACs of a DHBMParameter by OID: SHA1 and
        /// HMACwithSHA1, the pair DHMacSHA1WithHMACWithSHA1Spec uses.
        /// </summary>
        static DHMacAlgorithmParametersSpi() {
            oid2dig = new java.util.HashMap();
            oid2dig.put("1.3.14.3.2.26", "SHA1");
            oid2mac = new java.util.HashMap();
            oid2mac.put("1.3.6.1.5.5.8.1.2", "HMACwithSHA1");
        }
    }
}
