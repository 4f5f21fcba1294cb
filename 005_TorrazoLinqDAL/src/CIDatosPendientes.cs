/*
 * Maps one row of the dbo.CIDatosPendientes table for LINQ to SQL and for DataContract
 * serialization. The row is keyed by dRFC plus dEjercicioFiscal, and the same pair is the foreign
 * key to a Dictamen. Each scalar setter acts only when the value differs: it raises
 * PropertyChanging before storing and PropertyChanged after, so a DataContext can track the edit.
 * Five child EntitySets are built in Initialize with attach and detach callbacks that set each
 * child's back reference, and the Dictamen setter keeps both sides linked and copies the key. The
 * serializing flag and the OnDeserializing hook let instances pass through DataContractSerializer
 * without enumerating child sets that were never loaded.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CIDatosPendientes")]
	[DataContract]
	public class CIDatosPendientes : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging raise, so no allocation happens per
		/// change. Its property name is empty, so PropertyChanging handlers cannot tell which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Together with _dEjercicioFiscal this forms the primary key and mirrors the key of the
		/// related Dictamen. The Dictamen setter writes both fields directly, without any
		/// notifications.
		/// </summary>
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cidpSup3;
		
		private string _cidpSup3Erogaciones;
		
		private string _cidpSup4;
		
		private System.DateTime _cidpSup8FechaFusion;
		
		private bool _cidpSup8SurgioOtraPersona;
		
		private string _cidpSup8Caracter;
		
		private string _cidpfDenominacionRazonSocial;
		
		private string _cidpfRFC;
		
		private System.DateTime _cidpSup9FechaEscision;
		
		private bool _cidpSup9Desaparecion;
		
		private string _cidpSup9Caracter;
		
		private string _cidpeeDenominacionRazonSocial;
		
		private string _cidpeeRFC;
		
		private System.DateTime _cidpSup10FechaLiquidacion;
		
		private string _cidpSup11DenominacionRazonSocial;
		
		private string _cidpSup11RFCControladora;
		
		/// <summary>
		/// The five child sets are created in Initialize rather than at declaration, so that
		/// OnDeserializing can rebuild them.
		/// </summary>
		private EntitySet<CIControlada> _CIControladas;
		
		private EntitySet<CIPersonaEscindida> _CIPersonaEscindidas;
		
		private EntitySet<CIPersonaFusionada> _CIPersonaFusionadas;
		
		private EntitySet<CIPersonaFusionada1> _CIPersonaFusionada1s;
		
		private EntitySet<CIPersonalEscindente> _CIPersonalEscindentes;
		
		/// <summary>
		/// EntityRef is a struct, and its default state means nothing is loaded or assigned. The
		/// dRFC and dEjercicioFiscal setters check that state.
		/// </summary>
		private EntityRef<Dictamen> _Dictamen;

        /// <summary>
        /// This is true only between OnSerializing and OnSerialized, and is read by the five
        /// child-collection getters.
        /// </summary>
        private bool serializing;
		
		public CIDatosPendientes()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// First half of the composite primary key, VarChar(20) and not nullable.
		/// </summary>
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
					// While a Dictamen is loaded or assigned, the key cannot be edited here,
					// because it must equal the Dictamen's key. To move the row, assign a
					// different Dictamen; its setter copies the new key.
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging fires before the field changes, so a change tracker
					// listening to it can note the entity as modified while the old value is still
					// in place.
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key, an int that defaults to 0 on a new instance.
		/// </summary>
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
					// The same guard as dRFC applies: once the related Dictamen is present, the
					// key is fixed.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup3", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=3)]
		public string cidpSup3
		{
			get
			{
				return this._cidpSup3;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events and
				// leaves the entity unmodified.
				if ((this._cidpSup3 != value))
				{
					this.SendPropertyChanging();
					this._cidpSup3 = value;
					this.SendPropertyChanged("cidpSup3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup3Erogaciones", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string cidpSup3Erogaciones
		{
			get
			{
				return this._cidpSup3Erogaciones;
			}
			set
			{
				if ((this._cidpSup3Erogaciones != value))
				{
					this.SendPropertyChanging();
					this._cidpSup3Erogaciones = value;
					this.SendPropertyChanged("cidpSup3Erogaciones");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup4", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=5)]
		public string cidpSup4
		{
			get
			{
				return this._cidpSup4;
			}
			set
			{
				if ((this._cidpSup4 != value))
				{
					this.SendPropertyChanging();
					this._cidpSup4 = value;
					this.SendPropertyChanged("cidpSup4");
				}
			}
		}
		
		/// <summary>
		/// This column is not nullable and maps to SmallDateTime. The DateTime default on a new
		/// instance lies below the SmallDateTime minimum, so a real date must be set before the row
		/// is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup8FechaFusion", DbType="SmallDateTime NOT NULL")]
		[DataMember(Order=6)]
		public System.DateTime cidpSup8FechaFusion
		{
            get
			{
				return this._cidpSup8FechaFusion;
			}
			set
			{
				if ((this._cidpSup8FechaFusion != value))
				{
					this.SendPropertyChanging();
					this._cidpSup8FechaFusion = value;
					this.SendPropertyChanged("cidpSup8FechaFusion");
				}
			}
		}
		
		/// <summary>
		/// This is a non-nullable bit column, so a new instance stores false unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup8SurgioOtraPersona", DbType="Bit NOT NULL")]
		[DataMember(Order=7)]
		public bool cidpSup8SurgioOtraPersona
		{
			get
			{
				return this._cidpSup8SurgioOtraPersona;
			}
			set
			{
				if ((this._cidpSup8SurgioOtraPersona != value))
				{
					this.SendPropertyChanging();
					this._cidpSup8SurgioOtraPersona = value;
					this.SendPropertyChanged("cidpSup8SurgioOtraPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup8Caracter", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=8)]
		public string cidpSup8Caracter
		{
			get
			{
				return this._cidpSup8Caracter;
			}
			set
			{
				if ((this._cidpSup8Caracter != value))
				{
					this.SendPropertyChanging();
					this._cidpSup8Caracter = value;
					this.SendPropertyChanged("cidpSup8Caracter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpfDenominacionRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order=9)]
		public string cidpfDenominacionRazonSocial
		{
			get
			{
				return this._cidpfDenominacionRazonSocial;
			}
			set
			{
				if ((this._cidpfDenominacionRazonSocial != value))
				{
					this.SendPropertyChanging();
					this._cidpfDenominacionRazonSocial = value;
					this.SendPropertyChanged("cidpfDenominacionRazonSocial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpfRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=10)]
		public string cidpfRFC
		{
			get
			{
				return this._cidpfRFC;
			}
			set
			{
				if ((this._cidpfRFC != value))
				{
					this.SendPropertyChanging();
					this._cidpfRFC = value;
					this.SendPropertyChanged("cidpfRFC");
				}
			}
		}
		
		/// <summary>
		/// Same SmallDateTime range rule as cidpSup8FechaFusion: set it before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup9FechaEscision", DbType="SmallDateTime NOT NULL")]
		[DataMember(Order=11)]
		public System.DateTime cidpSup9FechaEscision
		{
			get
			{
				return this._cidpSup9FechaEscision;
			}
			set
			{
				if ((this._cidpSup9FechaEscision != value))
				{
					this.SendPropertyChanging();
					this._cidpSup9FechaEscision = value;
					this.SendPropertyChanged("cidpSup9FechaEscision");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup9Desaparecion", DbType="Bit NOT NULL")]
		[DataMember(Order=12)]
		public bool cidpSup9Desaparecion
		{
			get
			{
				return this._cidpSup9Desaparecion;
			}
			set
			{
				if ((this._cidpSup9Desaparecion != value))
				{
					this.SendPropertyChanging();
					this._cidpSup9Desaparecion = value;
					this.SendPropertyChanged("cidpSup9Desaparecion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup9Caracter", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order=13)]
		public string cidpSup9Caracter
		{
			get
			{
				return this._cidpSup9Caracter;
			}
			set
			{
				if ((this._cidpSup9Caracter != value))
				{
					this.SendPropertyChanging();
					this._cidpSup9Caracter = value;
					this.SendPropertyChanged("cidpSup9Caracter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpeeDenominacionRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order=14)]
		public string cidpeeDenominacionRazonSocial
		{
			get
			{
				return this._cidpeeDenominacionRazonSocial;
			}
			set
			{
				if ((this._cidpeeDenominacionRazonSocial != value))
				{
					this.SendPropertyChanging();
					this._cidpeeDenominacionRazonSocial = value;
					this.SendPropertyChanged("cidpeeDenominacionRazonSocial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpeeRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=15)]
		public string cidpeeRFC
		{
			get
			{
				return this._cidpeeRFC;
			}
			set
			{
				if ((this._cidpeeRFC != value))
				{
					this.SendPropertyChanging();
					this._cidpeeRFC = value;
					this.SendPropertyChanged("cidpeeRFC");
				}
			}
		}
		
		/// <summary>
		/// Same SmallDateTime range rule as the other date columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup10FechaLiquidacion", DbType="SmallDateTime NOT NULL")]
		[DataMember(Order=16)]
		public System.DateTime cidpSup10FechaLiquidacion
		{
			get
			{
				return this._cidpSup10FechaLiquidacion;
			}
			set
			{
				if ((this._cidpSup10FechaLiquidacion != value))
				{
					this.SendPropertyChanging();
					this._cidpSup10FechaLiquidacion = value;
					this.SendPropertyChanged("cidpSup10FechaLiquidacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup11DenominacionRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order=17)]
		public string cidpSup11DenominacionRazonSocial
		{
			get
			{
				return this._cidpSup11DenominacionRazonSocial;
			}
			set
			{
				if ((this._cidpSup11DenominacionRazonSocial != value))
				{
					this.SendPropertyChanging();
					this._cidpSup11DenominacionRazonSocial = value;
					this.SendPropertyChanged("cidpSup11DenominacionRazonSocial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidpSup11RFCControladora", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=18)]
		public string cidpSup11RFCControladora
		{
			get
			{
				return this._cidpSup11RFCControladora;
			}
			set
			{
				if ((this._cidpSup11RFCControladora != value))
				{
					this.SendPropertyChanging();
					this._cidpSup11RFCControladora = value;
					this.SendPropertyChanged("cidpSup11RFCControladora");
				}
			}
		}
		
		/// <summary>
		/// Children belong here when their dRFC and dEjercicioFiscal equal this row's key. The
		/// member is serialized only when non-null, which is why EmitDefaultValue=false is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIDatosPendiente_CIControlada", Storage="_CIControladas", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=19, EmitDefaultValue=false)]
		public EntitySet<CIControlada> CIControladas
		{
			get
			{
			    // During serialization, a set that was never loaded or assigned reads as null, so
			    // the serializer skips the member instead of enumerating the set. Outside
			    // serialization the live set is always returned.
			    if (serializing && !this._CIControladas.HasLoadedOrAssignedValues)
			        return null;
				return this._CIControladas;
			}
			set
			{
				// Assign replaces the set's contents; the attach and detach callbacks registered
				// in Initialize then fire for the items added and removed.
				this._CIControladas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIDatosPendiente_CIPersonaEscindida", Storage="_CIPersonaEscindidas", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=20, EmitDefaultValue=false)]
		public EntitySet<CIPersonaEscindida> CIPersonaEscindidas
		{
			get
			{
                // Same rule as CIControladas: an unloaded set reads as null while serializing, so
                // it is omitted.
                if (serializing && !this._CIPersonaEscindidas.HasLoadedOrAssignedValues)
                    return null;
                return this._CIPersonaEscindidas;
			}
			set
			{
				this._CIPersonaEscindidas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIDatosPendiente_CIPersonaFusionada", Storage="_CIPersonaFusionadas", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=21, EmitDefaultValue=false)]
		public EntitySet<CIPersonaFusionada> CIPersonaFusionadas
		{
			get
			{
                // Same null-while-serializing rule for an unloaded set.
                if (serializing && !this._CIPersonaFusionadas.HasLoadedOrAssignedValues)
                    return null;
                return this._CIPersonaFusionadas;
			}
			set
			{
				this._CIPersonaFusionadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIDatosPendiente_CIPersonaFusionada1", Storage="_CIPersonaFusionada1s", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=22, EmitDefaultValue=false)]
		public EntitySet<CIPersonaFusionada1> CIPersonaFusionada1s
		{
			get
			{
                // Same null-while-serializing rule for an unloaded set.
                if (serializing && !this._CIPersonaFusionada1s.HasLoadedOrAssignedValues)
                    return null;
                return this._CIPersonaFusionada1s;
			}
			set
			{
				this._CIPersonaFusionada1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIDatosPendiente_CIPersonalEscindente", Storage="_CIPersonalEscindentes", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=23, EmitDefaultValue=false)]
		public EntitySet<CIPersonalEscindente> CIPersonalEscindentes
		{
			get
			{
                // Same null-while-serializing rule for an unloaded set.
                if (serializing && !this._CIPersonalEscindentes.HasLoadedOrAssignedValues)
                    return null;
                return this._CIPersonalEscindentes;
			}
			set
			{
				this._CIPersonalEscindentes.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the foreign-key side of the link to Dictamen, matched on this row's own key
		/// columns. It has no DataMember, so the parent is never serialized with this entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CIDatosPendiente", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				// The setter also runs when nothing was loaded yet, even if both values are null.
				// That way assigning null still marks the reference as assigned and resets the
				// key.
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old Dictamen's back pointer is
						// reset. While previousValue.CIDatosPendiente is being set to null, this
						// side already shows no Dictamen.
						this._Dictamen.Entity = null;
						previousValue.CIDatosPendiente = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CIDatosPendiente = this;
						// The key is copied straight into the fields rather than through the dRFC
						// and dEjercicioFiscal setters, because those would throw now that
						// _Dictamen holds a value. As a result, no per-column change events are
						// raised for the key.
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						// With no Dictamen, the key becomes null and 0. For example, assigning
						// null to a row keyed by a given RFC and year 2020 leaves dRFC null and
						// dEjercicioFiscal 0.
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
				// Every call passes the shared empty-name args, so listeners learn only that
				// something is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created per call, carrying the name of the property that
				// changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a CIControlada is added, for example CIControladas.Add(c).
		/// The changing event marks this entity as touched, and the child's back reference then
		/// points here.
		/// </summary>
		private void attach_CIControladas(CIControlada entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a CIControlada is removed, and the child's back reference
		/// is cleared.
		/// </summary>
		private void detach_CIControladas(CIControlada entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = null;
		}
		
		/// <summary>
		/// Add callback for CIPersonaEscindidas, with the same pattern as attach_CIControladas.
		/// </summary>
		private void attach_CIPersonaEscindidas(CIPersonaEscindida entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = this;
		}
		
		/// <summary>
		/// Remove callback for CIPersonaEscindidas, which clears the child's back reference.
		/// </summary>
		private void detach_CIPersonaEscindidas(CIPersonaEscindida entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = null;
		}
		
		/// <summary>
		/// Add callback for CIPersonaFusionadas, which links the child to this row.
		/// </summary>
		private void attach_CIPersonaFusionadas(CIPersonaFusionada entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = this;
		}
		
		/// <summary>
		/// Remove callback for CIPersonaFusionadas, which unlinks the child.
		/// </summary>
		private void detach_CIPersonaFusionadas(CIPersonaFusionada entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = null;
		}
		
		/// <summary>
		/// Add callback for CIPersonaFusionada1s, which links the child to this row.
		/// </summary>
		private void attach_CIPersonaFusionada1s(CIPersonaFusionada1 entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = this;
		}
		
		/// <summary>
		/// Remove callback for CIPersonaFusionada1s, which unlinks the child.
		/// </summary>
		private void detach_CIPersonaFusionada1s(CIPersonaFusionada1 entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = null;
		}
		
		/// <summary>
		/// Add callback for CIPersonalEscindentes, which links the child to this row.
		/// </summary>
		private void attach_CIPersonalEscindentes(CIPersonalEscindente entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = this;
		}
		
		/// <summary>
		/// Remove callback for CIPersonalEscindentes, which unlinks the child.
		/// </summary>
		private void detach_CIPersonalEscindentes(CIPersonalEscindente entity)
		{
			this.SendPropertyChanging();
			entity.CIDatosPendientes = null;
		}

		/// <summary>
		/// This is shared by the constructor and OnDeserializing, so both paths start with empty
		/// sets wired to the same callbacks.
		/// </summary>
		private void Initialize()
		{
			this._CIControladas = new EntitySet<CIControlada>(new Action<CIControlada>(this.attach_CIControladas), new Action<CIControlada>(this.detach_CIControladas));
			this._CIPersonaEscindidas = new EntitySet<CIPersonaEscindida>(new Action<CIPersonaEscindida>(this.attach_CIPersonaEscindidas), new Action<CIPersonaEscindida>(this.detach_CIPersonaEscindidas));
			this._CIPersonaFusionadas = new EntitySet<CIPersonaFusionada>(new Action<CIPersonaFusionada>(this.attach_CIPersonaFusionadas), new Action<CIPersonaFusionada>(this.detach_CIPersonaFusionadas));
			this._CIPersonaFusionada1s = new EntitySet<CIPersonaFusionada1>(new Action<CIPersonaFusionada1>(this.attach_CIPersonaFusionada1s), new Action<CIPersonaFusionada1>(this.detach_CIPersonaFusionada1s));
			this._CIPersonalEscindentes = new EntitySet<CIPersonalEscindente>(new Action<CIPersonalEscindente>(this.attach_CIPersonalEscindentes), new Action<CIPersonalEscindente>(this.detach_CIPersonalEscindentes));
			// This returns the Dictamen reference to its not-loaded, not-assigned state, so the
			// key setters allow edits again.
			this._Dictamen = default(EntityRef<Dictamen>);
		}

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this the EntitySet fields
        /// would be unset when the collection members are assigned during deserialization.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        [OnSerializing]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // From here until OnSerialized runs, the collection getters return null for unloaded
            // sets.
            serializing = true;
        }

        [OnSerialized]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            // After serialization finishes, the collection getters return the live sets again.
            serializing = false;
        }
    }
}
