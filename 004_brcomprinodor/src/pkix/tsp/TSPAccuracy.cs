namespace br.com.prinodor.pkix.tsp
{
	using System;
	
	using br.com.prinodor.pkix.tsp.asn1;
	
	/// <summary>
	/// Accuracy of a time-stamp split into seconds, milliseconds and microseconds. A zero part
	/// counts as unset and is left out when encoded.
	/// </summary>
	public class TSPAccuracy
	{
		private int seconds;
		private int millis;
		private int micros;
		
		/// <summary>
		/// Constructs a TSPAccuracy with all members set to zero
		/// (unset) 
		/// </summary>
		public TSPAccuracy()
		{
			seconds = 0;
			millis = 0;
			micros = 0;
		}
		
		/// <summary> Constructs a TSPAccuracy based on an object. 
		/// 
		/// </summary>
		/// <param name="accuracy">
		/// accuracy to create from
		/// </param>
		public TSPAccuracy(Accuracy accuracy)
		{
			seconds = 0;
			millis = 0;
			micros = 0;
			// Values from the ASN.1 object go through the setters, so an out-of-range value throws
			// IllegalArgumentException.
			if (accuracy.hasSeconds())
				setSeconds(accuracy.getSeconds().getValue().intValue());
			if (accuracy.hasMillis())
				setMillis(accuracy.getMillis().getValue().intValue());
			if (accuracy.hasMicros())
				setMicros(accuracy.getMicros().getValue().intValue());
		}
		
		/// <summary> Returns an Accuracy object equivalent to 
		/// this TSPAccuracy.
		/// 
		/// </summary>
		/// <returns> an Accuracy object with the equivalent values of
		/// this TSPAccuracy.
		/// </returns>
		public virtual Accuracy getAccuracy()
		{
			// Zero parts are left out. For example, seconds 1, millis 0 and micros 500 encode only
			// seconds and micros.
			Accuracy accuracy = new Accuracy();
			if (hasSeconds())
				accuracy.setSeconds(seconds);
			if (hasMillis())
				accuracy.setMillis(millis);
			if (hasMicros())
				accuracy.setMicros(micros);
			return accuracy;
		}
		/// <summary> Gets the seconds member of TSPAccuracy.
		/// 
		/// </summary>
		/// <returns> num
		/// </returns>
		/// <summary> Sets the seconds member of TSPAccuracy 
		/// 
		/// </summary>
		/// <param name="num">
		/// seconds indicated in TSPAccuracy: greater or 
		/// equal to zero.
		/// </param>
		public virtual int getSeconds()
		{
			return seconds;
		}
		/// <summary>
		/// There is no upper bound. Zero is allowed but means unset.
		/// </summary>
		public virtual void  setSeconds(int aSeconds)
		{
			if (aSeconds >= 0)
				seconds = aSeconds;
			else
				throw new java.lang.IllegalArgumentException("allowed range: greater or equal to zero, given: " + aSeconds);
		}
		/// <summary> Gets the number of milliseconds indicated
		/// in TSPAccuracy:
		/// between 0 and 999
		/// 
		/// </summary>
		/// <returns> n
		/// </returns>
		/// <summary> Sets the number of milliseconds indicated 
		/// in TSPAccuracy:
		/// between 0 and 999
		/// 
		/// </summary>
		/// <param name="n">
		/// milliseconds indicated in TSPAccuracy.
		/// </param>
		public virtual int getMillis()
		{
			return millis;
		}
		public virtual void  setMillis(int aMillis)
		{
			// The range is 0..999, since 1000 milliseconds would already be a whole second.
			if (aMillis >= 0 && aMillis < 1000)
				millis = aMillis;
			else
				throw new java.lang.IllegalArgumentException("allowed range: 0..999, given: " + aMillis);
		}
		/// <summary> Returns the number of microseconds in TSPAccuracy
		/// The valid
		/// range is 0..999.
		/// 
		/// </summary>
		/// <returns> n the number of microseconds in TSPAccuracy.
		/// </returns>
		/// <summary> Sets the number of microseconds in TSPAccuracy
		/// The valid
		/// range is 0..999.
		/// 
		/// </summary>
		/// <param name="n">
		/// an integer value (0..999) setting the
		/// microseconds in TSPAccuracy.
		/// </param>
		public virtual int getMicros()
		{
			return micros;
		}
		public virtual void  setMicros(int aMicros)
		{
			if (aMicros >= 0 && aMicros < 1000)
				micros = aMicros;
			else
				throw new java.lang.IllegalArgumentException("allowed range: 0..999, given: " + aMicros);
		}
		/// <summary> Checks if an accuracy in seconds is set in TSPAccuracy.
		/// 
		/// </summary>
		/// <returns> true if an accuracy in seconds was set.
		/// </returns>
		public virtual bool hasSeconds()
		{
			// Zero counts as absent, so an explicit zero cannot be told apart from an unset value.
			return seconds > 0;
		}
		/// <summary> Checks if an accuracy in milliseconds is
		/// set in TSPAccuracy.
		/// 
		/// </summary>
		/// <returns> true if an accuracy in milliseconds was set.
		/// </returns>
		public virtual bool hasMillis()
		{
			return millis > 0;
		}
		/// <summary> This method checks, if an accuracy in microseconds is
		/// set in TSPAccuracy.
		/// 
		/// </summary>
		/// <returns> true if accuracy in microseconds is set in
		/// TSPAccuracy.
		/// </returns>
		public virtual bool hasMicros()
		{
			return micros > 0;
		}
		
		override public System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("Accuracy {\n");
			if (hasSeconds())
				sb.append(tab + "\tseconds: " + seconds + "\n");
			if (hasMillis())
				sb.append(tab + "\tmillis: " + millis + "\n");
			if (hasMicros())
				sb.append(tab + "\tmicros: " + micros + "\n");
			sb.append(tab + "}");
		}
		new public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
