#pragma warning disable 1591

namespace Torrazo.LinqDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo5")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class ICAnexo5 : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _dRFC;

		private string _ica1ConceptoCve;

		private int _dEjercicioFiscal;

		private string _ica1ConceptoDescripcion;

		private string _ica5CifrasDictaminadas;

		private string _ica5SaldoFinal;

		private string _ica5DiferenciasDeterminadas;

		private string _ica5AclaracionesPertinentes;

		private EntitySet<ICAnexo5Detalle> _ICAnexo5Detalles;

		private EntityRef<Dictamen> _Dictamen;

    private bool serializing;

    public ICAnexo5()
    {
      this.Initialize();
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1ConceptoCve", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string ica1ConceptoCve
		{
			get
			{
				return this._ica1ConceptoCve;
			}
			set
			{
				if ((this._ica1ConceptoCve != value))
				{
					this.SendPropertyChanging();
					this._ica1ConceptoCve = value;
					this.SendPropertyChanged("ica1ConceptoCve");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1ConceptoDescripcion", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string ica1ConceptoDescripcion
		{
			get
			{
				return this._ica1ConceptoDescripcion;
			}
			set
			{
				if ((this._ica1ConceptoDescripcion != value))
				{
					this.SendPropertyChanging();
					this._ica1ConceptoDescripcion = value;
					this.SendPropertyChanged("ica1ConceptoDescripcion");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5CifrasDictaminadas", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string ica5CifrasDictaminadas
		{
			get
			{
				return this._ica5CifrasDictaminadas;
			}
			set
			{
				if ((this._ica5CifrasDictaminadas != value))
				{
					this.SendPropertyChanging();
					this._ica5CifrasDictaminadas = value;
					this.SendPropertyChanged("ica5CifrasDictaminadas");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5SaldoFinal", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string ica5SaldoFinal
		{
			get
			{
				return this._ica5SaldoFinal;
			}
			set
			{
				if ((this._ica5SaldoFinal != value))
				{
					this.SendPropertyChanging();
					this._ica5SaldoFinal = value;
					this.SendPropertyChanged("ica5SaldoFinal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5DiferenciasDeterminadas", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string ica5DiferenciasDeterminadas
		{
			get
			{
				return this._ica5DiferenciasDeterminadas;
			}
			set
			{
				if ((this._ica5DiferenciasDeterminadas != value))
				{
					this.SendPropertyChanging();
					this._ica5DiferenciasDeterminadas = value;
					this.SendPropertyChanged("ica5DiferenciasDeterminadas");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5AclaracionesPertinentes", DbType="VarChar(2000) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string ica5AclaracionesPertinentes
		{
			get
			{
				return this._ica5AclaracionesPertinentes;
			}
			set
			{
				if ((this._ica5AclaracionesPertinentes != value))
				{
					this.SendPropertyChanging();
					this._ica5AclaracionesPertinentes = value;
					this.SendPropertyChanged("ica5AclaracionesPertinentes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ICAnexo5_ICAnexo5Detalle", Storage="_ICAnexo5Detalles", OtherKey="dRFC,ica1ConceptoCve,dEjercicioFiscal")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9, EmitDefaultValue=false)]
        public EntitySet<ICAnexo5Detalle> ICAnexo5Detalles
        {
            get
            {
                if (serializing && !this._ICAnexo5Detalles.HasLoadedOrAssignedValues)
                    return null;
                return this._ICAnexo5Detalles;
            }
            set
            {
                this._ICAnexo5Detalles.Assign(value);
            }
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_ICAnexo5", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						previousValue.ICAnexo5s.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.ICAnexo5s.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_ICAnexo5Detalles(ICAnexo5Detalle entity)
		{
			this.SendPropertyChanging();
			entity.ICAnexo5 = this;
		}

		private void detach_ICAnexo5Detalles(ICAnexo5Detalle entity)
		{
			this.SendPropertyChanging();
			entity.ICAnexo5 = null;
		}

		private void Initialize()
		{
			this._ICAnexo5Detalles = new EntitySet<ICAnexo5Detalle>(new Action<ICAnexo5Detalle>(this.attach_ICAnexo5Detalles), new Action<ICAnexo5Detalle>(this.detach_ICAnexo5Detalles));
			this._Dictamen = default(EntityRef<Dictamen>);
		}

    [global::System.Runtime.Serialization.OnDeserializing()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
    {
      this.Initialize();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Runtime.Serialization.OnSerializing()]
    public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
    {
      serializing = true;
    }

    [global::System.Runtime.Serialization.OnSerialized()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
    {
      serializing = false;
    }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo5Detalle")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class ICAnexo5Detalle : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ica5dID;

		private string _dRFC;

		private int _dEjercicioFiscal;

		private string _ica1ConceptoCve;

		private string _ica5dCuenta;

		private string _ica5dReferencia;

		private string _ica5dTipoCuenta;

		private string _ica5dSaldoAjustado;

		private EntityRef<ICAnexo5> _ICAnexo5;

    public ICAnexo5Detalle()
    {
      this.Initialize();
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5dID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int ica5dID
		{
			get
			{
				return this._ica5dID;
			}
			set
			{
				if ((this._ica5dID != value))
				{
					this.SendPropertyChanging();
					this._ica5dID = value;
					this.SendPropertyChanged("ica5dID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					if (this._ICAnexo5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					if (this._ICAnexo5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1ConceptoCve", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string ica1ConceptoCve
		{
			get
			{
				return this._ica1ConceptoCve;
			}
			set
			{
				if ((this._ica1ConceptoCve != value))
				{
					if (this._ICAnexo5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ica1ConceptoCve = value;
					this.SendPropertyChanged("ica1ConceptoCve");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5dCuenta", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string ica5dCuenta
		{
			get
			{
				return this._ica5dCuenta;
			}
			set
			{
				if ((this._ica5dCuenta != value))
				{
					this.SendPropertyChanging();
					this._ica5dCuenta = value;
					this.SendPropertyChanged("ica5dCuenta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5dReferencia", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string ica5dReferencia
		{
			get
			{
				return this._ica5dReferencia;
			}
			set
			{
				if ((this._ica5dReferencia != value))
				{
					this.SendPropertyChanging();
					this._ica5dReferencia = value;
					this.SendPropertyChanged("ica5dReferencia");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5dTipoCuenta", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string ica5dTipoCuenta
		{
			get
			{
				return this._ica5dTipoCuenta;
			}
			set
			{
				if ((this._ica5dTipoCuenta != value))
				{
					this.SendPropertyChanging();
					this._ica5dTipoCuenta = value;
					this.SendPropertyChanged("ica5dTipoCuenta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica5dSaldoAjustado", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string ica5dSaldoAjustado
		{
			get
			{
				return this._ica5dSaldoAjustado;
			}
			set
			{
				if ((this._ica5dSaldoAjustado != value))
				{
					this.SendPropertyChanging();
					this._ica5dSaldoAjustado = value;
					this.SendPropertyChanged("ica5dSaldoAjustado");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ICAnexo5_ICAnexo5Detalle", Storage="_ICAnexo5", ThisKey="dRFC,ica1ConceptoCve,dEjercicioFiscal", IsForeignKey=true)]
		public ICAnexo5 ICAnexo5
		{
			get
			{
				return this._ICAnexo5.Entity;
			}
			set
			{
				ICAnexo5 previousValue = this._ICAnexo5.Entity;
				if (((previousValue != value) 
							|| (this._ICAnexo5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ICAnexo5.Entity = null;
						previousValue.ICAnexo5Detalles.Remove(this);
					}
					this._ICAnexo5.Entity = value;
					if ((value != null))
					{
						value.ICAnexo5Detalles.Add(this);
						this._dRFC = value.dRFC;
						this._ica1ConceptoCve = value.ica1ConceptoCve;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						this._ica1ConceptoCve = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("ICAnexo5");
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void Initialize()
		{
			this._ICAnexo5 = default(EntityRef<ICAnexo5>);
		}

    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Runtime.Serialization.OnDeserializing()]
    public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
    {
      this.Initialize();
    }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo6")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class ICAnexo6 : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _dRFC;

		private int _dEjercicioFiscal;

		private string _ica6ConceptoCve;

		private string _ica6ConceptoDescripcion;

		private string _ica6Fiscal2007;

		private string _ica6Fiscal2006;

		private string _ica6VariacionPesos;

		private string _ica6VariacionPorcentaje;

		private int _ica6Orden;

		private EntityRef<Dictamen> _Dictamen;

    public ICAnexo6()
    {
      this.Initialize();
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica6ConceptoCve", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string ica6ConceptoCve
		{
			get
			{
				return this._ica6ConceptoCve;
			}
			set
			{
				if ((this._ica6ConceptoCve != value))
				{
					this.SendPropertyChanging();
					this._ica6ConceptoCve = value;
					this.SendPropertyChanged("ica6ConceptoCve");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica6ConceptoDescripcion", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string ica6ConceptoDescripcion
		{
			get
			{
				return this._ica6ConceptoDescripcion;
			}
			set
			{
				if ((this._ica6ConceptoDescripcion != value))
				{
					this.SendPropertyChanging();
					this._ica6ConceptoDescripcion = value;
					this.SendPropertyChanged("ica6ConceptoDescripcion");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica6Fiscal2007", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string ica6Fiscal2007
		{
			get
			{
				return this._ica6Fiscal2007;
			}
			set
			{
				if ((this._ica6Fiscal2007 != value))
				{
					this.SendPropertyChanging();
					this._ica6Fiscal2007 = value;
					this.SendPropertyChanged("ica6Fiscal2007");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica6Fiscal2006", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string ica6Fiscal2006
		{
			get
			{
				return this._ica6Fiscal2006;
			}
			set
			{
				if ((this._ica6Fiscal2006 != value))
				{
					this.SendPropertyChanging();
					this._ica6Fiscal2006 = value;
					this.SendPropertyChanged("ica6Fiscal2006");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica6VariacionPesos", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string ica6VariacionPesos
		{
			get
			{
				return this._ica6VariacionPesos;
			}
			set
			{
				if ((this._ica6VariacionPesos != value))
				{
					this.SendPropertyChanging();
					this._ica6VariacionPesos = value;
					this.SendPropertyChanged("ica6VariacionPesos");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica6VariacionPorcentaje", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string ica6VariacionPorcentaje
		{
			get
			{
				return this._ica6VariacionPorcentaje;
			}
			set
			{
				if ((this._ica6VariacionPorcentaje != value))
				{
					this.SendPropertyChanging();
					this._ica6VariacionPorcentaje = value;
					this.SendPropertyChanged("ica6VariacionPorcentaje");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica6Orden", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public int ica6Orden
		{
			get
			{
				return this._ica6Orden;
			}
			set
			{
				if ((this._ica6Orden != value))
				{
					this.SendPropertyChanging();
					this._ica6Orden = value;
					this.SendPropertyChanged("ica6Orden");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_ICAnexo6", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						previousValue.ICAnexo6s.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.ICAnexo6s.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void Initialize()
		{
			this._Dictamen = default(EntityRef<Dictamen>);
		}

    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Runtime.Serialization.OnDeserializing()]
    public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
    {
      this.Initialize();
    }
	}
}
#pragma warning restore 1591
