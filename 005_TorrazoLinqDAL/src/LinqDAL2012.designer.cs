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
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CPContadorAutorizado")]
	public partial class CPContadorAutorizado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cpcaNombre;
		
		private string _cpcaRFC;
		
		private string _cpcaCURP;
		
		private string _cpcaNoRegAut;
		
		private bool _cpcaManifiestoVerdad;
		
		private bool _cpcaPrestoServicios;
		
		private bool _cpcaTieneDocComprobatoria;
		
		private EntityRef<Dictamen> _Dictamen;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OndRFCChanging(string value);
    partial void OndRFCChanged();
    partial void OndEjercicioFiscalChanging(int value);
    partial void OndEjercicioFiscalChanged();
    partial void OncpcaNombreChanging(string value);
    partial void OncpcaNombreChanged();
    partial void OncpcaRFCChanging(string value);
    partial void OncpcaRFCChanged();
    partial void OncpcaCURPChanging(string value);
    partial void OncpcaCURPChanged();
    partial void OncpcaNoRegAutChanging(string value);
    partial void OncpcaNoRegAutChanged();
    partial void OncpcaManifiestoVerdadChanging(bool value);
    partial void OncpcaManifiestoVerdadChanged();
    partial void OncpcaPrestoServiciosChanging(bool value);
    partial void OncpcaPrestoServiciosChanged();
    partial void OncpcaTieneDocComprobatoriaChanging(bool value);
    partial void OncpcaTieneDocComprobatoriaChanged();
    #endregion
		
		public CPContadorAutorizado()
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
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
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
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpcaNombre", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string cpcaNombre
		{
			get
			{
				return this._cpcaNombre;
			}
			set
			{
				if ((this._cpcaNombre != value))
				{
					this.OncpcaNombreChanging(value);
					this.SendPropertyChanging();
					this._cpcaNombre = value;
					this.SendPropertyChanged("cpcaNombre");
					this.OncpcaNombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpcaRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string cpcaRFC
		{
			get
			{
				return this._cpcaRFC;
			}
			set
			{
				if ((this._cpcaRFC != value))
				{
					this.OncpcaRFCChanging(value);
					this.SendPropertyChanging();
					this._cpcaRFC = value;
					this.SendPropertyChanged("cpcaRFC");
					this.OncpcaRFCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpcaCURP", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string cpcaCURP
		{
			get
			{
				return this._cpcaCURP;
			}
			set
			{
				if ((this._cpcaCURP != value))
				{
					this.OncpcaCURPChanging(value);
					this.SendPropertyChanging();
					this._cpcaCURP = value;
					this.SendPropertyChanged("cpcaCURP");
					this.OncpcaCURPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpcaNoRegAut", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string cpcaNoRegAut
		{
			get
			{
				return this._cpcaNoRegAut;
			}
			set
			{
				if ((this._cpcaNoRegAut != value))
				{
					this.OncpcaNoRegAutChanging(value);
					this.SendPropertyChanging();
					this._cpcaNoRegAut = value;
					this.SendPropertyChanged("cpcaNoRegAut");
					this.OncpcaNoRegAutChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpcaManifiestoVerdad", DbType="Bit NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public bool cpcaManifiestoVerdad
		{
			get
			{
				return this._cpcaManifiestoVerdad;
			}
			set
			{
				if ((this._cpcaManifiestoVerdad != value))
				{
					this.OncpcaManifiestoVerdadChanging(value);
					this.SendPropertyChanging();
					this._cpcaManifiestoVerdad = value;
					this.SendPropertyChanged("cpcaManifiestoVerdad");
					this.OncpcaManifiestoVerdadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpcaPrestoServicios", DbType="Bit NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public bool cpcaPrestoServicios
		{
			get
			{
				return this._cpcaPrestoServicios;
			}
			set
			{
				if ((this._cpcaPrestoServicios != value))
				{
					this.OncpcaPrestoServiciosChanging(value);
					this.SendPropertyChanging();
					this._cpcaPrestoServicios = value;
					this.SendPropertyChanged("cpcaPrestoServicios");
					this.OncpcaPrestoServiciosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpcaTieneDocComprobatoria", DbType="Bit NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public bool cpcaTieneDocComprobatoria
		{
			get
			{
				return this._cpcaTieneDocComprobatoria;
			}
			set
			{
				if ((this._cpcaTieneDocComprobatoria != value))
				{
					this.OncpcaTieneDocComprobatoriaChanging(value);
					this.SendPropertyChanging();
					this._cpcaTieneDocComprobatoria = value;
					this.SendPropertyChanged("cpcaTieneDocComprobatoria");
					this.OncpcaTieneDocComprobatoriaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CPContadorAutorizado", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
						previousValue.CPContadorAutorizado = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CPContadorAutorizado = this;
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
			this._Dictamen = default(EntityRef<Dictamen>);
			OnCreated();
		}
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CPIdentificacionContribuyente")]
	public partial class CPIdentificacionContribuyente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cpicNombreRazonSocial;
		
		private string _cpicCURP;
		
		private string _cpicTelefono;
		
		private string _cpicCorreoElectronico;
		
		private string _cpicCalle;
		
		private string _cpicNoExt;
		
		private string _cpicNoInt;
		
		private string _cmCve;
		
		private string _cpicColonia;
		
		private string _cpicCP;
		
		private string _cpicRefEntreCalle1;
		
		private string _cpicRefEntreCalle2;
		
		private EntityRef<CatMunicipio> _CatMunicipio;
		
		private EntityRef<Dictamen> _Dictamen;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OndRFCChanging(string value);
    partial void OndRFCChanged();
    partial void OndEjercicioFiscalChanging(int value);
    partial void OndEjercicioFiscalChanged();
    partial void OncpicNombreRazonSocialChanging(string value);
    partial void OncpicNombreRazonSocialChanged();
    partial void OncpicCURPChanging(string value);
    partial void OncpicCURPChanged();
    partial void OncpicTelefonoChanging(string value);
    partial void OncpicTelefonoChanged();
    partial void OncpicCorreoElectronicoChanging(string value);
    partial void OncpicCorreoElectronicoChanged();
    partial void OncpicCalleChanging(string value);
    partial void OncpicCalleChanged();
    partial void OncpicNoExtChanging(string value);
    partial void OncpicNoExtChanged();
    partial void OncpicNoIntChanging(string value);
    partial void OncpicNoIntChanged();
    partial void OncmCveChanging(string value);
    partial void OncmCveChanged();
    partial void OncpicColoniaChanging(string value);
    partial void OncpicColoniaChanged();
    partial void OncpicCPChanging(string value);
    partial void OncpicCPChanged();
    partial void OncpicRefEntreCalle1Changing(string value);
    partial void OncpicRefEntreCalle1Changed();
    partial void OncpicRefEntreCalle2Changing(string value);
    partial void OncpicRefEntreCalle2Changed();
    #endregion
		
		public CPIdentificacionContribuyente()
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
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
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
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicNombreRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string cpicNombreRazonSocial
		{
			get
			{
				return this._cpicNombreRazonSocial;
			}
			set
			{
				if ((this._cpicNombreRazonSocial != value))
				{
					this.OncpicNombreRazonSocialChanging(value);
					this.SendPropertyChanging();
					this._cpicNombreRazonSocial = value;
					this.SendPropertyChanged("cpicNombreRazonSocial");
					this.OncpicNombreRazonSocialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicCURP", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string cpicCURP
		{
			get
			{
				return this._cpicCURP;
			}
			set
			{
				if ((this._cpicCURP != value))
				{
					this.OncpicCURPChanging(value);
					this.SendPropertyChanging();
					this._cpicCURP = value;
					this.SendPropertyChanged("cpicCURP");
					this.OncpicCURPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicTelefono", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string cpicTelefono
		{
			get
			{
				return this._cpicTelefono;
			}
			set
			{
				if ((this._cpicTelefono != value))
				{
					this.OncpicTelefonoChanging(value);
					this.SendPropertyChanging();
					this._cpicTelefono = value;
					this.SendPropertyChanged("cpicTelefono");
					this.OncpicTelefonoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicCorreoElectronico", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string cpicCorreoElectronico
		{
			get
			{
				return this._cpicCorreoElectronico;
			}
			set
			{
				if ((this._cpicCorreoElectronico != value))
				{
					this.OncpicCorreoElectronicoChanging(value);
					this.SendPropertyChanging();
					this._cpicCorreoElectronico = value;
					this.SendPropertyChanged("cpicCorreoElectronico");
					this.OncpicCorreoElectronicoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicCalle", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string cpicCalle
		{
			get
			{
				return this._cpicCalle;
			}
			set
			{
				if ((this._cpicCalle != value))
				{
					this.OncpicCalleChanging(value);
					this.SendPropertyChanging();
					this._cpicCalle = value;
					this.SendPropertyChanged("cpicCalle");
					this.OncpicCalleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicNoExt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string cpicNoExt
		{
			get
			{
				return this._cpicNoExt;
			}
			set
			{
				if ((this._cpicNoExt != value))
				{
					this.OncpicNoExtChanging(value);
					this.SendPropertyChanging();
					this._cpicNoExt = value;
					this.SendPropertyChanged("cpicNoExt");
					this.OncpicNoExtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicNoInt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string cpicNoInt
		{
			get
			{
				return this._cpicNoInt;
			}
			set
			{
				if ((this._cpicNoInt != value))
				{
					this.OncpicNoIntChanging(value);
					this.SendPropertyChanging();
					this._cpicNoInt = value;
					this.SendPropertyChanged("cpicNoInt");
					this.OncpicNoIntChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string cmCve
		{
			get
			{
				return this._cmCve;
			}
			set
			{
				if ((this._cmCve != value))
				{
					if (this._CatMunicipio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncmCveChanging(value);
					this.SendPropertyChanging();
					this._cmCve = value;
					this.SendPropertyChanged("cmCve");
					this.OncmCveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicColonia", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public string cpicColonia
		{
			get
			{
				return this._cpicColonia;
			}
			set
			{
				if ((this._cpicColonia != value))
				{
					this.OncpicColoniaChanging(value);
					this.SendPropertyChanging();
					this._cpicColonia = value;
					this.SendPropertyChanged("cpicColonia");
					this.OncpicColoniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicCP", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public string cpicCP
		{
			get
			{
				return this._cpicCP;
			}
			set
			{
				if ((this._cpicCP != value))
				{
					this.OncpicCPChanging(value);
					this.SendPropertyChanging();
					this._cpicCP = value;
					this.SendPropertyChanged("cpicCP");
					this.OncpicCPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicRefEntreCalle1", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public string cpicRefEntreCalle1
		{
			get
			{
				return this._cpicRefEntreCalle1;
			}
			set
			{
				if ((this._cpicRefEntreCalle1 != value))
				{
					this.OncpicRefEntreCalle1Changing(value);
					this.SendPropertyChanging();
					this._cpicRefEntreCalle1 = value;
					this.SendPropertyChanged("cpicRefEntreCalle1");
					this.OncpicRefEntreCalle1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpicRefEntreCalle2", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public string cpicRefEntreCalle2
		{
			get
			{
				return this._cpicRefEntreCalle2;
			}
			set
			{
				if ((this._cpicRefEntreCalle2 != value))
				{
					this.OncpicRefEntreCalle2Changing(value);
					this.SendPropertyChanging();
					this._cpicRefEntreCalle2 = value;
					this.SendPropertyChanged("cpicRefEntreCalle2");
					this.OncpicRefEntreCalle2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatMunicipio_CPIdentificacionContribuyente", Storage="_CatMunicipio", ThisKey="cmCve", IsForeignKey=true)]
		public CatMunicipio CatMunicipio
		{
			get
			{
				return this._CatMunicipio.Entity;
			}
			set
			{
				CatMunicipio previousValue = this._CatMunicipio.Entity;
				if (((previousValue != value) 
							|| (this._CatMunicipio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatMunicipio.Entity = null;
						previousValue.CPIdentificacionContribuyentes.Remove(this);
					}
					this._CatMunicipio.Entity = value;
					if ((value != null))
					{
						value.CPIdentificacionContribuyentes.Add(this);
						this._cmCve = value.cmCve;
					}
					else
					{
						this._cmCve = default(string);
					}
					this.SendPropertyChanged("CatMunicipio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CPIdentificacionContribuyente", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
						previousValue.CPIdentificacionContribuyente = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CPIdentificacionContribuyente = this;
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
			this._CatMunicipio = default(EntityRef<CatMunicipio>);
			this._Dictamen = default(EntityRef<Dictamen>);
			OnCreated();
		}
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CPPersonas")]
	public partial class CPPersonas : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cppID;
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cppRFC;
		
		private string _cppServiciosProporcionados;
		
		private System.DateTime _cppFechaInicial;
		
		private System.DateTime _cppFechaFinal;
		
		private EntityRef<Dictamen> _Dictamen;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncppIDChanging(int value);
    partial void OncppIDChanged();
    partial void OndRFCChanging(string value);
    partial void OndRFCChanged();
    partial void OndEjercicioFiscalChanging(int value);
    partial void OndEjercicioFiscalChanged();
    partial void OncppRFCChanging(string value);
    partial void OncppRFCChanged();
    partial void OncppServiciosProporcionadosChanging(string value);
    partial void OncppServiciosProporcionadosChanged();
    partial void OncppFechaInicialChanging(System.DateTime value);
    partial void OncppFechaInicialChanged();
    partial void OncppFechaFinalChanging(System.DateTime value);
    partial void OncppFechaFinalChanged();
    #endregion
		
		public CPPersonas()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cppID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int cppID
		{
			get
			{
				return this._cppID;
			}
			set
			{
				if ((this._cppID != value))
				{
					this.OncppIDChanging(value);
					this.SendPropertyChanging();
					this._cppID = value;
					this.SendPropertyChanged("cppID");
					this.OncppIDChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cppRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string cppRFC
		{
			get
			{
				return this._cppRFC;
			}
			set
			{
				if ((this._cppRFC != value))
				{
					this.OncppRFCChanging(value);
					this.SendPropertyChanging();
					this._cppRFC = value;
					this.SendPropertyChanged("cppRFC");
					this.OncppRFCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cppServiciosProporcionados", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string cppServiciosProporcionados
		{
			get
			{
				return this._cppServiciosProporcionados;
			}
			set
			{
				if ((this._cppServiciosProporcionados != value))
				{
					this.OncppServiciosProporcionadosChanging(value);
					this.SendPropertyChanging();
					this._cppServiciosProporcionados = value;
					this.SendPropertyChanged("cppServiciosProporcionados");
					this.OncppServiciosProporcionadosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cppFechaInicial", DbType="SmallDateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.DateTime cppFechaInicial
		{
			get
			{
				return this._cppFechaInicial;
			}
			set
			{
				if ((this._cppFechaInicial != value))
				{
					this.OncppFechaInicialChanging(value);
					this.SendPropertyChanging();
					this._cppFechaInicial = value;
					this.SendPropertyChanged("cppFechaInicial");
					this.OncppFechaInicialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cppFechaFinal", DbType="SmallDateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.DateTime cppFechaFinal
		{
			get
			{
				return this._cppFechaFinal;
			}
			set
			{
				if ((this._cppFechaFinal != value))
				{
					this.OncppFechaFinalChanging(value);
					this.SendPropertyChanging();
					this._cppFechaFinal = value;
					this.SendPropertyChanged("cppFechaFinal");
					this.OncppFechaFinalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CPPersona", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
						previousValue.CPPersonas.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CPPersonas.Add(this);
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
			this._Dictamen = default(EntityRef<Dictamen>);
			OnCreated();
		}
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
