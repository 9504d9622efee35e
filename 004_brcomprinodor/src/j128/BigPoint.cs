/*
 * Pairs two big integers x and y in readonly fields with value equality. Two points are equal when
 * both coordinates are equal, and the hash XORs the coordinate hashes.
 */
using System;
namespace br.com.prinodor.j128
{
	
	
	public class BigPoint
	{
		public readonly br.com.prinodor.math.BigInteger x;
		
		public readonly br.com.prinodor.math.BigInteger y;
		
		public BigPoint(br.com.prinodor.math.BigInteger x, br.com.prinodor.math.BigInteger y)
		{
			this.x = x;
			this.y = y;
		}
		
		public virtual bool equals(BigPoint point)
		{
			// A null point throws here, while Equals(object) returns false for null because of its
			// type check.
			return x.Equals(point.x) && y.Equals(point.y);
		}
		public override bool Equals(System.Object o)
		{
			return o is BigPoint && equals((BigPoint) o);
		}
		public override int GetHashCode()
		{
			return x.GetHashCode() ^ y.GetHashCode();
		}
	}
}
