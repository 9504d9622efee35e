using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Collections;

namespace sdk_base_com
{
    /// 
    /// This class is used to obtain the signer attributes as an array-based list.
    ///
    [GuidAttribute(AttributeList.ClassId)] 
[ClassInterface(ClassInterfaceType.None)] 
[ComClass("3c1a6c28-ea3e-4cb1-9fd7-acf5ed209944", "edfe857e-8f9a-49c7-949f-c8c0fc13d2aa", "33362b9e-38f3-40ce-b966-49fcd53a85b4")]
	public class AttributeList : AttributeList._AttributeList
	{
        private ArrayList list;
        /// <summary>
        /// pos is the index of the last element returned, and -1 means none has been returned yet,
        /// so hasMoreElements checks pos + 1 against the count.
        /// </summary>
        private int pos;

        public const string ClassId = "3c1a6c28-ea3e-4cb1-9fd7-acf5ed209944";
        public const string InterfaceId = "edfe857e-8f9a-49c7-949f-c8c0fc13d2aa";
        public const string EventsId = "33362b9e-38f3-40ce-b966-49fcd53a85b4";

        
		public AttributeList()
		{
			list = new ArrayList();
			pos = -1;
            Util.checkProvider();
		}

        /// 
        /// Performs a reset operation, so hasMoreElements method will return the first element. 
        ///
        public void reset()
        {
            pos = -1;
        }
        
        /// 
        /// Includes a new attribute in list.
        /// Parameters: attr - Signer attribute.
        /// 
        public void addAttribute(SignerAttribute attr)
        {
            // Appending does not move pos, so an iteration already in progress also reaches the
            // new attribute.
            list.Add(attr);
        }

        /// 
        /// returns the amount of attributes.
        /// 
        public int count()
        {
            return list.Count;
        }

        /// 
        /// returns the next attribute.
        /// 
        public SignerAttribute nextElement()
        {
            // pos advances before the read, so the first call after reset returns index 0. A call
            // past the end throws from the ArrayList indexer.
            pos++;
            return (SignerAttribute)list[pos];
        }

        /// 
        /// returns true, if there is more attributes after the current attribute.
        /// 
		public bool hasMoreElements()
		{
			return pos + 1 < list.Count;
		}
        [GuidAttribute("edfe857e-8f9a-49c7-949f-c8c0fc13d2aa"), ComVisible(true)] 
public interface _AttributeList
		{
			[DispId(1)]void reset();
			[DispId(2)]void addAttribute(SignerAttribute attr);
			[DispId(3)]int count();
			[DispId(4)]SignerAttribute nextElement();
			[DispId(5)]bool hasMoreElements();
            
		} 
	} 
} 
