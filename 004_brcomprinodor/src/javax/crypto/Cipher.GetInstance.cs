namespace javax.crypto
{
  public partial class Cipher
  {
    /// <summary>
    /// A transformation is "algorithm" or "algorithm/mode/padding". A provider entry for the
    /// whole transformation is used as it is; otherwise the algorithm's engine is made and given
    /// the mode and padding.
    /// </summary>
    public static Cipher getInstance(string transformation, java.security.Provider provider)
    {
      string[] parts = transformation.Split('/');
      if (parts.Length != 1 && parts.Length != 3)
        throw new java.security.NoSuchAlgorithmException("Invalid transformation format:" + transformation);
      object[] objs;
      try
      {
        objs = Factory.getImpl(transformation, "Cipher", provider);
      }
      catch (java.security.NoSuchAlgorithmException)
      {
        if (parts.Length == 1)
          throw;
        objs = Factory.getImpl(parts[0], "Cipher", provider);
        CipherSpi engine = (CipherSpi)objs[0];
        if (parts[1].Length > 0)
          engine.engineSetMode(parts[1]);
        if (parts[2].Length > 0)
          engine.engineSetPadding(parts[2]);
      }
      return new Cipher((CipherSpi)objs[0], (java.security.Provider)objs[1], transformation);
    }
  }
}
