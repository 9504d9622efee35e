/*
 * Maps each row of dbo.Permissoes to an object with four columns, raising PropertyChanging before
 * and PropertyChanged after each value that actually changes, and copies those columns into a
 * fresh instance through CloneEntity.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using global::System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Data;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.ComponentModel;
	using global::System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Permissoes")]
	public class Permissoe : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_permissao;
		
		private string _Permissao;
		
		private System.Nullable<int> _Tipo;
		
		private string _Formulario;
		
		public Permissoe()
		{
		}
		
		/// <summary>
		/// Primary key supplied by the caller: it is not marked as database-generated, so whatever
		/// value the property holds is what an insert writes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_permissao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_permissao
		{
			get
			{
				return this._Cod_permissao;
			}
			set
			{
				// Assigning the current value is a no-op and raises no events.
				if ((this._Cod_permissao != value))
				{
					this.SendPropertyChanging();
					this._Cod_permissao = value;
					this.SendPropertyChanged("Cod_permissao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permissao", DbType="VarChar(100)")]
		public string Permissao
		{
			get
			{
				return this._Permissao;
			}
			set
			{
				if ((this._Permissao != value))
				{
					this.SendPropertyChanging();
					this._Permissao = value;
					this.SendPropertyChanged("Permissao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Int")]
		public System.Nullable<int> Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Formulario", DbType="VarChar(100)")]
		public string Formulario
		{
			get
			{
				return this._Formulario;
			}
			set
			{
				if ((this._Formulario != value))
				{
					this.SendPropertyChanging();
					this._Formulario = value;
					this.SendPropertyChanged("Formulario");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Listeners receive the shared empty-named arguments, and the raise happens before the
		/// field is written, so a handler still reads the old value.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// With keepKey false, Cod_permissao stays 0 in the copy, and nothing fills it on insert,
		/// so the copy needs a key assigned before it is stored.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Permissoe entity = new Permissoe();
			if (keepKey)
				entity.Cod_permissao = this.Cod_permissao;
			entity.Permissao = this.Permissao;
			entity.Tipo = this.Tipo;
			entity.Formulario = this.Formulario;
			return entity; 
		}
	}
}
