#pragma warning disable 1591

namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TorrazoDesktop")]
	public partial class TorrazoDBDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		// The connectionStrings entry of the setting, read as .NET reads it (Mono's settings do not), on the SQL Server stand-in.
		public TorrazoDBDataContext() : 
				base(new global::SqlServerOnMariaDb.SqlConnection(global::System.Configuration.ConfigurationManager.ConnectionStrings["Torrazo.LinqDAL.Properties.Settings.TorrazoDesktopConnectionString"].ConnectionString), mappingSource)
		{
			OnCreated();
		}
		
		public TorrazoDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TorrazoDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TorrazoDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TorrazoDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<CatContratoProporciono> CatContratoProporcionos
		{
			get
			{
				return this.GetTable<CatContratoProporciono>();
			}
		}
		
		public System.Data.Linq.Table<Usuario> Usuarios
		{
			get
			{
				return this.GetTable<Usuario>();
			}
		}
		
		public System.Data.Linq.Table<CatDelegacion> CatDelegacions
		{
			get
			{
				return this.GetTable<CatDelegacion>();
			}
		}
		
		public System.Data.Linq.Table<CatEjercicioFiscal> CatEjercicioFiscals
		{
			get
			{
				return this.GetTable<CatEjercicioFiscal>();
			}
		}
		
		public System.Data.Linq.Table<CatEntidadesFederativa> CatEntidadesFederativas
		{
			get
			{
				return this.GetTable<CatEntidadesFederativa>();
			}
		}
		
		public System.Data.Linq.Table<CatInstitucionSegSocial> CatInstitucionSegSocials
		{
			get
			{
				return this.GetTable<CatInstitucionSegSocial>();
			}
		}
		
		public System.Data.Linq.Table<CatMunicipio> CatMunicipios
		{
			get
			{
				return this.GetTable<CatMunicipio>();
			}
		}
		
		public System.Data.Linq.Table<CatPaisExtranjero> CatPaisExtranjeros
		{
			get
			{
				return this.GetTable<CatPaisExtranjero>();
			}
		}
		
		public System.Data.Linq.Table<CatRemuneracione> CatRemuneraciones
		{
			get
			{
				return this.GetTable<CatRemuneracione>();
			}
		}
		
		public System.Data.Linq.Table<CatSupuestoDictamina> CatSupuestoDictaminas
		{
			get
			{
				return this.GetTable<CatSupuestoDictamina>();
			}
		}
		
		public System.Data.Linq.Table<CatTipoContribuyente> CatTipoContribuyentes
		{
			get
			{
				return this.GetTable<CatTipoContribuyente>();
			}
		}
		
		public System.Data.Linq.Table<CatTipoOpinion> CatTipoOpinions
		{
			get
			{
				return this.GetTable<CatTipoOpinion>();
			}
		}
		
		public System.Data.Linq.Table<CIAutoevaluacion> CIAutoevaluacions
		{
			get
			{
				return this.GetTable<CIAutoevaluacion>();
			}
		}
		
		public System.Data.Linq.Table<CIAutoevaluacionContinuacion> CIAutoevaluacionContinuacions
		{
			get
			{
				return this.GetTable<CIAutoevaluacionContinuacion>();
			}
		}
		
		public System.Data.Linq.Table<CIControlada> CIControladas
		{
			get
			{
				return this.GetTable<CIControlada>();
			}
		}
		
		public System.Data.Linq.Table<CIDatosPendientes> CIDatosPendientes
		{
			get
			{
				return this.GetTable<CIDatosPendientes>();
			}
		}
		
		public System.Data.Linq.Table<CIEstablecimientos> CIEstablecimientos
		{
			get
			{
				return this.GetTable<CIEstablecimientos>();
			}
		}
		
		public System.Data.Linq.Table<CIPersona> CIPersonas
		{
			get
			{
				return this.GetTable<CIPersona>();
			}
		}
		
		public System.Data.Linq.Table<CIPersonaEscindida> CIPersonaEscindidas
		{
			get
			{
				return this.GetTable<CIPersonaEscindida>();
			}
		}
		
		public System.Data.Linq.Table<CIPersonaFusionada> CIPersonaFusionadas
		{
			get
			{
				return this.GetTable<CIPersonaFusionada>();
			}
		}
		
		public System.Data.Linq.Table<CIPersonaFusionada1> CIPersonaFusionada1s
		{
			get
			{
				return this.GetTable<CIPersonaFusionada1>();
			}
		}
		
		public System.Data.Linq.Table<CIPersonalEscindente> CIPersonalEscindentes
		{
			get
			{
				return this.GetTable<CIPersonalEscindente>();
			}
		}
		
		public System.Data.Linq.Table<CIPersonasPorEstablecimientos> CIPersonasPorEstablecimientos
		{
			get
			{
				return this.GetTable<CIPersonasPorEstablecimientos>();
			}
		}
		
		public System.Data.Linq.Table<ConfiguracionSistema> ConfiguracionSistemas
		{
			get
			{
				return this.GetTable<ConfiguracionSistema>();
			}
		}
		
		public System.Data.Linq.Table<CPContadorAutorizado> CPContadorAutorizados
		{
			get
			{
				return this.GetTable<CPContadorAutorizado>();
			}
		}
		
		public System.Data.Linq.Table<CPIdentificacionContribuyente> CPIdentificacionContribuyentes
		{
			get
			{
				return this.GetTable<CPIdentificacionContribuyente>();
			}
		}
		
		public System.Data.Linq.Table<CPPersonas> CPPersonas
		{
			get
			{
				return this.GetTable<CPPersonas>();
			}
		}
		
		public System.Data.Linq.Table<CPPrueba> CPPruebas
		{
			get
			{
				return this.GetTable<CPPrueba>();
			}
		}
		
		public System.Data.Linq.Table<CPPruebaEntrega> CPPruebaEntregas
		{
			get
			{
				return this.GetTable<CPPruebaEntrega>();
			}
		}
		
		public System.Data.Linq.Table<CPRepresentanteLegal> CPRepresentanteLegals
		{
			get
			{
				return this.GetTable<CPRepresentanteLegal>();
			}
		}
		
		public System.Data.Linq.Table<Dictamen> Dictamens
		{
			get
			{
				return this.GetTable<Dictamen>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo1> ICAnexo1s
		{
			get
			{
				return this.GetTable<ICAnexo1>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo1Retenedor> ICAnexo1Retenedors
		{
			get
			{
				return this.GetTable<ICAnexo1Retenedor>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo2> ICAnexo2s
		{
			get
			{
				return this.GetTable<ICAnexo2>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo2Retenedor> ICAnexo2Retenedors
		{
			get
			{
				return this.GetTable<ICAnexo2Retenedor>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo3> ICAnexo3s
		{
			get
			{
				return this.GetTable<ICAnexo3>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo3Retenedor> ICAnexo3Retenedors
		{
			get
			{
				return this.GetTable<ICAnexo3Retenedor>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo4> ICAnexo4s
		{
			get
			{
				return this.GetTable<ICAnexo4>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo4Retenedor> ICAnexo4Retenedors
		{
			get
			{
				return this.GetTable<ICAnexo4Retenedor>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo5> ICAnexo5s
		{
			get
			{
				return this.GetTable<ICAnexo5>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo5Detalle> ICAnexo5Detalles
		{
			get
			{
				return this.GetTable<ICAnexo5Detalle>();
			}
		}
		
		public System.Data.Linq.Table<ICAnexo6> ICAnexo6s
		{
			get
			{
				return this.GetTable<ICAnexo6>();
			}
		}
		
		public System.Data.Linq.Table<InformeFiscal> InformeFiscals
		{
			get
			{
				return this.GetTable<InformeFiscal>();
			}
		}
		
		public System.Data.Linq.Table<NotaAclaratoria> NotaAclaratorias
		{
			get
			{
				return this.GetTable<NotaAclaratoria>();
			}
		}
		
		public System.Data.Linq.Table<OpinionProfesional> OpinionProfesionals
		{
			get
			{
				return this.GetTable<OpinionProfesional>();
			}
		}
	}
    #region Functions
	#endregion ( Functions ) 

    #region Entities
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatContratoProporciono")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class CatContratoProporciono : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ccpCve;
		
		private string _ccpDescripcion;
		
		private EntitySet<CIAutoevaluacion> _CIAutoevaluacions;
		
		private bool serializing;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnccpCveChanging(string value);
    partial void OnccpCveChanged();
    partial void OnccpDescripcionChanging(string value);
    partial void OnccpDescripcionChanged();
    #endregion
		
		public CatContratoProporciono()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccpCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string ccpCve
		{
			get
			{
				return this._ccpCve;
			}
			set
			{
				if ((this._ccpCve != value))
				{
					this.OnccpCveChanging(value);
					this.SendPropertyChanging();
					this._ccpCve = value;
					this.SendPropertyChanged("ccpCve");
					this.OnccpCveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccpDescripcion", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
		public string ccpDescripcion
		{
			get
			{
				return this._ccpDescripcion;
			}
			set
			{
				if ((this._ccpDescripcion != value))
				{
					this.OnccpDescripcionChanging(value);
					this.SendPropertyChanging();
					this._ccpDescripcion = value;
					this.SendPropertyChanged("ccpDescripcion");
					this.OnccpDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatContratoProporciono_CIAutoevaluacion", Storage="_CIAutoevaluacions", OtherKey="ccpCve")]
		[DataMember(Order=3, EmitDefaultValue=false)]
		public EntitySet<CIAutoevaluacion> CIAutoevaluacions
		{
			get
			{
				if (serializing && !this._CIAutoevaluacions.HasLoadedOrAssignedValues)
					return null;
				return this._CIAutoevaluacions;
			}
			set
			{
				this._CIAutoevaluacions.Assign(value);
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
		
		private void attach_CIAutoevaluacions(CIAutoevaluacion entity)
		{
			this.SendPropertyChanging();
			entity.CatContratoProporciono = this;
		}
		
		private void detach_CIAutoevaluacions(CIAutoevaluacion entity)
		{
			this.SendPropertyChanging();
			entity.CatContratoProporciono = null;
		}

		private void Initialize()
		{
			this._CIAutoevaluacions = new EntitySet<CIAutoevaluacion>(new Action<CIAutoevaluacion>(this.attach_CIAutoevaluacions), new Action<CIAutoevaluacion>(this.detach_CIAutoevaluacions));
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}

		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = true;
		}

		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = false;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Usuario")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Usuario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _usrUserName;
		
		private string _usrPassword;
		
		private string _usrComentario;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnusrUserNameChanging(string value);
    partial void OnusrUserNameChanged();
    partial void OnusrPasswordChanging(string value);
    partial void OnusrPasswordChanged();
    partial void OnusrComentarioChanging(string value);
    partial void OnusrComentarioChanged();
    #endregion
		
		public Usuario()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usrUserName", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string usrUserName
		{
			get
			{
				return this._usrUserName;
			}
			set
			{
				if ((this._usrUserName != value))
				{
					this.OnusrUserNameChanging(value);
					this.SendPropertyChanging();
					this._usrUserName = value;
					this.SendPropertyChanged("usrUserName");
					this.OnusrUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usrPassword", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
		public string usrPassword
		{
			get
			{
				return this._usrPassword;
			}
			set
			{
				if ((this._usrPassword != value))
				{
					this.OnusrPasswordChanging(value);
					this.SendPropertyChanging();
					this._usrPassword = value;
					this.SendPropertyChanged("usrPassword");
					this.OnusrPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usrComentario", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=3)]
		public string usrComentario
		{
			get
			{
				return this._usrComentario;
			}
			set
			{
				if ((this._usrComentario != value))
				{
					this.OnusrComentarioChanging(value);
					this.SendPropertyChanging();
					this._usrComentario = value;
					this.SendPropertyChanged("usrComentario");
					this.OnusrComentarioChanged();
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
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatDelegacion")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class CatDelegacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cdCve;
		
		private string _cdDescripcion;
		
		private EntitySet<CPPruebaEntrega> _CPPruebaEntregas;
		
		private bool serializing;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OncdCveChanging(string value);
    partial void OncdCveChanged();
    partial void OncdDescripcionChanging(string value);
    partial void OncdDescripcionChanged();
    #endregion
		
		public CatDelegacion()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdCve", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string cdCve
		{
			get
			{
				return this._cdCve;
			}
			set
			{
				if ((this._cdCve != value))
				{
					this.OncdCveChanging(value);
					this.SendPropertyChanging();
					this._cdCve = value;
					this.SendPropertyChanged("cdCve");
					this.OncdCveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdDescripcion", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
		public string cdDescripcion
		{
			get
			{
				return this._cdDescripcion;
			}
			set
			{
				if ((this._cdDescripcion != value))
				{
					this.OncdDescripcionChanging(value);
					this.SendPropertyChanging();
					this._cdDescripcion = value;
					this.SendPropertyChanged("cdDescripcion");
					this.OncdDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatDelegacion_CPPruebaEntrega", Storage="_CPPruebaEntregas", OtherKey="cdCve")]
		[DataMember(Order=3, EmitDefaultValue=false)]
		public EntitySet<CPPruebaEntrega> CPPruebaEntregas
		{
			get
			{
				if (serializing && !this._CPPruebaEntregas.HasLoadedOrAssignedValues)
					return null;
				return this._CPPruebaEntregas;
			}
			set
			{
				this._CPPruebaEntregas.Assign(value);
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
		
		private void attach_CPPruebaEntregas(CPPruebaEntrega entity)
		{
			this.SendPropertyChanging();
			entity.CatDelegacion = this;
		}
		
		private void detach_CPPruebaEntregas(CPPruebaEntrega entity)
		{
			this.SendPropertyChanging();
			entity.CatDelegacion = null;
		}

		private void Initialize()
		{
			this._CPPruebaEntregas = new EntitySet<CPPruebaEntrega>(new Action<CPPruebaEntrega>(this.attach_CPPruebaEntregas), new Action<CPPruebaEntrega>(this.detach_CPPruebaEntregas));
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}

		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = true;
		}

		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = false;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatEjercicioFiscal")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class CatEjercicioFiscal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cefAnio;
		
		private bool _cefActivo;
		
		private EntitySet<Dictamen> _Dictamens;
		
		private bool serializing;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OncefAnioChanging(int value);
    partial void OncefAnioChanged();
    partial void OncefActivoChanging(bool value);
    partial void OncefActivoChanged();
    #endregion
		
		public CatEjercicioFiscal()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cefAnio", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public int cefAnio
		{
			get
			{
				return this._cefAnio;
			}
			set
			{
				if ((this._cefAnio != value))
				{
					this.OncefAnioChanging(value);
					this.SendPropertyChanging();
					this._cefAnio = value;
					this.SendPropertyChanged("cefAnio");
					this.OncefAnioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cefActivo", DbType="Bit NOT NULL")]
		[DataMember(Order=2)]
		public bool cefActivo
		{
			get
			{
				return this._cefActivo;
			}
			set
			{
				if ((this._cefActivo != value))
				{
					this.OncefActivoChanging(value);
					this.SendPropertyChanging();
					this._cefActivo = value;
					this.SendPropertyChanged("cefActivo");
					this.OncefActivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatEjercicioFiscal_Dictamen", Storage="_Dictamens", OtherKey="dEjercicioFiscal")]
		[DataMember(Order=3, EmitDefaultValue=false)]
		public EntitySet<Dictamen> Dictamens
		{
			get
			{
				if (serializing && !this._Dictamens.HasLoadedOrAssignedValues)
					return null;
				return this._Dictamens;
			}
			set
			{
				this._Dictamens.Assign(value);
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
		
		private void attach_Dictamens(Dictamen entity)
		{
			this.SendPropertyChanging();
			entity.CatEjercicioFiscal = this;
		}
		
		private void detach_Dictamens(Dictamen entity)
		{
			this.SendPropertyChanging();
			entity.CatEjercicioFiscal = null;
		}

		private void Initialize()
		{
			this._Dictamens = new EntitySet<Dictamen>(new Action<Dictamen>(this.attach_Dictamens), new Action<Dictamen>(this.detach_Dictamens));
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}

		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = true;
		}

		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = false;
		}
	}
	#endregion ( Entities )
}
#pragma warning restore 1591
