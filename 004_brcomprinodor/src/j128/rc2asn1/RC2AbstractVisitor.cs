/*
 * Default visitor that walks the RC2 parameter structures down to their IV and does nothing there;
 * subclasses override only the visits they need.
 */
namespace br.com.prinodor.j128.rc2asn1
{
	public class RC2AbstractVisitor : br.com.prinodor.j128.rc2asn1.RC2Visitor
	{
		public virtual void visit(br.com.prinodor.j128.rc2asn1.RC2VersionParams @object)
		{
			@object.getIv().accept(this);
		}

		public virtual void visit(br.com.prinodor.j128.rc2asn1.RC2CBCParameter @object)
		{
			// Choice 0 holds just an IV and choice 1 a parameters object; any other value visits
			// nothing.
			switch (@object.which())
			{
				case 0:
					@object.getIv().accept(this);
					break;

				case 1:
					@object.getParams().accept(this);
					break;

			}
		}

		public virtual void visit(br.com.prinodor.j128.rc2asn1.IV @object)
		{
			return ;
		}
	}
}
