/*
 * Maps one row of the dbo.CIAutoevaluacionContinuacion table for LINQ to SQL and exposes it as a
 * data contract for serialization. Each column has a private storage field and a property whose
 * setter raises PropertyChanging before the write and PropertyChanged after it, and only when the
 * value actually differs. Three EntityRef fields hold the parent rows reached through foreign
 * keys. The key setters refuse to change while their parent reference is loaded or assigned, and
 * the association setters copy the parent's key values into those same fields. The primary key,
 * dRFC plus dEjercicioFiscal, is also the foreign key to Dictamen.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CIAutoevaluacionContinuacion")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class CIAutoevaluacionContinuacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object, so each change notification reuses it instead of
		/// allocating. Its property name is empty because SendPropertyChanging is never told which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private System.DateTime _ciacFechaRegistro;
		
		private string _cissCve;
		
		private System.DateTime _ciacFechaAlta;
		
		private string _ciacOtraInstitucion;
		
		private string _ciacRegistro;
		
		private string _ciacNumeroTrabajadoresEstado;
		
		private string _ciacTrabajadoresNumero;
		
		private string _ciacTrabajadoresIngresos;
		
		private string _ciacAsimiladosNumero;
		
		private string _ciacAsimiladosIngresos;
		
		private string _ciacSaldosFinales;
		
		private string _ciacEstaObligado;
		
		private string _ctoCve;
		
		/// <summary>
		/// Parent reference whose key is cissCve. Its HasLoadedOrAssignedValue flag decides whether
		/// the cissCve setter may run.
		/// </summary>
		private EntityRef<CatInstitucionSegSocial> _CatInstitucionSegSocial;
		
		/// <summary>
		/// Parent reference whose key is ctoCve. It gates the ctoCve setter the same way.
		/// </summary>
		private EntityRef<CatTipoOpinion> _CatTipoOpinion;
		
		/// <summary>
		/// Parent reference keyed by the pair dRFC and dEjercicioFiscal. It gates both of those
		/// setters.
		/// </summary>
		private EntityRef<Dictamen> _Dictamen;
		
    #region Constructor
		public CIAutoevaluacionContinuacion()
		{
			// Initialize is shared with OnDeserializing, so a constructed object and a
			// deserialized one start with the same empty references.
			this.Initialize();
		}
    #endregion

    #region Events
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    #region Protected methods
		/// <summary>
		/// Runs before any field is written, so a DataContext tracking this object can record the
		/// old values first. Listeners receive an empty property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call. It carries the name of the scalar property just
		/// set, or the association name when a navigation property is set.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    #endregion

		/// <summary>
		/// A default EntityRef holds no entity and reports no loaded or assigned value. After this
		/// call, every key setter is free to change its key.
		/// </summary>
		private void Initialize()
		{
			this._CatInstitucionSegSocial = default(EntityRef<CatInstitucionSegSocial>);
			this._CatTipoOpinion = default(EntityRef<CatTipoOpinion>);
			this._Dictamen = default(EntityRef<Dictamen>);
		}
		
		/// <summary>
		/// The data contract serializer does not run the constructor, so this hook calls Initialize
		/// before members are filled in. The references then end up in the same state as on a
		/// constructed object.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Through Storage, LINQ to SQL reads and writes _dRFC directly, so loading a row does not
		/// go through this setter or its guard.
		/// </summary>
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
				// An equal value returns early. Reassigning the current key therefore never
				// throws, even while a Dictamen is attached.
				if ((this._dRFC != value))
				{
					// Once a Dictamen is loaded or assigned, the key may only change by assigning
					// the Dictamen property, which copies the parent's keys. Changing it here
					// would let the key and the reference disagree, so the setter throws.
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
		
		/// <summary>
		/// Second half of the composite key, with the same early return and the same Dictamen guard
		/// as dRFC.
		/// </summary>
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
		
		/// <summary>
		/// The column is SmallDateTime, which has a smaller range and a coarser precision than
		/// DateTime. The setter accepts any DateTime and only compares, notifies and stores it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacFechaRegistro", DbType="SmallDateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public System.DateTime ciacFechaRegistro
		{
			get
			{
				return this._ciacFechaRegistro;
			}
			set
			{
				if ((this._ciacFechaRegistro != value))
				{
					this.SendPropertyChanging();
					this._ciacFechaRegistro = value;
					this.SendPropertyChanged("ciacFechaRegistro");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to CatInstitucionSegSocial. CanBeNull=false tells LINQ to SQL that the
		/// column rejects null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cissCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string cissCve
		{
			get
			{
				return this._cissCve;
			}
			set
			{
				if ((this._cissCve != value))
				{
					// While the institution reference is loaded or assigned, the key can only be
					// changed through the CatInstitucionSegSocial property.
					if (this._CatInstitucionSegSocial.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._cissCve = value;
					this.SendPropertyChanged("cissCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacFechaAlta", DbType="SmallDateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.DateTime ciacFechaAlta
		{
			get
			{
				return this._ciacFechaAlta;
			}
			set
			{
				if ((this._ciacFechaAlta != value))
				{
					this.SendPropertyChanging();
					this._ciacFechaAlta = value;
					this.SendPropertyChanged("ciacFechaAlta");
				}
			}
		}
		
		/// <summary>
		/// Through ciacEstaObligado, these VarChar(100) columns have no foreign key. String !=
		/// compares contents, so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacOtraInstitucion", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string ciacOtraInstitucion
		{
			get
			{
				return this._ciacOtraInstitucion;
			}
			set
			{
				if ((this._ciacOtraInstitucion != value))
				{
					this.SendPropertyChanging();
					this._ciacOtraInstitucion = value;
					this.SendPropertyChanged("ciacOtraInstitucion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacRegistro", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string ciacRegistro
		{
			get
			{
				return this._ciacRegistro;
			}
			set
			{
				if ((this._ciacRegistro != value))
				{
					this.SendPropertyChanging();
					this._ciacRegistro = value;
					this.SendPropertyChanged("ciacRegistro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacNumeroTrabajadoresEstado", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string ciacNumeroTrabajadoresEstado
		{
			get
			{
				return this._ciacNumeroTrabajadoresEstado;
			}
			set
			{
				if ((this._ciacNumeroTrabajadoresEstado != value))
				{
					this.SendPropertyChanging();
					this._ciacNumeroTrabajadoresEstado = value;
					this.SendPropertyChanged("ciacNumeroTrabajadoresEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacTrabajadoresNumero", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string ciacTrabajadoresNumero
		{
			get
			{
				return this._ciacTrabajadoresNumero;
			}
			set
			{
				if ((this._ciacTrabajadoresNumero != value))
				{
					this.SendPropertyChanging();
					this._ciacTrabajadoresNumero = value;
					this.SendPropertyChanged("ciacTrabajadoresNumero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacTrabajadoresIngresos", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string ciacTrabajadoresIngresos
		{
			get
			{
				return this._ciacTrabajadoresIngresos;
			}
			set
			{
				if ((this._ciacTrabajadoresIngresos != value))
				{
					this.SendPropertyChanging();
					this._ciacTrabajadoresIngresos = value;
					this.SendPropertyChanged("ciacTrabajadoresIngresos");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacAsimiladosNumero", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public string ciacAsimiladosNumero
		{
			get
			{
				return this._ciacAsimiladosNumero;
			}
			set
			{
				if ((this._ciacAsimiladosNumero != value))
				{
					this.SendPropertyChanging();
					this._ciacAsimiladosNumero = value;
					this.SendPropertyChanged("ciacAsimiladosNumero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacAsimiladosIngresos", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public string ciacAsimiladosIngresos
		{
			get
			{
				return this._ciacAsimiladosIngresos;
			}
			set
			{
				if ((this._ciacAsimiladosIngresos != value))
				{
					this.SendPropertyChanging();
					this._ciacAsimiladosIngresos = value;
					this.SendPropertyChanged("ciacAsimiladosIngresos");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacSaldosFinales", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public string ciacSaldosFinales
		{
			get
			{
				return this._ciacSaldosFinales;
			}
			set
			{
				if ((this._ciacSaldosFinales != value))
				{
					this.SendPropertyChanging();
					this._ciacSaldosFinales = value;
					this.SendPropertyChanged("ciacSaldosFinales");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciacEstaObligado", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public string ciacEstaObligado
		{
			get
			{
				return this._ciacEstaObligado;
			}
			set
			{
				if ((this._ciacEstaObligado != value))
				{
					this.SendPropertyChanging();
					this._ciacEstaObligado = value;
					this.SendPropertyChanged("ciacEstaObligado");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to CatTipoOpinion, guarded by _CatTipoOpinion in the same way cissCve is
		/// guarded by its reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctoCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public string ctoCve
		{
			get
			{
				return this._ctoCve;
			}
			set
			{
				if ((this._ctoCve != value))
				{
					if (this._CatTipoOpinion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ctoCve = value;
					this.SendPropertyChanged("ctoCve");
				}
			}
		}
		
		/// <summary>
		/// Navigation side of cissCve. Setting it rewires the parent's
		/// CIAutoevaluacionContinuacions collection and overwrites cissCve with the new parent's
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatInstitucionSegSocial_CIAutoevaluacionContinuacion", Storage="_CatInstitucionSegSocial", ThisKey="cissCve", IsForeignKey=true)]
		public CatInstitucionSegSocial CatInstitucionSegSocial
		{
			get
			{
				return this._CatInstitucionSegSocial.Entity;
			}
			set
			{
				CatInstitucionSegSocial previousValue = this._CatInstitucionSegSocial.Entity;
				// The setter proceeds when the target differs or when the reference was never
				// loaded or assigned. Reassigning the same parent does nothing, but assigning null
				// to an untouched reference still runs and clears cissCve.
				if (((previousValue != value) 
							|| (this._CatInstitucionSegSocial.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is detached first, and then the row is removed from the old
						// parent's collection, so neither side still points at the other.
						this._CatInstitucionSegSocial.Entity = null;
						previousValue.CIAutoevaluacionContinuacions.Remove(this);
					}
					this._CatInstitucionSegSocial.Entity = value;
					if ((value != null))
					{
						value.CIAutoevaluacionContinuacions.Add(this);
						// The storage field is written directly because the cissCve setter would
						// now throw, the reference having an assigned value. Listeners see one
						// PropertyChanged named CatInstitucionSegSocial rather than one named
						// cissCve.
						this._cissCve = value.cissCve;
					}
					else
					{
						// With no parent, cissCve becomes null.
						this._cissCve = default(string);
					}
					this.SendPropertyChanged("CatInstitucionSegSocial");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as CatInstitucionSegSocial: it rewires the CatTipoOpinion's collection and
		/// copies or clears ctoCve.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatTipoOpinion_CIAutoevaluacionContinuacion", Storage="_CatTipoOpinion", ThisKey="ctoCve", IsForeignKey=true)]
		public CatTipoOpinion CatTipoOpinion
		{
			get
			{
				return this._CatTipoOpinion.Entity;
			}
			set
			{
				CatTipoOpinion previousValue = this._CatTipoOpinion.Entity;
				if (((previousValue != value) 
							|| (this._CatTipoOpinion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatTipoOpinion.Entity = null;
						previousValue.CIAutoevaluacionContinuacions.Remove(this);
					}
					this._CatTipoOpinion.Entity = value;
					if ((value != null))
					{
						value.CIAutoevaluacionContinuacions.Add(this);
						this._ctoCve = value.ctoCve;
					}
					else
					{
						this._ctoCve = default(string);
					}
					this.SendPropertyChanged("CatTipoOpinion");
				}
			}
		}
		
		/// <summary>
		/// Both sides hold a single reference here. The reverse link is
		/// Dictamen.CIAutoevaluacionContinuacion, not a collection, which fits this row sharing its
		/// primary key with the Dictamen.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CIAutoevaluacionContinuacion", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
						// Clears the old Dictamen's back reference after detaching this side.
						previousValue.CIAutoevaluacionContinuacion = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CIAutoevaluacionContinuacion = this;
						// For example, assigning a Dictamen with dRFC "R1" and dEjercicioFiscal 7
						// sets this row's key to ("R1", 7). Assigning null afterwards sets the key
						// to (null, 0).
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
	}
}
#pragma warning restore 1591
