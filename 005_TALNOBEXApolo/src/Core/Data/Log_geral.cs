/*
 * Maps one row of the dbo.Log_geral table, whose columns, apart from the identity key, are all
 * nullable. Each setter compares the new value with the stored one and, only if they differ, calls
 * a partial "Changing" hook, raises PropertyChanging, stores the value, raises PropertyChanged
 * with the property name and calls a "Changed" hook. The row has no associations, so CloneEntity
 * copies every column, and copies the identity key only on request.
 */
namespace TALNOBEX.Apolo.Core.Data {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Log_geral")]
	public partial class Log_geral : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// Reused for every PropertyChanging event; its empty property name does not identify which
		/// column is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Seq_log;
		
		private System.Nullable<int> _Cod_alteracao;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<System.DateTime> _Hora;
		
		private System.Nullable<int> _Cod_usuario;
		
		private string _Alteracao;
		
		private string _Chave;

    public Log_geral()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled by the database and read back after insert; it is 0 on a new object
		/// before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_log", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Seq_log {
			get {
				return this._Seq_log;
			}
			set {
				if ((this._Seq_log != value)) {
					this.OnSeq_logChanging(value);
					this.SendPropertyChanging();
					this._Seq_log = value;
					this.SendPropertyChanged("Seq_log");
					this.OnSeq_logChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_alteracao", DbType="Int")]
		public System.Nullable<int> Cod_alteracao {
			get {
				return this._Cod_alteracao;
			}
			set {
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against 5, or 5 against 6, counts as a change.
				if ((this._Cod_alteracao != value)) {
					this.OnCod_alteracaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_alteracao = value;
					this.SendPropertyChanged("Cod_alteracao");
					this.OnCod_alteracaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data {
			get {
				return this._Data;
			}
			set {
				// Data and Hora are separate nullable DateTime columns; each is stored and
				// compared on its own, with no link between them in this class.
				if ((this._Data != value)) {
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora {
			get {
				return this._Hora;
			}
			set {
				if ((this._Hora != value)) {
					this.OnHoraChanging(value);
					this.SendPropertyChanging();
					this._Hora = value;
					this.SendPropertyChanged("Hora");
					this.OnHoraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario", DbType="Int")]
		public System.Nullable<int> Cod_usuario {
			get {
				return this._Cod_usuario;
			}
			set {
				if ((this._Cod_usuario != value)) {
					this.OnCod_usuarioChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario = value;
					this.SendPropertyChanged("Cod_usuario");
					this.OnCod_usuarioChanged();
				}
			}
		}
		
		/// <summary>
		/// A Text column, so UpdateCheck.Never keeps it out of the concurrency check LINQ to SQL
		/// adds when updating a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alteracao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Alteracao {
			get {
				return this._Alteracao;
			}
			set {
				if ((this._Alteracao != value)) {
					this.OnAlteracaoChanging(value);
					this.SendPropertyChanging();
					this._Alteracao = value;
					this.SendPropertyChanged("Alteracao");
					this.OnAlteracaoChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 30-character VarChar length; a longer string is stored
		/// in the object unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave", DbType="VarChar(30)")]
		public string Chave {
			get {
				return this._Chave;
			}
			set {
				if ((this._Chave != value)) {
					this.OnChaveChanging(value);
					this.SendPropertyChanging();
					this._Chave = value;
					this.SendPropertyChanged("Chave");
					this.OnChaveChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The null check skips the call when there are no subscribers, so a detached
				// object raises nothing.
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
			Log_geral target = new Log_geral();
			// Without keepKey the clone's Seq_log stays 0, so inserting it gets a new identity
			// value instead of clashing with the source row.
			if (keepKey)
			{
				target.Seq_log = this.Seq_log;
			}
			// Each copy goes through the clone's setters, so a value equal to the clone's default
			// (null) raises no event and fires no hook.
			target.Cod_alteracao = this.Cod_alteracao;
			target.Data = this.Data;
			target.Hora = this.Hora;
			target.Cod_usuario = this.Cod_usuario;
			target.Alteracao = this.Alteracao;
			target.Chave = this.Chave;
			return target;
		}
		
		/// <summary>
		/// Hooks left unimplemented compile to nothing, including the calls made to them from the
		/// setters.
		/// </summary>
		partial void OnCreated();
		
		partial void OnSeq_logChanging(int value);
		
		partial void OnSeq_logChanged();
		
		partial void OnCod_alteracaoChanging(System.Nullable<int> value);
		
		partial void OnCod_alteracaoChanged();
		
		partial void OnDataChanging(System.Nullable<System.DateTime> value);
		
		partial void OnDataChanged();
		
		partial void OnHoraChanging(System.Nullable<System.DateTime> value);
		
		partial void OnHoraChanged();
		
		partial void OnCod_usuarioChanging(System.Nullable<int> value);
		
		partial void OnCod_usuarioChanged();
		
		partial void OnAlteracaoChanging(string value);
		
		partial void OnAlteracaoChanged();
		
		partial void OnChaveChanging(string value);
		
		partial void OnChaveChanged();
	}
}
