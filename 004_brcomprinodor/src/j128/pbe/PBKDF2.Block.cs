namespace br.com.prinodor.j128.pbe
{
	public partial class PBKDF2
	{
		/// <summary>
		/// One block of PBKDF2 (RFC 2898, 5.2): U1 = PRF(P, S || INT(i)), Uj = PRF(P, Uj-1), and
		/// the block is U1 xor U2 xor ... xor Uc. mac is the PRF, already keyed with the password.
		/// </summary>
		private static sbyte[] F(sbyte[] password, sbyte[] salt, int iterationCount, int blockIndex, javax.crypto.Mac mac)
		{
			mac.update(salt);
			mac.update(new sbyte[] { (sbyte) (blockIndex >> 24), (sbyte) (blockIndex >> 16), (sbyte) (blockIndex >> 8), (sbyte) blockIndex });
			sbyte[] u = mac.doFinal();
			sbyte[] result = (sbyte[]) u.Clone();
			for (int j = 1; j < iterationCount; j++)
			{
				u = mac.doFinal(u);
				for (int k = 0; k < result.Length; k++)
					result[k] ^= u[k];
			}
			return result;
		}
	}
}
