namespace TALNOBEX.Apolo.Core.Data
{
	public partial class SeloDigitalResultadoEnvio: IEntityCloneable
	{
		#region IEntityCloneable interface methods 

		/// <summary>
		/// Clona a entidade.
		/// </summary>
		/// <param name="keepKey">Indica se deseja copiar também a chave primária.</param>
		/// <returns>Entidade copiada.</returns>
		public object CloneEntity(bool keepKey)
		{
			// The copy is a new, unattached instance, so nothing about the source's tracking state
			// comes with it.
			SeloDigitalResultadoEnvio entidade = new SeloDigitalResultadoEnvio();

			// Copia a chave primária
			if (keepKey)
			{
				// Without keepKey the key stays 0, and the IDENTITY column gives the copy a new
				// value when it is inserted.
				entidade.IDSeloDigitalResultadoEnvio = this.IDSeloDigitalResultadoEnvio;
			}

			// Copia as propriedades não chaves
			entidade.IDSeloDigitalAto = this.IDSeloDigitalAto;
			entidade.TipoEnvio = this.TipoEnvio;
			entidade.IDSeloDigital = this.IDSeloDigital;
			entidade.Mensagem = this.Mensagem;
			entidade.Resultado = this.Resultado;
						
			return entidade;
		}

		#endregion
	}
}
