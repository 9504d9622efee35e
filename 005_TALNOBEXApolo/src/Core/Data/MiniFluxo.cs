/*
 * Maps a dbo.MiniFluxo row and owns the one-to-many link to its MiniFluxoMontagem rows through an
 * EntitySet. The set and each child's MiniFluxo reference stay in step in both directions. Adding
 * or removing a child in the set runs attach or detach here, which sets or clears the child's
 * reference. Setting the child's reference, in turn, adds it to or removes it from this set.
 * CloneEntity copies scalar columns only, so the copy starts with no children.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.MiniFluxo")]
    public class MiniFluxo : INotifyPropertyChanging, INotifyPropertyChanged, global::TALNOBEX.Apolo.Core.Data.IEntityCloneable
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _IDMiniFluxo;
        private string _NomeMiniFluxo;
        private System.Nullable<int> _TipoMiniFluxo;
        private string _Descricao;
        /// <summary>
        /// Created in the constructor, so it is never null on an instance built with new.
        /// </summary>
        private EntitySet<MiniFluxoMontagem> _MiniFluxoMontagems;
        public MiniFluxo()
        {
            // The two callbacks run when entities are added to or removed from the set, keeping
            // each child's MiniFluxo reference pointed at this parent.
            this._MiniFluxoMontagems = new EntitySet<MiniFluxoMontagem>(new Action<MiniFluxoMontagem>(this.attach_MiniFluxoMontagems), new Action<MiniFluxoMontagem>(this.detach_MiniFluxoMontagems));
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDMiniFluxo", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int IDMiniFluxo
        {
            get
            {
                return this._IDMiniFluxo;
            }
            set
            {
                if ((this._IDMiniFluxo != value))
                {
                    this.SendPropertyChanging();
                    this._IDMiniFluxo = value;
                    this.SendPropertyChanged("IDMiniFluxo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NomeMiniFluxo", DbType = "VarChar(50)")]
        public string NomeMiniFluxo
        {
            get
            {
                return this._NomeMiniFluxo;
            }
            set
            {
                if ((this._NomeMiniFluxo != value))
                {
                    this.SendPropertyChanging();
                    this._NomeMiniFluxo = value;
                    this.SendPropertyChanged("NomeMiniFluxo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TipoMiniFluxo", DbType = "Int")]
        public System.Nullable<int> TipoMiniFluxo
        {
            get
            {
                return this._TipoMiniFluxo;
            }
            set
            {
                if ((this._TipoMiniFluxo != value))
                {
                    this.SendPropertyChanging();
                    this._TipoMiniFluxo = value;
                    this.SendPropertyChanged("TipoMiniFluxo");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this Text column out of the optimistic concurrency comparison
        /// that LINQ to SQL builds for updates and deletes. A concurrent change to it alone
        /// therefore raises no conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descricao", DbType = "Text", UpdateCheck = UpdateCheck.Never)]
        public string Descricao
        {
            get
            {
                return this._Descricao;
            }
            set
            {
                if ((this._Descricao != value))
                {
                    this.SendPropertyChanging();
                    this._Descricao = value;
                    this.SendPropertyChanged("Descricao");
                }
            }
        }

        /// <summary>
        /// Both keys name IDMiniFluxo, so the children are the MiniFluxoMontagem rows whose
        /// IDMiniFluxo equals this row's identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MiniFluxo_MiniFluxoMontagem", Storage = "_MiniFluxoMontagems", ThisKey = "IDMiniFluxo", OtherKey = "IDMiniFluxo")]
        public EntitySet<MiniFluxoMontagem> MiniFluxoMontagems
        {
            get
            {
                return this._MiniFluxoMontagems;
            }
            set
            {
                // Assign loads the given items into the existing set instead of replacing the
                // field, so the set keeps its attach and detach callbacks.
                this._MiniFluxoMontagems.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_MiniFluxoMontagems(MiniFluxoMontagem entity)
        {
            // Setting the child's reference copies this row's IDMiniFluxo into the child's foreign
            // key. Example: adding a child to a MiniFluxo whose IDMiniFluxo is 4 makes the child's
            // IDMiniFluxo 4.
            this.SendPropertyChanging();
            entity.MiniFluxo = this;
        }

        private void detach_MiniFluxoMontagems(MiniFluxoMontagem entity)
        {
            this.SendPropertyChanging();
            // Clearing the child's reference also sets its IDMiniFluxo to null, so a removed child
            // keeps no link to this parent.
            entity.MiniFluxo = null;
        }

        /// <summary>
        /// Método que clona as informações da entidade sem manter a referência.
        /// </summary>
        /// <param name="keepKey">True para manter a chave primária (ou substituta).</param>
        /// <returns>A entidade clonada.</returns>
        public object CloneEntity(bool keepKey)
        {
            // The copy's MiniFluxoMontagems starts empty; children are neither copied nor moved.
            MiniFluxo entityCopy = new MiniFluxo();

            // Without keepKey, IDMiniFluxo stays 0 and the database assigns a new one on insert.
            if (keepKey)
            {
                // Coluna PK/identity.
                entityCopy.IDMiniFluxo = this.IDMiniFluxo;
            }
            entityCopy.NomeMiniFluxo = this.NomeMiniFluxo;
            entityCopy.TipoMiniFluxo = this.TipoMiniFluxo;
            entityCopy.Descricao = this.Descricao;

            return entityCopy;
        }
    }
}
