namespace TALNOBEX.Apolo.Core.Data
{
	public partial class SeloDigitalTipoAto: IEntityCloneable
	{
		#region IEntityCloneable interface methods 

		/// <summary>
		/// Clona a entidade.
		/// </summary>
		/// <param name="keepKey">Indica se deseja copiar também a chave primária.</param>
		/// <returns>Entidade copiada.</returns>
		public object CloneEntity(bool keepKey)
		{
			// The copy starts with every field at its default, so leaving out keepKey gives
			// IDTipoAto 0.
			SeloDigitalTipoAto entidade = new SeloDigitalTipoAto();

			// Copia a chave primária
			if (keepKey)
			{
				// IDTipoAto is not database-generated, so a copy without its key needs one
				// assigned before insert.
				entidade.IDTipoAto = this.IDTipoAto;
			}

			// Copia as propriedades não chaves
			entidade.Ato = this.Ato;
			entidade.TipoAto = this.TipoAto;
			entidade.DescricaoAto = this.DescricaoAto;
			entidade.Gratuito = this.Gratuito;
						
			return entidade;
		}

		#endregion
	}
}
