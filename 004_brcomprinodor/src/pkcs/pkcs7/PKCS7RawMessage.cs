/*
 * Holds PKCS#7 data content as a byte source and turns it into ASN.1, either wrapped as Data or,
 * when omitOctetStringTag is set, emitted as raw ASN1Any. decode first tries to read the incoming
 * content as Data; on an ASN1Exception it keeps the raw bytes and sets the flag, so getASN1Content
 * later returns them unwrapped. getContent copies the byte source into an array that is cached
 * until the next decode. toStringValue prints the bytes as hex, sixteen per row.
 */
using org.apache.log4j;
using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.pkcs.pkcs7.asn1;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs7 {
public class PKCS7RawMessage : PKCS7Message {
   private static readonly Category cat = Category.getInstance("br.com.prinodor.pkcs.pkcs7.PKCS7RawMessage");
   public static readonly string OID = PKCS7Constants.DATA.ToString();
   /// <summary>
   /// When true, getASN1Content returns ASN1Any over the bytes instead of a Data wrapper; decode
   /// sets it according to whether parsing as Data succeeded.
   /// </summary>
   private bool omitOctetStringTag;
   private ByteSource byteSource;
   /// <summary>
   /// Filled on the first getContent call; decode resets it to null so the next call copies the new
   /// byte source.
   /// </summary>
   private sbyte[] contentCache;

   public PKCS7RawMessage() {
      this.omitOctetStringTag = false;
      this.byteSource = EmptyByteSource.getInstance();
   }

   public PKCS7RawMessage(ByteSource byteSource) : this(byteSource, false) {
   }

   public PKCS7RawMessage(ByteSource byteSource, bool omitOctetStringTag) {
      this.omitOctetStringTag = false;
      this.byteSource = EmptyByteSource.getInstance();
      this.omitOctetStringTag = omitOctetStringTag;
      // A null source is replaced by the empty source, so later getSize and read calls never see
      // null.
      if (byteSource != null) {
         this.byteSource = byteSource;
      } else {
         this.byteSource = EmptyByteSource.getInstance();
      }
   }

   public PKCS7RawMessage(sbyte[] content) : this(content, false) {
   }

   public PKCS7RawMessage(sbyte[] content, bool omitOctetStringTag) : this(content == null ? null : new ByteArrayByteSource(content), omitOctetStringTag) {
   }

   public override ASN1Object getASN1Content(PKCS7ProviderConfiguration providerconf) {
      // A zero-size source yields null rather than an empty Data or ASN1Any.
      if (this.byteSource.getSize() > 0) {
         if (this.omitOctetStringTag) {
            return new ASN1Any(this.byteSource);
         }
         Data data = new Data();
         data.setByteSource(this.byteSource);
         return data;
      }
      return null;
   }

   public override ContentType getASN1ContentType() {
      return new ContentType(PKCS7Constants.DATA.ToString());
   }

   public virtual sbyte[] getContent() {
      if (this.contentCache == null) {
         int sizeBuff;
         ByteArrayEncodingTarget eTarget;
         // The array is sized exactly to the source and then filled by the encoding target.
         this.contentCache = new sbyte[sizeBuff = this.byteSource.getSize()];
         eTarget = new ByteArrayEncodingTarget(this.contentCache);
         try {
            eTarget.addByteSource(this.byteSource);
            eTarget.close();
         }
         catch (EncodingException ex) {
            ex.printStackTrace();
            throw new RuntimeException("Error encoding data");
         }
      }
      return this.contentCache;
   }

   public override void decode(ASN1Any content, PKCS7ProviderConfiguration providerconf) {
      // Drops the cached copy of the previous content before the byte source is replaced.
      this.contentCache = null;
      if (content == null) {
         this.byteSource = EmptyByteSource.getInstance();
      } else {
         try {
            Data data;
            if (cat.isDebugEnabled()) {
               cat.debug("reading content:" + Tools.toHex(content.getBytes()));
            }
            data = new Data();
            content.copyContent(data);
            this.byteSource = data.getByteSourceContent();
            if (cat.isDebugEnabled()) {
               cat.debug("resulting byteSouce:" + this.byteSource + ", size:" + this.byteSource.getSize() + "\n" + "res:" + Tools.toHex(this.getContent()));
            }
            this.omitOctetStringTag = false;
         }
         catch (ASN1Exception) {
            // Content that cannot be read as Data is kept as it stands, and the flag records that
            // it had no wrapper.
            this.byteSource = content.getByteSourceContent();
            this.omitOctetStringTag = true;
         }
      }
   }

   public override void toStringValue(StringBuffer sb, string tab) {
      int size;
      ByteSourceStream bss;
      sb.append("\n" + tab + "raw data:");
      size = this.byteSource.getSize();
      try {
         bss = this.byteSource.getReadStream();
      }
      catch (ByteSourceException ex) {
         ex.printStackTrace();
         throw new RuntimeException("Error reading byte source:");
      }
      for (int i = 0; i < size; ++i) {
         string x;
         // Starts a new indented row every 16 bytes, at i = 0, 16, 32 and so on.
         if ((i & 15) == 0) {
            sb.append("\n" + tab + "  ");
         }
         try {
            x = Integer.toHexString(bss.readByte());
         }
         catch (ByteSourceException ex) {
            ex.printStackTrace();
            throw new RuntimeException("Error reading byte source");
         }
         // Pads single hex digits, so a byte value of 10 is written as "0a" instead of "a".
         if (x.Length == 1) {
            sb.append('0');
         }
         sb.append(x);
         sb.append(' ');
      }
      sb.append("\n" + tab + "]");
   }

   public virtual ByteSource getByteSource() {
      return this.byteSource;
   }
}
}
