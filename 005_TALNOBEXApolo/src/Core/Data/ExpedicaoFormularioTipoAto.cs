/*
 * Maps dbo.ExpedicaoFormularioTipoAto rows as LINQ to SQL entities. Each row pairs an IDTipoAto
 * with an IDExpedicaoFormulario through plain nullable integer columns with no association
 * objects, so nothing here checks that either id exists. Each setter raises PropertyChanging and
 * PropertyChanged around a real change. CloneEntity copies the two link columns, and the identity
 * key too when asked.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ExpedicaoFormularioTipoAto")]
    public class ExpedicaoFormularioTipoAto : INotifyPropertyChanging, INotifyPropertyChanged, global::TALNOBEX.Apolo.Core.Data.IEntityCloneable
    {
        /// <summary>
        /// A shared argument with an empty name, so PropertyChanging allocates nothing per call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _IDExpedicaoFormularioTipoAto;
        private int? _IDTipoAto;
        private int? _IDExpedicaoFormulario;
        public ExpedicaoFormularioTipoAto()
        {
        }

        /// <summary>
        /// The database assigns this identity value on insert, and AutoSync.OnInsert reads it back
        /// into the entity after submitting. Until then a new entity holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDExpedicaoFormularioTipoAto", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int IDExpedicaoFormularioTipoAto
        {
            get
            {
                return this._IDExpedicaoFormularioTipoAto;
            }
            set
            {
                // Equal values skip both events, so reassigning the same id does not mark the
                // entity as changed.
                if ((this._IDExpedicaoFormularioTipoAto != value))
                {
                    this.SendPropertyChanging();
                    this._IDExpedicaoFormularioTipoAto = value;
                    this.SendPropertyChanged("IDExpedicaoFormularioTipoAto");
                }
            }
        }

        /// <summary>
        /// Nullable like its column: a link whose act type was never set holds null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDTipoAto", DbType = "Int")]
        public int? IDTipoAto
        {
            get
            {
                return this._IDTipoAto;
            }
            set
            {
                if ((this._IDTipoAto != value))
                {
                    this.SendPropertyChanging();
                    this._IDTipoAto = value;
                    this.SendPropertyChanged("IDTipoAto");
                }
            }
        }

        /// <summary>
        /// Nullable like its column: a link whose form was never set holds null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDExpedicaoFormulario", DbType = "Int")]
        public int? IDExpedicaoFormulario
        {
            get
            {
                return this._IDExpedicaoFormulario;
            }
            set
            {
                if ((this._IDExpedicaoFormulario != value))
                {
                    this.SendPropertyChanging();
                    this._IDExpedicaoFormulario = value;
                    this.SendPropertyChanged("IDExpedicaoFormulario");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before a field changes so a listening tracker can capture the old values. The event
        /// carries no property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Runs after the field has its new value and passes that property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Método que clona as informações da entidade sem manter a referência.
        /// </summary>
        /// <param name="keepKey">True para manter a chave primária (ou substituta).</param>
        /// <returns>A entidade clonada.</returns>
        public object CloneEntity(bool keepKey)
        {
            // The copy starts untracked, with its key at 0.
            ExpedicaoFormularioTipoAto entityCopy = new ExpedicaoFormularioTipoAto();

            // Without keepKey the key stays 0 and, being database-generated, gets its real value
            // only when the copy is inserted.
            if (keepKey)
            {
                // Coluna PK/identity.
                entityCopy.IDExpedicaoFormularioTipoAto = this.IDExpedicaoFormularioTipoAto;
            }
            // Both ids are copied as values, nulls included.
            entityCopy.IDTipoAto = this.IDTipoAto;
            entityCopy.IDExpedicaoFormulario = this.IDExpedicaoFormulario;

            return entityCopy;
        }
    }
}
