using System;

namespace br.com.prinodor.pkix.tsp.transport
{
	/// <summary>Constants used for transport through the net.</summary>
	public sealed class Constants
	{

		/// <summary>header indicating the type of content being transfered</summary>
		public const System.String CONTENT_TYPE = "Content-Type";

		/// <summary>header indicating the number of bytes of the content being transfered</summary>
		public const System.String CONTENT_LENGTH = "Content-Length";

		// -----------------------------------------
		// ------- Content-Type  Types -------------
		// -----------------------------------------

		/// <summary>Content-Type for a timestamp request</summary>
		public const System.String TIMESTAMP_QUERY = "application/timestamp-query";

		/// <summary>Content-Type for a timestamp response</summary>
		public const System.String TIMESTAMP_REPLY = "application/timestamp-reply";

		/// <summary>
		/// Public constructor although every member is a constant; instances carry no state.
		/// </summary>
		public Constants()
		{
		}
	}
}
