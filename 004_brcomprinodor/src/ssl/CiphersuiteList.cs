/*
 * Keeps a fixed array of Ciphersuite objects, one per supported suite, and the slot order is the
 * preference order used for the enabled-name and id lists. setCiphersuites and setExportables only
 * flip enabled flags, and setCiphersuites also swaps the chosen suites to the front. Later reads
 * see those changes because the array holds the same objects throughout. getCommonID matches a
 * peer's id list against ours, and getByID turns the chosen id back into a fresh Ciphersuite.
 */
using System;
namespace br.com.prinodor.ssl
{
	
	using java.io;
	public sealed partial class CiphersuiteList : Serializable
	{
		private Ciphersuite[] items;
		/// <summary>
		/// Matches the slots filled below: every constant in Ciphersuite except
		/// SSL_RSA_EXPORT_WITH_RC2_CBC_40_MD5 (id 6), so lookups by that suite's name or id return
		/// null.
		/// </summary>
		private const int NUM_CIPHERSUITES = 27;
		
		public CiphersuiteList()
		{
			// The default slot order puts the non-export RSA and DH suites first, then the export
			// suites, the NULL-cipher and anonymous ones, and SSL_NULL_WITH_NULL_NULL last.
			items = new Ciphersuite[NUM_CIPHERSUITES];
			items[0] = new Ciphersuite(Ciphersuite.SSL_RSA_WITH_RC4_128_SHA);
			items[1] = new Ciphersuite(Ciphersuite.SSL_RSA_WITH_RC4_128_MD5);
			items[2] = new Ciphersuite(Ciphersuite.SSL_RSA_WITH_IDEA_CBC_SHA);
			items[3] = new Ciphersuite(Ciphersuite.SSL_RSA_WITH_3DES_EDE_CBC_SHA);
			items[4] = new Ciphersuite(Ciphersuite.SSL_RSA_WITH_DES_CBC_SHA);
			items[5] = new Ciphersuite(Ciphersuite.SSL_DH_DSS_WITH_3DES_EDE_CBC_SHA);
			items[6] = new Ciphersuite(Ciphersuite.SSL_DH_DSS_WITH_DES_CBC_SHA);
			items[7] = new Ciphersuite(Ciphersuite.SSL_DH_RSA_WITH_3DES_EDE_CBC_SHA);
			items[8] = new Ciphersuite(Ciphersuite.SSL_DH_RSA_WITH_DES_CBC_SHA);
			items[9] = new Ciphersuite(Ciphersuite.SSL_DHE_DSS_WITH_3DES_EDE_CBC_SHA);
			items[10] = new Ciphersuite(Ciphersuite.SSL_DHE_DSS_WITH_DES_CBC_SHA);
			items[11] = new Ciphersuite(Ciphersuite.SSL_DHE_RSA_WITH_3DES_EDE_CBC_SHA);
			items[12] = new Ciphersuite(Ciphersuite.SSL_DHE_RSA_WITH_DES_CBC_SHA);
			items[13] = new Ciphersuite(Ciphersuite.SSL_RSA_EXPORT_WITH_RC4_40_MD5);
			items[14] = new Ciphersuite(Ciphersuite.SSL_RSA_EXPORT_WITH_DES40_CBC_SHA);
			items[15] = new Ciphersuite(Ciphersuite.SSL_DH_DSS_EXPORT_WITH_DES40_CBC_SHA);
			items[16] = new Ciphersuite(Ciphersuite.SSL_DH_RSA_EXPORT_WITH_DES40_CBC_SHA);
			items[17] = new Ciphersuite(Ciphersuite.SSL_DHE_DSS_EXPORT_WITH_DES40_CBC_SHA);
			items[18] = new Ciphersuite(Ciphersuite.SSL_DHE_RSA_EXPORT_WITH_DES40_CBC_SHA);
			items[19] = new Ciphersuite(Ciphersuite.SSL_RSA_WITH_NULL_MD5);
			items[20] = new Ciphersuite(Ciphersuite.SSL_RSA_WITH_NULL_SHA);
			items[21] = new Ciphersuite(Ciphersuite.SSL_DH_anon_WITH_3DES_EDE_CBC_SHA);
			items[22] = new Ciphersuite(Ciphersuite.SSL_DH_anon_EXPORT_WITH_DES40_CBC_SHA);
			items[23] = new Ciphersuite(Ciphersuite.SSL_DH_anon_WITH_DES_CBC_SHA);
			items[24] = new Ciphersuite(Ciphersuite.SSL_DH_anon_EXPORT_WITH_RC4_40_MD5);
			items[25] = new Ciphersuite(Ciphersuite.SSL_DH_anon_WITH_RC4_128_MD5);
			items[26] = new Ciphersuite(Ciphersuite.SSL_NULL_WITH_NULL_NULL);
		}
		
		/// <summary>
		/// Sets enabled to b only on suites whose CipherSpec reports exportable; the others keep
		/// their flag. Called with true after setCiphersuites, it can enable exportable suites that
		/// the name list left out.
		/// </summary>
		public void  setExportables(bool b)
		{
			for (int i = 0; i < NUM_CIPHERSUITES; i++)
			{
				if (items[i].cipherSpec.isExportable())
					items[i].setEnabled(b);
			}
		}
		
		/// <summary>
		/// Disables every suite, then enables each known name in the given order by swapping it
		/// into the next front slot. For example, with names {SSL_DH_anon_WITH_RC4_128_MD5,
		/// SSL_RSA_WITH_DES_CBC_SHA}, the first is found at slot 25 and swapped with slot 0. The
		/// second is found at slot 4 and swapped with slot 1, so the enabled order follows the
		/// caller's order. Unknown names are skipped, and a repeated name is not found again
		/// because the search starts at pos. A null array leaves every suite disabled.
		/// </summary>
		public void  setCiphersuites(string[] names)
		{
			for (int i = 0; i < NUM_CIPHERSUITES; i++)
			{
				items[i].setEnabled(false);
			}
			if (names != null)
			{
				int pos = 0;
				for (int j = 0; j < names.Length; ++j)
				{
					for (int k = pos; k < NUM_CIPHERSUITES; ++k)
					{
						if (items[k].getName().Equals(names[j]) == true)
						{
							Ciphersuite tmp = items[k];
							tmp.setEnabled(true);
							items[k] = items[pos];
							items[pos] = tmp;
							pos++;
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Counts first so the array holds exactly the enabled entries, in slot order. Returns
		/// null, not an empty array, when none are enabled.
		/// </summary>
		public string[] getEnabledCiphers()
		{
			int count = 0;
			for (int i = 0; i < NUM_CIPHERSUITES; i++)
			{
				if (items[i].getEnabled() == true)
					count++;
			}
			
			if (count > 0)
			{
				int j = 0;
				string[] enabled_ciphers;
				enabled_ciphers = new string[count];
				for (int i = 0; i < NUM_CIPHERSUITES; i++)
				{
					if (items[i].getEnabled() == true)
					{
						enabled_ciphers[j] = items[i].getName();
						j++;
					}
				}
				return enabled_ciphers;
			}
			else
				return null;
		}
		
		/// <summary>
		/// Returns all 27 names in current slot order, enabled or not; j always equals i.
		/// </summary>
		public string[] getSupportedCiphers()
		{
			int j = 0;
			string[] supported_ciphers;
			supported_ciphers = new string[NUM_CIPHERSUITES];
			for (int i = 0; i < NUM_CIPHERSUITES; i++)
			{
				supported_ciphers[j] = items[i].getName();
				j++;
			}
			return supported_ciphers;
		}
		
		/// <summary>
		/// Returns the stored instance, so calling setEnabled on it changes this list. Disabled
		/// suites match too. A null name throws on name.Equals.
		/// </summary>
		public Ciphersuite getByName(string name)
		{
			int i = - 1;
			bool isFound = false;
			for (i = 0; i < NUM_CIPHERSUITES; i++)
			{
				if (name.Equals(items[i].getName()))
				{
					isFound = true;
					break;
				}
			}
			
			if (!isFound)
				return null;
			else
				return items[i];
		}
		
		/// <summary>
		/// Counts enabled suites only, not the array size.
		/// </summary>
		public int getLength()
		{
			int len = 0;
			for (int i = 0; i < NUM_CIPHERSUITES; i++)
			{
				if (items[i].getEnabled()) len++;
			}
			return len;
		}
		
		/// <summary> The IDs of the enabled cipher suites, two bytes each, in list order.
		/// </summary>
		public sbyte[] getIDList()
		{
			sbyte[] ids = new sbyte[getLength() * 2];
			int j = 0;
			for (int i = 0; i < NUM_CIPHERSUITES; i++)
			{
				if (items[i].getEnabled())
				{
					// High byte then low byte of the id; for example, id 4 gives 0, 4.
					ids[j++] = (sbyte) (items[i].getID() >> 8);
					ids[j++] = (sbyte) items[i].getID();
				}
			}
			return ids;
		}
		
		/// <summary>
		/// Walks the peer's list in the peer's own order and returns the first id pair that is also
		/// enabled here, as a new two-byte array, so the peer's preference decides. Returns null
		/// when nothing matches. idList is read as big-endian pairs, the way getIDList writes them.
		/// </summary>
		public sbyte[] getCommonID(sbyte[] idList)
		{
            int i = 0;
			sbyte[] commonIDList = null;
			sbyte[] ciphersuitesList = getIDList();

			for (int j= 0; j < idList.Length; j+= 2)
			{
				for (i= 0; i < ciphersuitesList.Length; i+= 2)
				{
					if (ciphersuitesList[i] == idList[j]
					    && ciphersuitesList[i+1] == idList[j+1])
					{
						commonIDList = new sbyte[2];
						commonIDList[0] = ciphersuitesList[i];
						commonIDList[1] = ciphersuitesList[i+1];
						return commonIDList;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Only an enabled suite matches. The result is a new Ciphersuite built from the id, not
		/// the stored one, so its enabled flag starts true and changes to it do not reach this
		/// list. Returns null when the id is absent or disabled.
		/// </summary>
		public Ciphersuite getByID(short id)
		{
			int i = 0;
			Ciphersuite ciphersuite = null;

			for (i= 0; i < NUM_CIPHERSUITES; i++)
			{
				if (items[i].getID() == id && items[i].getEnabled())
				{
					ciphersuite = new Ciphersuite(id);
					break;
				}
			}
			return ciphersuite;
		}
		
		public Ciphersuite elementAt(int index)
		{
			// Only the upper bound is checked here; a negative index throws from the array access
			// itself.
			if (index >= NUM_CIPHERSUITES)
				throw new java.lang.ArrayIndexOutOfBoundsException(index);
			return items[index];
		}
		
		/// <summary>
		/// Same shallow copy as in Ciphersuite: the clone shares the items array, so enabling or
		/// reordering a suite in one copy affects both.
		/// </summary>
		public new object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override string ToString()
		{
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
