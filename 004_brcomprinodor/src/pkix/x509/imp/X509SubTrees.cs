/*
 * Keeps an ordered list of name-constraint subtrees. The list is built empty or converted entry by
 * entry from an ASN.1 GeneralSubtrees sequence, and it converts back the same way. Besides list
 * operations, it checks a principal and an alternative-name list against every subtree in order.
 * contains and removeSubTree rely on the list's own equality, and add appends another collection's
 * entries, so both collections then share the same subtree objects.
 */
namespace br.com.prinodor.pkix.x509.imp {
	using System;
	using java.lang;
	using java.util;
	using br.com.prinodor.pkix.x509.imp.asn1;
	
	public class X509SubTrees {
		private java.util.List subTrees;
		
		public X509SubTrees() {
			subTrees = new java.util.ArrayList();
		}
		
		/// <summary>
		/// Each ASN.1 subtree is converted through X509SubTree.getInstance and appended in sequence
		/// order.
		/// </summary>
		public X509SubTrees(GeneralSubtrees subTrees) {
			this.subTrees = new java.util.ArrayList();
			for (int i = 0; i < subTrees.size(); i++) {
				GeneralSubtree subTree = subTrees.get(i);
				addSubTree(X509SubTree.getInstance(subTree));
			}
		}
		
		public virtual void  addSubTree(X509SubTree subTree) {
			subTrees.add((global::System.Object) subTree);
		}
		
		public virtual void  add(X509SubTrees subTrees) {
			this.subTrees.addAll(subTrees.subTrees);
		}
		
		public virtual void  removeSubTree(X509SubTree subTree) {
			subTrees.remove((global::System.Object) subTree);
		}
		
		public virtual bool contains(X509SubTree subTree) {
			return subTrees.contains((global::System.Object) subTree);
		}
		
		public virtual int size() {
			return subTrees.size();
		}
		
		public virtual void  clear() {
			subTrees.clear();
		}
		
		public virtual X509SubTree getSubTree(int pos) {
			return ((X509SubTree) subTrees.get(pos));
		}
		
		/// <summary>
		/// Copies the entries into a new array sized to the list, keeping list order.
		/// </summary>
		public virtual X509SubTree[] getSubTrees() {
			X509SubTree[] ret;
			int length = subTrees.size();
			if (length < 0)
				throw new java.lang.NegativeArraySizeException();
			ret = new X509SubTree[length];
			subTrees.toArray((global::System.Object[]) ret);
			return ret;
		}
		
		/// <summary>
		/// Each subtree prints itself one tab deeper and is followed by a newline.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, global::System.String tab) {
			sb.append("\n" + tab + "[X509SubTrees\n");
			java.util.Iterator it = subTrees.iterator();
			while (it.hasNext()) {
				X509SubTree name = (X509SubTree) it.next();
				name.toString(sb, tab + "\t");
				sb.append("\n");
			}
			sb.append(tab + "]");
		}
		
		public override global::System.String ToString() {
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary>
		/// Uses permitted mode by default.
		/// </summary>
		public virtual bool check(java.security.Principal name, X509GeneralNameList altName) {
			return check(name, altName, true);
		}
		
		/// <summary>
		/// Fails as soon as any subtree rejects a name. When all subtrees accept, minus is false
		/// and the method returns permitted; only an empty list leaves minus true and gives the
		/// inverse of permitted.
		/// </summary>
		public virtual bool check(java.security.Principal name, X509GeneralNameList altName, bool permitted) {
			// Example: with no subtrees, check(name, alt, true) gives false and check(name, alt,
			// false) gives true. With one rejecting subtree, either call gives false.
			bool minus = true;
			java.util.Iterator it = subTrees.iterator();
			while (it.hasNext()) {
				X509SubTree subTree = (X509SubTree) it.next();
				if (!subTree.check(name, altName))
					return false;
				minus = false;
			}
			return permitted ^ minus;
		}
		
		/// <summary>
		/// Each subtree converts itself, and the results are added in list order.
		/// </summary>
		public virtual GeneralSubtrees getGeneralSubtrees() {
			GeneralSubtrees subtrees = new GeneralSubtrees();
			java.util.Iterator iter = subTrees.iterator();
			while (iter.hasNext()) {
				X509SubTree subTree = (X509SubTree) iter.next();
				subtrees.add(subTree.getGeneralSubtree());
			}
			return subtrees;
		}
	}
}
