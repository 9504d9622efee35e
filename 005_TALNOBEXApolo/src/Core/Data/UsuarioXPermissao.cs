/*
 * Maps each row of dbo.UsuarioXPermissao, keyed by the pair Cod_usuario and Cod_permissao, to a
 * change-notifying object, and copies it with CloneEntity.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UsuarioXPermissao")]
	public class UsuarioXPermissao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_usuario;
		
		private int _Cod_permissao;
		
		private int _Cod_Comarca;
		
		public UsuarioXPermissao()
		{
		}
		
		/// <summary>
		/// First half of a composite primary key: a row is identified only by this together with
		/// Cod_permissao, so one user may appear with many permissions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_usuario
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_permissao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_permissao
		{
			get
			{
				return this._Cod_permissao;
			}
			set
			{
				if ((this._Cod_permissao != value))
				{
					this.SendPropertyChanging();
					this._Cod_permissao = value;
					this.SendPropertyChanged("Cod_permissao");
				}
			}
		}
		
		/// <summary>
		/// Not part of the key, so two rows with the same user and permission but different
		/// Cod_Comarca values share one key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Comarca", DbType="Int NOT NULL")]
		public int Cod_Comarca
		{
			get
			{
				return this._Cod_Comarca;
			}
			set
			{
				if ((this._Cod_Comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-named arguments before the field changes.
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
		public object CloneEntity(bool keepKey)
		{
			UsuarioXPermissao entity = new UsuarioXPermissao();
			// Both key parts follow the same flag: with keepKey false, cloning user 12, permission
			// 3, comarca 5 gives 0, 0 and 5, since neither key column is database-generated.
			if (keepKey)
				entity.Cod_usuario = this.Cod_usuario;
			if (keepKey)
				entity.Cod_permissao = this.Cod_permissao;
			entity.Cod_Comarca = this.Cod_Comarca;
			return entity; 
		}
	}
}
