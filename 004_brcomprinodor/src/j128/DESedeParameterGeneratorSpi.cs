namespace br.com.prinodor.j128
{
	/// <summary>
	/// Parameter generator that supplies initialisation-vector parameters for DESede, as
	/// TripleDESParameterGeneratorSpi does.
	/// </summary>
	public class DESedeParameterGeneratorSpi:TripleDESParameterGeneratorSpi
	{
	}
}
