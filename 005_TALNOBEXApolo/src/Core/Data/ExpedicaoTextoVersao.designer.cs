using System;
using System.ComponentModel;
using System.Data.Linq;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoTextoVersao")]
	public class ExpedicaoTextoVersao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IDExpedicaoTextoVersao;

		private int _IDExpedicaoFormulario;

		private int _Cod_usuario_inclusao;

		private System.Nullable<System.DateTime> _Data_inclusao;

		private System.Nullable<System.DateTime> _Ultima_atualizacao;

		private string _Cod_lotacao;

		private EntityRef<ExpedicaoFormulario> _ExpedicaoFormulario;

		public ExpedicaoTextoVersao()
		{
			this._ExpedicaoFormulario = default(EntityRef<ExpedicaoFormulario>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoTextoVersao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDExpedicaoTextoVersao
		{
			get
			{
				return this._IDExpedicaoTextoVersao;
			}
			set
			{
				if ((this._IDExpedicaoTextoVersao != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoTextoVersao = value;
					this.SendPropertyChanged("IDExpedicaoTextoVersao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoFormulario", DbType="Int NOT NULL")]
		public int IDExpedicaoFormulario
		{
			get
			{
				return this._IDExpedicaoFormulario;
			}
			set
			{
				if ((this._IDExpedicaoFormulario != value))
				{
					if (this._ExpedicaoFormulario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoFormulario");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_inclusao", DbType="Int NOT NULL")]
		public int Cod_usuario_inclusao
		{
			get
			{
				return this._Cod_usuario_inclusao;
			}
			set
			{
				if ((this._Cod_usuario_inclusao != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_inclusao = value;
					this.SendPropertyChanged("Cod_usuario_inclusao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inclusao
		{
			get
			{
				return this._Data_inclusao;
			}
			set
			{
				if ((this._Data_inclusao != value))
				{
					this.SendPropertyChanging();
					this._Data_inclusao = value;
					this.SendPropertyChanged("Data_inclusao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_atualizacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ultima_atualizacao
		{
			get
			{
				return this._Ultima_atualizacao;
			}
			set
			{
				if ((this._Ultima_atualizacao != value))
				{
					this.SendPropertyChanging();
					this._Ultima_atualizacao = value;
					this.SendPropertyChanged("Ultima_atualizacao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				if ((this._Cod_lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoFormulario_ExpedicaoTextoVersao", Storage="_ExpedicaoFormulario", ThisKey="IDExpedicaoFormulario", OtherKey="IDExpedicaoFormulario", IsForeignKey=true)]
		public ExpedicaoFormulario ExpedicaoFormulario
		{
			get
			{
				return this._ExpedicaoFormulario.Entity;
			}
			set
			{
				ExpedicaoFormulario previousValue = this._ExpedicaoFormulario.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoFormulario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoFormulario.Entity = null;
						previousValue.ExpedicaoTextoVersaos.Remove(this);
					}
					this._ExpedicaoFormulario.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoTextoVersaos.Add(this);
						this._IDExpedicaoFormulario = value.IDExpedicaoFormulario;
					}
					else
					{
						this._IDExpedicaoFormulario = default(int);
					}
					this.SendPropertyChanged("ExpedicaoFormulario");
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

		public object CloneEntity(bool keepKey)
		{
			var clone = new ExpedicaoTextoVersao();
			if(keepKey)
				clone.IDExpedicaoTextoVersao = this.IDExpedicaoTextoVersao;
			clone.IDExpedicaoFormulario = this.IDExpedicaoFormulario;
			clone.Cod_usuario_inclusao = this.Cod_usuario_inclusao;
			clone.Data_inclusao = this.Data_inclusao;
			clone.Ultima_atualizacao = this.Ultima_atualizacao;
			clone.Cod_lotacao = this.Cod_lotacao;
			return clone;
		}
	}
}
