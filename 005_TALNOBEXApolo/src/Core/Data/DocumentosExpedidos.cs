/*
 * Maps one row of the dbo.DocumentosExpedidos table to an object for LINQ to SQL. Each column
 * property has a setter that compares the new value with the stored one. Only on a real change
 * does it raise PropertyChanging, store the value and then raise PropertyChanged with the column's
 * name, which lets a change tracker see edits. CloneEntity copies every column into a fresh
 * instance, and copies the key only when asked.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocumentosExpedidos")]
	public class DocumentosExpedidos : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One shared instance is passed to every PropertyChanging event. Its name is empty, so
		/// listeners learn that some property is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codDocumento;
		
		private System.Nullable<int> _Protocolo;
		
		private System.Nullable<System.DateTime> _DataExpedicao;
		
		private System.Nullable<int> _Cod_usuario;

		private System.Nullable<int> _Cod_tipo_andamento;
		
		private System.Data.Linq.Binary _Mandado;
		
		private System.Nullable<int> _Cod_formulario;
		
    public DocumentosExpedidos()
    {
    }
    
		/// <summary>
		/// The database generates this identity key. AutoSync.OnInsert makes LINQ to SQL read the
		/// generated value back into _codDocumento after an insert, so the value held before that
		/// insert is not the stored key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codDocumento", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codDocumento
		{
			get
			{
				return this._codDocumento;
			}
			set
			{
				// Assigning the current value raises no events. For example, setting 5 when 5 is
				// already stored does nothing, and the same holds for null over null on the
				// nullable columns.
				if ((this._codDocumento != value))
				{
					// PropertyChanging fires before the field changes, so a listener can still
					// read the old value.
					this.SendPropertyChanging();
					this._codDocumento = value;
					this.SendPropertyChanged("codDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int")]
		public System.Nullable<int> Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				if ((this._Protocolo != value))
				{
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataExpedicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataExpedicao
		{
			get
			{
				return this._DataExpedicao;
			}
			set
			{
				if ((this._DataExpedicao != value))
				{
					this.SendPropertyChanging();
					this._DataExpedicao = value;
					this.SendPropertyChanged("DataExpedicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario", DbType="Int")]
		public System.Nullable<int> Cod_usuario
		{
			get
			{
				return this._Cod_usuario;
			}
			set
			{
				if ((this._Cod_usuario != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario = value;
					this.SendPropertyChanged("Cod_usuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_andamento", DbType="Int")]
		public System.Nullable<int> Cod_tipo_andamento
		{
			get
			{
				return this._Cod_tipo_andamento;
			}
			set
			{
				if ((this._Cod_tipo_andamento != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_andamento = value;
					this.SendPropertyChanged("Cod_tipo_andamento");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Image column out of the optimistic-concurrency comparison
		/// when updates are written back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mandado", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Mandado
		{
			get
			{
				return this._Mandado;
			}
			set
			{
				if ((this._Mandado != value))
				{
					this.SendPropertyChanging();
					this._Mandado = value;
					this.SendPropertyChanged("Mandado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_formulario", DbType="Int")]
		public System.Nullable<int> Cod_formulario
		{
			get
			{
				return this._Cod_formulario;
			}
			set
			{
				if ((this._Cod_formulario != value))
				{
					this.SendPropertyChanging();
					this._Cod_formulario = value;
					this.SendPropertyChanged("Cod_formulario");
				}
			}
		}
        #region IEntityCloneable Members

        /// <summary>
        /// The copy is built through the public setters. With keepKey false, codDocumento stays at
        /// the int default of 0, so the copy can be inserted as a new row with its own identity.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            DocumentosExpedidos newEntity = new DocumentosExpedidos();
            if (keepKey)
            {   newEntity.codDocumento = this.codDocumento;   }
            newEntity.Protocolo = this.Protocolo;
            newEntity.DataExpedicao = this.DataExpedicao;
            newEntity.Cod_usuario = this.Cod_usuario;
            newEntity.Cod_tipo_andamento = this.Cod_tipo_andamento;
            // Only the reference is copied, so the original and the clone share one Binary object.
            newEntity.Mandado = this.Mandado;
            newEntity.Cod_formulario = this.Cod_formulario;
            return newEntity;
        }

        #endregion IEntityCloneable Members
        
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method is virtual, so derived types may change how the notification is raised. The
		/// null check skips raising when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created on each call to carry the specific
				// property name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
