/*
 * LINQ to SQL entity for dbo.correicaoxUsuarios: an identity key, a foreign key to Correicao,
 * three text columns, and a single Correicao reference. Scalar setters follow the same pattern as
 * the parent entity: they skip equal values and wrap the store in hooks and change events. The
 * foreign key and the Correicao reference are kept consistent from both sides. Once a reference
 * has been loaded or assigned, the key can only change through the Correicao property, which also
 * keeps the parent's CorreicaoxUsuarios set up to date.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.correicaoxUsuarios")]
	public partial class CorreicaoxUsuario : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cod_usuario;
		
		private int _numero_correicao;

		private string _matricula;
		
		private string _nome_usuario;
		
		private string _senha;
		
		/// <summary>
		/// Holds the parent reference; HasLoadedOrAssignedValue turns true after a load or after
		/// any set through Correicao.
		/// </summary>
		private EntityRef<Correicao> _Correicao;
		
		partial void OnCreated();
		partial void Oncod_usuarioChanging(int value);
		partial void Oncod_usuarioChanged();
		partial void Onnumero_correicaoChanging(int value);
		partial void Onnumero_correicaoChanged();
		partial void OnmatriculaChanging(string value);
		partial void OnmatriculaChanged();
		partial void Onnome_usuarioChanging(string value);
		partial void Onnome_usuarioChanged();
		partial void OnsenhaChanging(string value);
		partial void OnsenhaChanged();
		
    public CorreicaoxUsuario()
		{
			// A default EntityRef has no loaded or assigned value, so numero_correicao may still
			// be set directly on a fresh object.
			this._Correicao = default(EntityRef<Correicao>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_usuario", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int cod_usuario
		{
			get
			{
				return this._cod_usuario;
			}
			set
			{
				if ((this._cod_usuario != value))
				{
					this.Oncod_usuarioChanging(value);
					this.SendPropertyChanging();
					this._cod_usuario = value;
					this.SendPropertyChanged("cod_usuario");
					this.Oncod_usuarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numero_correicao", DbType="Int")]
		public int numero_correicao
		{
			get
			{
				return this._numero_correicao;
			}
			set
			{
				if ((this._numero_correicao != value))
				{
					// Once a reference exists, writing the key directly would leave it pointing at
					// another row than Correicao; this throws instead, so callers must assign
					// Correicao.
					if (this._Correicao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onnumero_correicaoChanging(value);
					this.SendPropertyChanging();
					this._numero_correicao = value;
					this.SendPropertyChanged("numero_correicao");
					this.Onnumero_correicaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matricula", DbType="VarChar(15)")]
		public string matricula
		{
			get
			{
				return this._matricula;
			}
			set
			{
				if ((this._matricula != value))
				{
					this.OnmatriculaChanging(value);
					this.SendPropertyChanging();
					this._matricula = value;
					this.SendPropertyChanged("matricula");
					this.OnmatriculaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nome_usuario", DbType="VarChar(65)")]
		public string nome_usuario
		{
			get
			{
				return this._nome_usuario;
			}
			set
			{
				if ((this._nome_usuario != value))
				{
					this.Onnome_usuarioChanging(value);
					this.SendPropertyChanging();
					this._nome_usuario = value;
					this.SendPropertyChanged("nome_usuario");
					this.Onnome_usuarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_senha", DbType="VarChar(25)")]
		public string senha
		{
			get
			{
				return this._senha;
			}
			set
			{
				if ((this._senha != value))
				{
					this.OnsenhaChanging(value);
					this.SendPropertyChanging();
					this._senha = value;
					this.SendPropertyChanged("senha");
					this.OnsenhaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correicao_CorreicaoxUsuario", Storage="_Correicao", ThisKey="numero_correicao", OtherKey="Numero_correicao", IsForeignKey=true)]
		public Correicao Correicao
		{
			get
			{
				return this._Correicao.Entity;
			}
			set
			{
				Correicao previousValue = this._Correicao.Entity;
				// The second condition lets the first assignment through even when both values are
				// null, so that it marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Correicao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is cleared before Remove. The parent's detach callback then
						// sets Correicao to null, finds previous and new values both null with a
						// value already assigned, and returns without recursing.
						this._Correicao.Entity = null;
						previousValue.CorreicaoxUsuarios.Remove(this);
					}
					// Stored before Add for the same reason: the attach callback sets Correicao to
					// this same parent, which is then equal and skips the block.
					this._Correicao.Entity = value;
					if ((value != null))
					{
						value.CorreicaoxUsuarios.Add(this);
						// Writes the field directly, because the numero_correicao setter would now
						// throw. An unsaved parent still has Numero_correicao 0, and that 0 is
						// what gets copied.
						this._numero_correicao = value.Numero_correicao;
					}
					else
					{
						// Clearing the parent resets the foreign key to 0.
						this._numero_correicao = default(int);
					}
					this.SendPropertyChanged("Correicao");
				}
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// On the new clone, the numero_correicao setter does not throw because its reference was
		/// never assigned. The Correicao reference itself is not copied, and with keepKey false
		/// cod_usuario stays 0.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
		    CorreicaoxUsuario result = new CorreicaoxUsuario();
            
            if(keepKey)
		    {
                result.cod_usuario = cod_usuario;
            }
             result.numero_correicao = numero_correicao;
            
             result.matricula = matricula;
            
             result.nome_usuario = nome_usuario;
            
             result.senha = senha;
            
                        
		    return result;
		}
	}
}
