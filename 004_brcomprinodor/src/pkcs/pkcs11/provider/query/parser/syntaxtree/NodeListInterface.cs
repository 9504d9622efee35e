using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
{
	/// <summary> The interface which NodeList, NodeListOptional, and NodeSequence
	/// implement.</summary>
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/syntaxtree/Node;"), JavaInterface()]
	public interface NodeListInterface : Node
	{
		/// <summary>
		/// Appends n to the end of the list.
		/// </summary>
		void addNode(Node n);
		
		/// <summary>
		/// Zero-based index, less than size().
		/// </summary>
		Node elementAt(int i);
		
		/// <summary>
		/// Enumerates the nodes in the order they were added.
		/// </summary>
		java.util.Enumeration elements();
		
		int size();
	} //interface NodeListInterface
} //namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree
