/*
 * Combines several certificate entry filters so that an entry passes only when every one of them
 * accepts it.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	public class AndFilter : CertSetViewFilter
	{
		private readonly CertSetViewFilter[] filters;
		
		public AndFilter(CertSetViewFilter[] filters)
		{
			// The array is cloned, so later changes to the caller's array do not change which
			// filters this instance applies.
			this.filters = (CertSetViewFilter[]) filters.Clone();
		}
		
		public AndFilter(CertSetViewFilter filter1, CertSetViewFilter filter2)
		{
			filters = new CertSetViewFilter[2];
			filters[0] = filter1;
			filters[1] = filter2;
		}
		
		public AndFilter(CertSetViewFilter filter1, CertSetViewFilter filter2, CertSetViewFilter filter3)
		{
			filters = new CertSetViewFilter[3];
			filters[0] = filter1;
			filters[1] = filter2;
			filters[2] = filter3;
		}
		
		public virtual bool accepted(CertEntry entry)
		{
			// Filters run in array order and the loop stops at the first rejection, so later
			// filters are not called; an empty array accepts every entry.
			for (int i = 0; i < filters.Length; i++)
				if (!filters[i].accepted(entry))
					return false;
			
			return true;
		}
	}
}
