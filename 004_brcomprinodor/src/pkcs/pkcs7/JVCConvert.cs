namespace br.com.prinodor.pkcs.pkcs7
{
	/// <summary>
	/// Conversion helper of the converted code: the java.lang.Class of an object.
	/// </summary>
	public class JVCConvert
	{
		public static java.lang.Class toClass(object o)
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.getClass(o);
		}
	}
}
