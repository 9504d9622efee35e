using System;

namespace TALNOBEX.Apolo.Core.Data
{
    /// <summary>
    /// Entidades que sabem criar uma cópia desligada do DataContext.
    /// </summary>
    public interface IEntityCloneable
    {
        /// <summary>
        /// Cria uma nova instância com os mesmos valores; a chave só é copiada se keepKey.
        /// </summary>
        Object CloneEntity(Boolean keepKey);
    }
}
