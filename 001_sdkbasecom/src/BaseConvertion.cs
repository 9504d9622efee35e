using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace sdk_base_com
{

    /// 
    /// This class offers the basic functionalities for convertion from and to HEXADECIMAL.
    /// 
    [GuidAttribute(BaseConvertion.ClassId)] 
[ClassInterface(ClassInterfaceType.None)] 
[ComClass("942ecdbb-f944-4301-ad18-9d1b5a2c5798", "e71e6699-8771-442e-9d4d-74f1a5de226b", "ce04a89d-817f-4fd3-93a4-4808d68714f4")]
	public class BaseConvertion : BaseConvertion._BaseConvertion
	{
		public const string ClassId = "942ecdbb-f944-4301-ad18-9d1b5a2c5798";
		public const string InterfaceId = "e71e6699-8771-442e-9d4d-74f1a5de226b";
		public const string EventsId = "ce04a89d-817f-4fd3-93a4-4808d68714f4";

		public BaseConvertion()
		{
            Util.checkProvider();
        }
		/// 
		/// Convert hex to byte[] and create a String by the default encoding.
		/// Parameters:
		/// hexCode - to be converted.
		/// Returns: A decoded hex.
		///
		public string FromHex(string hexCode)
		{
			sbyte[] tmp = br.com.prinodor.misc.BaseConvertion.fromHex(hexCode);
			// The bytes become text through Encoding.Default, the platform default encoding, so
			// the result depends on the machine's settings.
			return System.Text.Encoding.Default.GetString(Util.convertToByte(tmp));
		}

		/// 
		/// Convert data (String) to hex.
		/// Parameters:
		/// data - The data to be converted.
		/// Returns: A hex encode.
		///
		public string ToHex(string data)
		{
            string aux;
            // This uses the same Encoding.Default as FromHex, so the two round-trip on one
            // machine. A null data throws at ToCharArray.
            sbyte[] tmp = Util.convertToSByte(System.Text.Encoding.Default.GetBytes(data.ToCharArray()));
			aux = br.com.prinodor.misc.BaseConvertion.toHex(tmp);

            return aux; 
		}
        [GuidAttribute("e71e6699-8771-442e-9d4d-74f1a5de226b"), ComVisible(true)] 
public interface _BaseConvertion
		{
			[DispId(1)]string FromHex(string hexCode);
			[DispId(2)]string ToHex(string data);
            
		} 
	} 
} 
