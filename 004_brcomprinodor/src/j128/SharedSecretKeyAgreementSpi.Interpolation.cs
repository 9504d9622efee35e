namespace br.com.prinodor.j128
{
	public partial class SharedSecretKeyAgreementSpi
	{
		/// <summary>
		/// The shared secret is the polynomial's value at x = 0, found from the points by Lagrange
		/// interpolation: the sum of y_i * prod(x_j) / prod(x_j - x_i) over j != i. The terms are
		/// added as one fraction, so the single division at the end is exact.
		/// </summary>
		private br.com.prinodor.math.BigInteger getSecret(br.com.prinodor.j128.BigPoint[] points)
		{
			br.com.prinodor.math.BigInteger num = br.com.prinodor.math.BigInteger.ZERO;
			br.com.prinodor.math.BigInteger den = br.com.prinodor.math.BigInteger.ONE;
			for (int i = 0; i < points.Length; i++)
			{
				br.com.prinodor.math.BigInteger n = points[i].y;
				br.com.prinodor.math.BigInteger d = br.com.prinodor.math.BigInteger.ONE;
				for (int j = 0; j < points.Length; j++)
				{
					if (j == i)
						continue;
					n = n.multiply(points[j].x);
					d = d.multiply(points[j].x.subtract(points[i].x));
				}
				// num/den + n/d
				num = num.multiply(d).add(n.multiply(den));
				den = den.multiply(d);
			}
			return num.divide(den);
		}
	}
}
