/*
 * Java-style array helpers: an element-wise equals for each element type, and a sort that copies
 * the array into a list, sorts the list and writes it back into the same array.
 */
namespace br.com.prinodor.misc
{
	/// <summary>
	/// Array helpers of java.util.Arrays that the library uses: element-wise equality, a stable
	/// sort and a list view.
	/// </summary>
	public class Arrays
	{
		private Arrays()
		{
		}

		/// <summary>True when both are null, or both have the same length and equal elements.</summary>
		public static bool equals(sbyte[] a, sbyte[] b)
		{
			// The same reference, including two nulls, is equal without a scan.
			if (a == b)
				return true;
			// A null against a non-null array, or a length mismatch, is unequal before any element
			// is read.
			if (a == null || b == null || a.Length != b.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
				if (a[i] != b[i])
					return false;
			return true;
		}

		public static bool equals(int[] a, int[] b)
		{
			if (a == b)
				return true;
			if (a == null || b == null || a.Length != b.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
				if (a[i] != b[i])
					return false;
			return true;
		}

		public static bool equals(long[] a, long[] b)
		{
			if (a == b)
				return true;
			if (a == null || b == null || a.Length != b.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
				if (a[i] != b[i])
					return false;
			return true;
		}

		public static bool equals(char[] a, char[] b)
		{
			if (a == b)
				return true;
			if (a == null || b == null || a.Length != b.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
				if (a[i] != b[i])
					return false;
			return true;
		}

		public static bool equals(bool[] a, bool[] b)
		{
			if (a == b)
				return true;
			if (a == null || b == null || a.Length != b.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
				if (a[i] != b[i])
					return false;
			return true;
		}

		public static bool equals(object[] a, object[] b)
		{
			if (a == b)
				return true;
			if (a == null || b == null || a.Length != b.Length)
				return false;
			// A null element matches only a null; other elements are compared with their own
			// Equals.
			for (int i = 0; i < a.Length; i++)
				if (a[i] == null ? b[i] != null : !a[i].Equals(b[i]))
					return false;
			return true;
		}

		/// <summary>Stable sort by the comparator; equal elements keep their order.</summary>
		public static void sort(object[] a, java.util.Comparator c)
		{
			// The array is sorted through a copy in a list, not in place.
			java.util.List list = asList(a);
			java.util.Collections.sort(list, c);
			// The list has exactly a.Length elements, so toArray writes them back into a itself.
			list.toArray(a);
		}

		public static void sort(object[] a)
		{
			// A null comparator is handed to Collections.sort.
			sort(a, null);
		}

		public static java.util.List asList(object[] a)
		{
			// The list is a new copy, so changes to it do not reach the array.
			java.util.ArrayList list = new java.util.ArrayList(a.Length);
			for (int i = 0; i < a.Length; i++)
				list.add(a[i]);
			return list;
		}
	}
}
