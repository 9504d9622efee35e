using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace sdk_base_com
{

    /// 
    /// This class offers the basic functionalities for base64 encoding.
    ///
    [GuidAttribute(Base64.ClassId)] 
[ClassInterface(ClassInterfaceType.None)] 
[ComClass("4880a904-8d49-4493-bf1e-48a915a964a2", "14f22b2a-bb59-4c77-afb2-d21cedaa9512", "34201ea2-92b3-4ef4-ac59-6efd73345ba1")]
	public class Base64 : Base64._Base64
	{
		public const string ClassId = "4880a904-8d49-4493-bf1e-48a915a964a2";
		public const string InterfaceId = "14f22b2a-bb59-4c77-afb2-d21cedaa9512";
		public const string EventsId = "34201ea2-92b3-4ef4-ac59-6efd73345ba1";

		public Base64()
		{
            // Like every wrapper class here, Util.checkProvider runs on construction, before any
            // method can be called.
            Util.checkProvider();
        }
		/// 
		/// Decodes the given base64 data.
		/// Parameters:
		/// data - the String to be decoded.
		/// Returns: The decoded String.
		///
		public string Base64Decode(string data)
		{
			return br.com.prinodor.misc.Base64.base64Decode(data);
		}

		/// 
		/// Encodes the given data.
		/// Parameters:
		/// data - The data to be encoded.
		/// Returns: A base64 encoded String.
		///
		public string Base64Encode(string data)
		{
			return br.com.prinodor.misc.Base64.base64Encode(data);
		}
        [GuidAttribute("14f22b2a-bb59-4c77-afb2-d21cedaa9512"), ComVisible(true)] 
public interface _Base64
		{
			/// <summary>
			/// Late-bound COM clients call by these DispIds, so changing them breaks existing
			/// callers.
			/// </summary>
			[DispId(1)]string Base64Decode(string data);
			[DispId(2)]string Base64Encode(string data);
            
		} 
	} 
} 
