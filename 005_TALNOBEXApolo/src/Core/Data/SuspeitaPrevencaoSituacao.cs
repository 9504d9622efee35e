/*
 * Maps rows of dbo.SuspeitaPrevencaoSituacao for LINQ to SQL, using the same guarded setter and
 * notification pattern for each column. It also has a one-to-many link to the SuspeitaPrevencao
 * rows whose IDSuspeitaPrevencaoSituacao matches this key. The child collection keeps both sides
 * in step through attach and detach callbacks, and CloneEntity copies only the scalar columns.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SuspeitaPrevencaoSituacao")]
	public partial class SuspeitaPrevencaoSituacao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDSuspeitaPrevencaoSituacao;
		
		private string _Descricao;
		
		private bool _Finalizado;
		
		private EntitySet<SuspeitaPrevencao> _SuspeitaPrevencaos;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDSuspeitaPrevencaoSituacaoChanging(int value);
    partial void OnIDSuspeitaPrevencaoSituacaoChanged();
    partial void OnDescricaoChanging(string value);
    partial void OnDescricaoChanged();
    partial void OnFinalizadoChanging(bool value);
    partial void OnFinalizadoChanged();
    #endregion
		
		public SuspeitaPrevencaoSituacao()
		{
			// The EntitySet is created here, before OnCreated runs, so the hook already sees it.
			// Its two callbacks run whenever an entity is added to or removed from the set.
			this._SuspeitaPrevencaos = new EntitySet<SuspeitaPrevencao>(new Action<SuspeitaPrevencao>(this.attach_SuspeitaPrevencaos), new Action<SuspeitaPrevencao>(this.detach_SuspeitaPrevencaos));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSuspeitaPrevencaoSituacao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDSuspeitaPrevencaoSituacao
		{
			get
			{
				return this._IDSuspeitaPrevencaoSituacao;
			}
			set
			{
				if ((this._IDSuspeitaPrevencaoSituacao != value))
				{
					this.OnIDSuspeitaPrevencaoSituacaoChanging(value);
					this.SendPropertyChanging();
					this._IDSuspeitaPrevencaoSituacao = value;
					this.SendPropertyChanged("IDSuspeitaPrevencaoSituacao");
					this.OnIDSuspeitaPrevencaoSituacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes this column non-nullable for LINQ to SQL and the database, yet the
		/// setter accepts null; only the database checks the VarChar(50) length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnDescricaoChanging(value);
					this.SendPropertyChanging();
					this._Descricao = value;
					this.SendPropertyChanged("Descricao");
					this.OnDescricaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finalizado", DbType="Bit NOT NULL")]
		public bool Finalizado
		{
			get
			{
				return this._Finalizado;
			}
			set
			{
				if ((this._Finalizado != value))
				{
					this.OnFinalizadoChanging(value);
					this.SendPropertyChanging();
					this._Finalizado = value;
					this.SendPropertyChanged("Finalizado");
					this.OnFinalizadoChanged();
				}
			}
		}
		/// <summary>
		/// Children are matched where their IDSuspeitaPrevencaoSituacao equals this one. The setter
		/// calls Assign to replace the set's contents rather than the field, so the callbacks wired
		/// in the constructor stay in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SuspeitaPrevencaoSituacao_SuspeitaPrevencao", Storage="_SuspeitaPrevencaos", ThisKey="IDSuspeitaPrevencaoSituacao", OtherKey="IDSuspeitaPrevencaoSituacao")]
		public EntitySet<SuspeitaPrevencao> SuspeitaPrevencaos
		{
			get
			{
				return this._SuspeitaPrevencaos;
			}
			set
			{
				this._SuspeitaPrevencaos.Assign(value);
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
		/// Runs when an entity joins the set: it raises a change notice on this object, then points
		/// the added entity back at this instance so both ends agree.
		/// </summary>
		private void attach_SuspeitaPrevencaos(SuspeitaPrevencao entity)
		{
			this.SendPropertyChanging();
			entity.SuspeitaPrevencaoSituacao = this;
		}
		
		/// <summary>
		/// Runs on removal: it raises the same change notice, then clears the removed entity's
		/// back-reference.
		/// </summary>
		private void detach_SuspeitaPrevencaos(SuspeitaPrevencao entity)
		{
			this.SendPropertyChanging();
			entity.SuspeitaPrevencaoSituacao = null;
		}
		
		/// <summary>
		/// The EntitySet is not copied, so the clone starts with no children. With keepKey false,
		/// its key stays 0 until the database assigns one on insert.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var __result = new SuspeitaPrevencaoSituacao();
			
			if (keepKey)
			    	__result.IDSuspeitaPrevencaoSituacao = this.IDSuspeitaPrevencaoSituacao;

			__result.Descricao = this.Descricao;
			__result.Finalizado = this.Finalizado;
			return __result;
		}
	}
}
#pragma warning restore 1591
