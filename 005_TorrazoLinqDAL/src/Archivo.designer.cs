#pragma warning disable 1591

namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	// Summary:
	//     Clase autogenerada que representa la tabla dbo.ICAnexo3
	[Table(Name="dbo.ICAnexo3")]
	[DataContractAttribute()]
	public partial class ICAnexo3 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _ica3Cve;
		
		private string _ica3PeriodoOrigina;
		
		private string _ica3MontoHistorico;
		
		private string _ica3MontoCompensado;
		
		private string _ica3SaldoPorAplicar;
		
		private string _ica3AplicacionEfectuada;
		
		private string _ica3Periodo;
		
		private EntityRef<Dictamen> _Dictamen;

        private void Initialize()
        {
            this._Dictamen = default(EntityRef<Dictamen>);
            OnCreated();
        }

        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion

		public ICAnexo3()
		{
			this.Initialize();
		}

		// Summary:
		//     Obtiene o establece el valore para la columna "dRFC" en la entidad "ICAnexo3".
		[Column(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				if ((this._dRFC != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "dEjercicioFiscal" en la entidad "ICAnexo3".
		[Column(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int dEjercicioFiscal
		{
			get
			{
				return this._dEjercicioFiscal;
			}
			set
			{
				if ((this._dEjercicioFiscal != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica3Cve" en la entidad "ICAnexo3".
		[Column(Storage="_ica3Cve", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string ica3Cve
		{
			get
			{
				return this._ica3Cve;
			}
			set
			{
				if ((this._ica3Cve != value))
				{
					this.Onica3CveChanging(value);
					this.SendPropertyChanging();
					this._ica3Cve = value;
					this.SendPropertyChanged("ica3Cve");
					this.Onica3CveChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica3PeriodoOrigina" en la entidad "ICAnexo3".
		[Column(Storage="_ica3PeriodoOrigina", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string ica3PeriodoOrigina
		{
			get
			{
				return this._ica3PeriodoOrigina;
			}
			set
			{
				if ((this._ica3PeriodoOrigina != value))
				{
					this.Onica3PeriodoOriginaChanging(value);
					this.SendPropertyChanging();
					this._ica3PeriodoOrigina = value;
					this.SendPropertyChanged("ica3PeriodoOrigina");
					this.Onica3PeriodoOriginaChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica3MontoHistorico" en la entidad
		//     "ICAnexo3".
		[Column(Storage="_ica3MontoHistorico", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string ica3MontoHistorico
		{
			get
			{
				return this._ica3MontoHistorico;
			}
			set
			{
				if ((this._ica3MontoHistorico != value))
				{
					this.Onica3MontoHistoricoChanging(value);
					this.SendPropertyChanging();
					this._ica3MontoHistorico = value;
					this.SendPropertyChanged("ica3MontoHistorico");
					this.Onica3MontoHistoricoChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica3MontoCompensado" en la entidad
		//     "ICAnexo3".
		[Column(Storage="_ica3MontoCompensado", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string ica3MontoCompensado
		{
			get
			{
				return this._ica3MontoCompensado;
			}
			set
			{
				if ((this._ica3MontoCompensado != value))
				{
					this.Onica3MontoCompensadoChanging(value);
					this.SendPropertyChanging();
					this._ica3MontoCompensado = value;
					this.SendPropertyChanged("ica3MontoCompensado");
					this.Onica3MontoCompensadoChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica3SaldoPorAplicar" en la entidad
		//     "ICAnexo3".
		[Column(Storage="_ica3SaldoPorAplicar", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string ica3SaldoPorAplicar
		{
			get
			{
				return this._ica3SaldoPorAplicar;
			}
			set
			{
				if ((this._ica3SaldoPorAplicar != value))
				{
					this.Onica3SaldoPorAplicarChanging(value);
					this.SendPropertyChanging();
					this._ica3SaldoPorAplicar = value;
					this.SendPropertyChanged("ica3SaldoPorAplicar");
					this.Onica3SaldoPorAplicarChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica3AplicacionEfectuada" en la entidad
		//     "ICAnexo3".
		[Column(Storage="_ica3AplicacionEfectuada", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string ica3AplicacionEfectuada
		{
			get
			{
				return this._ica3AplicacionEfectuada;
			}
			set
			{
				if ((this._ica3AplicacionEfectuada != value))
				{
					this.Onica3AplicacionEfectuadaChanging(value);
					this.SendPropertyChanging();
					this._ica3AplicacionEfectuada = value;
					this.SendPropertyChanged("ica3AplicacionEfectuada");
					this.Onica3AplicacionEfectuadaChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica3Periodo" en la entidad "ICAnexo3".
		[Column(Storage="_ica3Periodo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string ica3Periodo
		{
			get
			{
				return this._ica3Periodo;
			}
			set
			{
				if ((this._ica3Periodo != value))
				{
					this.Onica3PeriodoChanging(value);
					this.SendPropertyChanging();
					this._ica3Periodo = value;
					this.SendPropertyChanged("ica3Periodo");
					this.Onica3PeriodoChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece la referencia a la entidad "Dictamen" que tiene la relación indicada por el nombre de relación "Dictamen_ICAnexo3".
		[Association(Name="Dictamen_ICAnexo3", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.OnDictamenChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						previousValue.ICAnexo3s.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.ICAnexo3s.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
					this.OnDictamenChanged();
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

        #region Executes de la entidad
        #region Propiedad dRFC
        /// <summary>Preejecución de sentencia para cambios en la propiedad dRFC</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OndRFCChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad dRFC</summary>
        partial void OndRFCChanged();
        #endregion

        #region Propiedad dEjercicioFiscal
        /// <summary>Preejecución de sentencia para cambios en la propiedad dEjercicioFiscal</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OndEjercicioFiscalChanging(int value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad dEjercicioFiscal</summary>
        partial void OndEjercicioFiscalChanged();
        #endregion

        #region Propiedad ica3Cve
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3Cve</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3CveChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3Cve</summary>
        partial void Onica3CveChanged();
        #endregion

        #region Propiedad ica3PeriodoOrigina
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3PeriodoOrigina</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3PeriodoOriginaChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3PeriodoOrigina</summary>
        partial void Onica3PeriodoOriginaChanged();
        #endregion

        #region Propiedad ica3MontoHistorico
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3MontoHistorico</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3MontoHistoricoChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3MontoHistorico</summary>
        partial void Onica3MontoHistoricoChanged();
        #endregion

        #region Propiedad ica3MontoCompensado
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3MontoCompensado</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3MontoCompensadoChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3MontoCompensado</summary>
        partial void Onica3MontoCompensadoChanged();
        #endregion

        #region Propiedad ica3SaldoPorAplicar
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3SaldoPorAplicar</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3SaldoPorAplicarChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3SaldoPorAplicar</summary>
        partial void Onica3SaldoPorAplicarChanged();
        #endregion

        #region Propiedad ica3AplicacionEfectuada
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3AplicacionEfectuada</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3AplicacionEfectuadaChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3AplicacionEfectuada</summary>
        partial void Onica3AplicacionEfectuadaChanged();
        #endregion

        #region Propiedad ica3Periodo
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3Periodo</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3PeriodoChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3Periodo</summary>
        partial void Onica3PeriodoChanged();
        #endregion

        #region Propiedad Dictamen
        /// <summary>Preejecución de sentencia para cambios en la propiedad Dictamen</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OnDictamenChanging(Dictamen value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad Dictamen</summary>
        partial void OnDictamenChanged();
        #endregion

        #endregion
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}

	// Summary:
	//     Clase autogenerada que representa la tabla dbo.ICAnexo3Retenedor
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo3Retenedor")]
	[DataContractAttribute()]
	public partial class ICAnexo3Retenedor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private string _ica3rCve;
		
		private int _dEjercicioFiscal;
		
		private string _ica3rPeriodoOrigina;
		
		private string _ica3rMontoHistorico;
		
		private string _ica3rMontoCompensado;
		
		private string _ica3rSaldoPorAplicar;
		
		private string _ica3rAplicacionEfectuada;
		
		private string _ica3rPeriodo;
		
		private EntityRef<Dictamen> _Dictamen;

        private void Initialize()
        {
            this._Dictamen = default(EntityRef<Dictamen>);
            OnCreated();
        }

        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion

		public ICAnexo3Retenedor()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				if ((this._dRFC != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica3rCve", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=2)]
		public string ica3rCve
		{
			get
			{
				return this._ica3rCve;
			}
			set
			{
				if ((this._ica3rCve != value))
				{
					this.Onica3rCveChanging(value);
					this.SendPropertyChanging();
					this._ica3rCve = value;
					this.SendPropertyChanged("ica3rCve");
					this.Onica3rCveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=3)]
		public int dEjercicioFiscal
		{
			get
			{
				return this._dEjercicioFiscal;
			}
			set
			{
				if ((this._dEjercicioFiscal != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica3rPeriodoOrigina", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string ica3rPeriodoOrigina
		{
			get
			{
				return this._ica3rPeriodoOrigina;
			}
			set
			{
				if ((this._ica3rPeriodoOrigina != value))
				{
					this.Onica3rPeriodoOriginaChanging(value);
					this.SendPropertyChanging();
					this._ica3rPeriodoOrigina = value;
					this.SendPropertyChanged("ica3rPeriodoOrigina");
					this.Onica3rPeriodoOriginaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica3rMontoHistorico", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=5)]
		public string ica3rMontoHistorico
		{
			get
			{
				return this._ica3rMontoHistorico;
			}
			set
			{
				if ((this._ica3rMontoHistorico != value))
				{
					this.Onica3rMontoHistoricoChanging(value);
					this.SendPropertyChanging();
					this._ica3rMontoHistorico = value;
					this.SendPropertyChanged("ica3rMontoHistorico");
					this.Onica3rMontoHistoricoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica3rMontoCompensado", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=6)]
		public string ica3rMontoCompensado
		{
			get
			{
				return this._ica3rMontoCompensado;
			}
			set
			{
				if ((this._ica3rMontoCompensado != value))
				{
					this.Onica3rMontoCompensadoChanging(value);
					this.SendPropertyChanging();
					this._ica3rMontoCompensado = value;
					this.SendPropertyChanged("ica3rMontoCompensado");
					this.Onica3rMontoCompensadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica3rSaldoPorAplicar", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=7)]
		public string ica3rSaldoPorAplicar
		{
			get
			{
				return this._ica3rSaldoPorAplicar;
			}
			set
			{
				if ((this._ica3rSaldoPorAplicar != value))
				{
					this.Onica3rSaldoPorAplicarChanging(value);
					this.SendPropertyChanging();
					this._ica3rSaldoPorAplicar = value;
					this.SendPropertyChanged("ica3rSaldoPorAplicar");
					this.Onica3rSaldoPorAplicarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica3rAplicacionEfectuada", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=8)]
		public string ica3rAplicacionEfectuada
		{
			get
			{
				return this._ica3rAplicacionEfectuada;
			}
			set
			{
				if ((this._ica3rAplicacionEfectuada != value))
				{
					this.Onica3rAplicacionEfectuadaChanging(value);
					this.SendPropertyChanging();
					this._ica3rAplicacionEfectuada = value;
					this.SendPropertyChanged("ica3rAplicacionEfectuada");
					this.Onica3rAplicacionEfectuadaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica3rPeriodo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=9)]
		public string ica3rPeriodo
		{
			get
			{
				return this._ica3rPeriodo;
			}
			set
			{
				if ((this._ica3rPeriodo != value))
				{
					this.Onica3rPeriodoChanging(value);
					this.SendPropertyChanging();
					this._ica3rPeriodo = value;
					this.SendPropertyChanged("ica3rPeriodo");
					this.Onica3rPeriodoChanged();
				}
			}
		}
		
		[Association(Name="Dictamen_ICAnexo3Retenedor", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.OnDictamenChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						previousValue.ICAnexo3Retenedors.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.ICAnexo3Retenedors.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
					this.OnDictamenChanged();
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

        #region Executes de la entidad
        #region Propiedad dRFC
        /// <summary>Preejecución de sentencia para cambios en la propiedad dRFC</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OndRFCChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad dRFC</summary>
        partial void OndRFCChanged();
        #endregion

        #region Propiedad ica3rCve
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3rCve</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3rCveChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3rCve</summary>
        partial void Onica3rCveChanged();
        #endregion

        #region Propiedad dEjercicioFiscal
        /// <summary>Preejecución de sentencia para cambios en la propiedad dEjercicioFiscal</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OndEjercicioFiscalChanging(int value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad dEjercicioFiscal</summary>
        partial void OndEjercicioFiscalChanged();
        #endregion

        #region Propiedad ica3rPeriodoOrigina
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3rPeriodoOrigina</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3rPeriodoOriginaChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3rPeriodoOrigina</summary>
        partial void Onica3rPeriodoOriginaChanged();
        #endregion

        #region Propiedad ica3rMontoHistorico
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3rMontoHistorico</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3rMontoHistoricoChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3rMontoHistorico</summary>
        partial void Onica3rMontoHistoricoChanged();
        #endregion

        #region Propiedad ica3rMontoCompensado
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3rMontoCompensado</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3rMontoCompensadoChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3rMontoCompensado</summary>
        partial void Onica3rMontoCompensadoChanged();
        #endregion

        #region Propiedad ica3rSaldoPorAplicar
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3rSaldoPorAplicar</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3rSaldoPorAplicarChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3rSaldoPorAplicar</summary>
        partial void Onica3rSaldoPorAplicarChanged();
        #endregion

        #region Propiedad ica3rAplicacionEfectuada
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3rAplicacionEfectuada</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3rAplicacionEfectuadaChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3rAplicacionEfectuada</summary>
        partial void Onica3rAplicacionEfectuadaChanged();
        #endregion

        #region Propiedad ica3rPeriodo
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica3rPeriodo</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica3rPeriodoChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica3rPeriodo</summary>
        partial void Onica3rPeriodoChanged();
        #endregion

        #region Propiedad Dictamen
        /// <summary>Preejecución de sentencia para cambios en la propiedad Dictamen</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OnDictamenChanging(Dictamen value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad Dictamen</summary>
        partial void OnDictamenChanged();
        #endregion

        #endregion
		
		[OnDeserializing()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	// Summary:
	//     Clase autogenerada que representa la tabla dbo.ICAnexo4
	[Table(Name="dbo.ICAnexo4")]
	[DataContractAttribute()]
	public partial class ICAnexo4 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private int _ica4MesNumero;
		
		private string _ica4Total;
		
		private EntityRef<Dictamen> _Dictamen;

        private void Initialize()
        {
            this._Dictamen = default(EntityRef<Dictamen>);
            OnCreated();
        }

        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion

		public ICAnexo4()
		{
			this.Initialize();
		}

		// Summary:
		//     Obtiene o establece el valore para la columna "dRFC" en la entidad "ICAnexo4".
		[Column(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				if ((this._dRFC != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "dEjercicioFiscal" en la entidad "ICAnexo4".
		[Column(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int dEjercicioFiscal
		{
			get
			{
				return this._dEjercicioFiscal;
			}
			set
			{
				if ((this._dEjercicioFiscal != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica4MesNumero" en la entidad "ICAnexo4".
		[Column(Storage="_ica4MesNumero", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public int ica4MesNumero
		{
			get
			{
				return this._ica4MesNumero;
			}
			set
			{
				if ((this._ica4MesNumero != value))
				{
					this.Onica4MesNumeroChanging(value);
					this.SendPropertyChanging();
					this._ica4MesNumero = value;
					this.SendPropertyChanged("ica4MesNumero");
					this.Onica4MesNumeroChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece el valore para la columna "ica4Total" en la entidad "ICAnexo4".
		[Column(Storage="_ica4Total", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string ica4Total
		{
			get
			{
				return this._ica4Total;
			}
			set
			{
				if ((this._ica4Total != value))
				{
					this.Onica4TotalChanging(value);
					this.SendPropertyChanging();
					this._ica4Total = value;
					this.SendPropertyChanged("ica4Total");
					this.Onica4TotalChanged();
				}
			}
		}
		
		// Summary:
		//     Obtiene o establece la referencia a la entidad "Dictamen" que tiene la relación indicada por el nombre de relación "Dictamen_ICAnexo4".
		[Association(Name="Dictamen_ICAnexo4", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.OnDictamenChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						previousValue.ICAnexo4s.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.ICAnexo4s.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
					this.OnDictamenChanged();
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

        #region Executes de la entidad
        #region Propiedad dRFC
        /// <summary>Preejecución de sentencia para cambios en la propiedad dRFC</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OndRFCChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad dRFC</summary>
        partial void OndRFCChanged();
        #endregion

        #region Propiedad dEjercicioFiscal
        /// <summary>Preejecución de sentencia para cambios en la propiedad dEjercicioFiscal</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OndEjercicioFiscalChanging(int value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad dEjercicioFiscal</summary>
        partial void OndEjercicioFiscalChanged();
        #endregion

        #region Propiedad ica4MesNumero
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica4MesNumero</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica4MesNumeroChanging(int value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica4MesNumero</summary>
        partial void Onica4MesNumeroChanged();
        #endregion

        #region Propiedad ica4Total
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica4Total</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica4TotalChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica4Total</summary>
        partial void Onica4TotalChanged();
        #endregion

        #region Propiedad Dictamen
        /// <summary>Preejecución de sentencia para cambios en la propiedad Dictamen</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OnDictamenChanging(Dictamen value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad Dictamen</summary>
        partial void OnDictamenChanged();
        #endregion
        #endregion
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	// Summary:
	//     Clase autogenerada que representa la tabla dbo.ICAnexo4Retenedor
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo4Retenedor")]
	[DataContractAttribute()]
	public partial class ICAnexo4Retenedor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private int _ica4rMesNumero;
		
		private string _ica4rTotal;
		
		private EntityRef<Dictamen> _Dictamen;

        private void Initialize()
        {
            this._Dictamen = default(EntityRef<Dictamen>);
            OnCreated();
        }

        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion

		public ICAnexo4Retenedor()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				if ((this._dRFC != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=2)]
		public int dEjercicioFiscal
		{
			get
			{
				return this._dEjercicioFiscal;
			}
			set
			{
				if ((this._dEjercicioFiscal != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica4rMesNumero", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=3)]
		public int ica4rMesNumero
		{
			get
			{
				return this._ica4rMesNumero;
			}
			set
			{
				if ((this._ica4rMesNumero != value))
				{
					this.Onica4rMesNumeroChanging(value);
					this.SendPropertyChanging();
					this._ica4rMesNumero = value;
					this.SendPropertyChanged("ica4rMesNumero");
					this.Onica4rMesNumeroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica4rTotal", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string ica4rTotal
		{
			get
			{
				return this._ica4rTotal;
			}
			set
			{
				if ((this._ica4rTotal != value))
				{
					this.Onica4rTotalChanging(value);
					this.SendPropertyChanging();
					this._ica4rTotal = value;
					this.SendPropertyChanged("ica4rTotal");
					this.Onica4rTotalChanged();
				}
			}
		}
		
		[Association(Name="Dictamen_ICAnexo4Retenedor", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.OnDictamenChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						previousValue.ICAnexo4Retenedors.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.ICAnexo4Retenedors.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
					this.OnDictamenChanged();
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

        #region Executes de la entidad
        #region Propiedad dRFC
        /// <summary>Preejecución de sentencia para cambios en la propiedad dRFC</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OndRFCChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad dRFC</summary>
        partial void OndRFCChanged();
        #endregion

        #region Propiedad dEjercicioFiscal
        /// <summary>Preejecución de sentencia para cambios en la propiedad dEjercicioFiscal</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OndEjercicioFiscalChanging(int value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad dEjercicioFiscal</summary>
        partial void OndEjercicioFiscalChanged();
        #endregion

        #region Propiedad ica4rMesNumero
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica4rMesNumero</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica4rMesNumeroChanging(int value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica4rMesNumero</summary>
        partial void Onica4rMesNumeroChanged();
        #endregion

        #region Propiedad ica4rTotal
        /// <summary>Preejecución de sentencia para cambios en la propiedad ica4rTotal</summary>
        /// <param name="value">Valor nuevo</param>
        partial void Onica4rTotalChanging(string value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad ica4rTotal</summary>
        partial void Onica4rTotalChanged();
        #endregion

        #region Propiedad Dictamen
        /// <summary>Preejecución de sentencia para cambios en la propiedad Dictamen</summary>
        /// <param name="value">Valor nuevo</param>
        partial void OnDictamenChanging(Dictamen value);
        /// <summary>Postejecución de sentencia para cambios en la propiedad Dictamen</summary>
        partial void OnDictamenChanged();
        #endregion

        #endregion
		
		[OnDeserializing()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
