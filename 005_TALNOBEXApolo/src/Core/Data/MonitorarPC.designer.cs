#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MonitorarPC")]
	public partial class MonitorarPC : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDMonitorarPC;
		
		private string _IpMaquina;
		
		private string _IpMonitorar;
		
		private System.Nullable<System.DateTime> _HoraInicio;
		
		private System.Nullable<System.DateTime> _HoraFim;
		
		private System.Nullable<bool> _Ativo;
		
		partial void OnCreated();
		partial void OnIDMonitorarPCChanging(int value);
		partial void OnIDMonitorarPCChanged();
		partial void OnIpMaquinaChanging(string value);
		partial void OnIpMaquinaChanged();
		partial void OnIpMonitorarChanging(string value);
		partial void OnIpMonitorarChanged();
		partial void OnHoraInicioChanging(System.Nullable<System.DateTime> value);
		partial void OnHoraInicioChanged();
		partial void OnHoraFimChanging(System.Nullable<System.DateTime> value);
		partial void OnHoraFimChanged();
		partial void OnAtivoChanging(System.Nullable<bool> value);
		partial void OnAtivoChanged();

		public MonitorarPC()
		{
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMonitorarPC", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDMonitorarPC
		{
			get
			{
				return this._IDMonitorarPC;
			}
			set
			{
				if ((this._IDMonitorarPC != value))
				{
					this.OnIDMonitorarPCChanging(value);
					this.SendPropertyChanging();
					this._IDMonitorarPC = value;
					this.SendPropertyChanged("IDMonitorarPC");
					this.OnIDMonitorarPCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IpMaquina", DbType="VarChar(25)")]
		public string IpMaquina
		{
			get
			{
				return this._IpMaquina;
			}
			set
			{
				if ((this._IpMaquina != value))
				{
					this.OnIpMaquinaChanging(value);
					this.SendPropertyChanging();
					this._IpMaquina = value;
					this.SendPropertyChanged("IpMaquina");
					this.OnIpMaquinaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IpMonitorar", DbType="VarChar(25)")]
		public string IpMonitorar
		{
			get
			{
				return this._IpMonitorar;
			}
			set
			{
				if ((this._IpMonitorar != value))
				{
					this.OnIpMonitorarChanging(value);
					this.SendPropertyChanging();
					this._IpMonitorar = value;
					this.SendPropertyChanged("IpMonitorar");
					this.OnIpMonitorarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoraInicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> HoraInicio
		{
			get
			{
				return this._HoraInicio;
			}
			set
			{
				if ((this._HoraInicio != value))
				{
					this.OnHoraInicioChanging(value);
					this.SendPropertyChanging();
					this._HoraInicio = value;
					this.SendPropertyChanged("HoraInicio");
					this.OnHoraInicioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoraFim", DbType="DateTime")]
		public System.Nullable<System.DateTime> HoraFim
		{
			get
			{
				return this._HoraFim;
			}
			set
			{
				if ((this._HoraFim != value))
				{
					this.OnHoraFimChanging(value);
					this.SendPropertyChanging();
					this._HoraFim = value;
					this.SendPropertyChanged("HoraFim");
					this.OnHoraFimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit")]
		public System.Nullable<bool> Ativo
		{
			get
			{
				return this._Ativo;
			}
			set
			{
				if ((this._Ativo != value))
				{
					this.OnAtivoChanging(value);
					this.SendPropertyChanging();
					this._Ativo = value;
					this.SendPropertyChanged("Ativo");
					this.OnAtivoChanged();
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
		
		public object CloneEntity(bool keepKey) {
			var clone = new MonitorarPC();
			if (keepKey) { clone.IDMonitorarPC = this.IDMonitorarPC; }
			clone.IpMaquina = this.IpMaquina;
			clone.IpMonitorar = this.IpMonitorar;
			clone.HoraInicio = this.HoraInicio;
			clone.HoraFim = this.HoraFim;
			clone.Ativo = this.Ativo;
			return clone;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MonitoramentoResposta")]
	public partial class MonitoramentoResposta : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDMonitoramentoResposta;
		
		private System.Nullable<int> _IDMonitorarPC;
		
		private System.Nullable<System.DateTime> _HoraEnvio;
		
		private string _resposta;
		
		partial void OnCreated();
		partial void OnIDMonitoramentoRespostaChanging(int value);
		partial void OnIDMonitoramentoRespostaChanged();
		partial void OnIDMonitorarPCChanging(System.Nullable<int> value);
		partial void OnIDMonitorarPCChanged();
		partial void OnHoraEnvioChanging(System.Nullable<System.DateTime> value);
		partial void OnHoraEnvioChanged();
		partial void OnrespostaChanging(string value);
		partial void OnrespostaChanged();

		public MonitoramentoResposta()
		{
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMonitoramentoResposta", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDMonitoramentoResposta
		{
			get
			{
				return this._IDMonitoramentoResposta;
			}
			set
			{
				if ((this._IDMonitoramentoResposta != value))
				{
					this.OnIDMonitoramentoRespostaChanging(value);
					this.SendPropertyChanging();
					this._IDMonitoramentoResposta = value;
					this.SendPropertyChanged("IDMonitoramentoResposta");
					this.OnIDMonitoramentoRespostaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMonitorarPC", DbType="Int")]
		public System.Nullable<int> IDMonitorarPC
		{
			get
			{
				return this._IDMonitorarPC;
			}
			set
			{
				if ((this._IDMonitorarPC != value))
				{
					this.OnIDMonitorarPCChanging(value);
					this.SendPropertyChanging();
					this._IDMonitorarPC = value;
					this.SendPropertyChanged("IDMonitorarPC");
					this.OnIDMonitorarPCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoraEnvio", DbType="DateTime")]
		public System.Nullable<System.DateTime> HoraEnvio
		{
			get
			{
				return this._HoraEnvio;
			}
			set
			{
				if ((this._HoraEnvio != value))
				{
					this.OnHoraEnvioChanging(value);
					this.SendPropertyChanging();
					this._HoraEnvio = value;
					this.SendPropertyChanged("HoraEnvio");
					this.OnHoraEnvioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resposta", DbType="VarChar(50)")]
		public string resposta
		{
			get
			{
				return this._resposta;
			}
			set
			{
				if ((this._resposta != value))
				{
					this.OnrespostaChanging(value);
					this.SendPropertyChanging();
					this._resposta = value;
					this.SendPropertyChanged("resposta");
					this.OnrespostaChanged();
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
		
		public object CloneEntity(bool keepKey) {
			var clone = new MonitoramentoResposta();
			if (keepKey) { clone.IDMonitoramentoResposta = this.IDMonitoramentoResposta; }
			clone.IDMonitorarPC = this.IDMonitorarPC;
			clone.HoraEnvio = this.HoraEnvio;
			clone.resposta = this.resposta;
			return clone;
		}
	}
}
#pragma warning restore 1591
