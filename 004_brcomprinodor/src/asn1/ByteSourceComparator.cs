/*
 * Orders ByteSources by comparing their bytes one at a time from the start. A single shared
 * instance is handed out by getInstance.
 */
namespace br.com.prinodor.asn1 {
    using License = j128.License;
    using org.apache.log4j;
    
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/util/Comparator;")]
    public class ByteSourceComparator : java.util.Comparator {
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(ByteSourceComparator));
        private static readonly ByteSourceComparator instance;
        public static ByteSourceComparator getInstance()
        {
            return instance;
        }
        private ByteSourceComparator()
        {
            License.checkJ128ASN1License();
        }
        public virtual int compare(object o1, object o2)
        {
            try {
                ByteSource s1 = (ByteSource)o1;
                ByteSource s2 = (ByteSource)o2;
                ByteSourceStream str1 = s1.getReadStream();
                ByteSourceStream str2 = s2.getReadStream();
                // The first differing byte decides the order. Example: 01 02 against 01 05 returns
                // 2 - 5 = -3. If one source is a prefix of the other, the longer one sorts after
                // it.
                for (; (str1.available() > 0 && str2.available() > 0); ) {
                    int tmp = str1.readByte() - str2.readByte();
                    if (tmp != 0)
                        return tmp;
                }
                if (str1.available() > 0)
                    return 1;
                if (str2.available() > 0)
                    return -1;
                return 0;
            } catch (ByteSourceException e) {
                cat.error((object)"Error comparing streams", (java.lang.Throwable)e);
                // compare cannot declare the checked ByteSourceException, so the error is rethrown
                // as an unchecked RuntimeException.
                throw new java.lang.RuntimeException("Error comparing streams:" + (object)e);
            }
        }
    }
}
