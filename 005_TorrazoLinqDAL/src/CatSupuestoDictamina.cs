/*
 * Maps rows of the dbo.CatSupuestoDictamina table to an entity that LINQ to SQL can track and
 * DataContractSerializer can serialize. Each scalar setter raises PropertyChanging before storing
 * and PropertyChanged after, and does so only when the value actually differs. The one-to-many
 * link to CIAutoevaluacion rows is an EntitySet whose attach and detach callbacks keep each
 * child's back-reference to this parent in step. Serialization callbacks rebuild that set after
 * deserialization and toggle a flag so that an unloaded set is written as absent rather than
 * fetched.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatSupuestoDictamina")]
	[DataContractAttribute]
	public class CatSupuestoDictamina : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance shared by every object of the class, with an empty property name,
		/// because SendPropertyChanging never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _csdCve;
		
		private string _csdDescripcion;
		
		private int _dEjercicioFiscal;
		
		private bool _csdActivo;
		
		private EntitySet<CIAutoevaluacion> _CIAutoevaluacions;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the CIAutoevaluacions getter reads it.
		/// </summary>
		private bool serializing;

        public CatSupuestoDictamina()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The key comes from the database identity column, and AutoSync.OnInsert copies the
		/// generated value back here after an insert, so a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csdCve", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMemberAttribute(Order=1)]
		public int csdCve
		{
			get
			{
				return this._csdCve;
			}
			set
			{
				// Assigning the current value does nothing: no events are raised and no change is
				// recorded.
				if ((this._csdCve != value))
				{
					this.SendPropertyChanging();
					this._csdCve = value;
					this.SendPropertyChanged("csdCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csdDescripcion", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string csdDescripcion
		{
			get
			{
				return this._csdDescripcion;
			}
			set
			{
				if ((this._csdDescripcion != value))
				{
					this.SendPropertyChanging();
					this._csdDescripcion = value;
					this.SendPropertyChanged("csdDescripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL")]
		[DataMemberAttribute(Order=3)]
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
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csdActivo", DbType="Bit NOT NULL")]
		[DataMemberAttribute(Order=4)]
		public bool csdActivo
		{
			get
			{
				return this._csdActivo;
			}
			set
			{
				if ((this._csdActivo != value))
				{
					this.SendPropertyChanging();
					this._csdActivo = value;
					this.SendPropertyChanged("csdActivo");
				}
			}
		}
		
		/// <summary>
		/// OtherKey names the csdCve member on CIAutoevaluacion that refers back to this row's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatSupuestoDictamina_CIAutoevaluacion", Storage="_CIAutoevaluacions", OtherKey="csdCve")]
		[DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		public EntitySet<CIAutoevaluacion> CIAutoevaluacions
		{
			get
			{
				// While serializing, a set that was never loaded or assigned is reported as null,
				// so EmitDefaultValue=false leaves it out instead of enumerating it, which could
				// trigger a deferred load.
				if (this.serializing && !this._CIAutoevaluacions.HasLoadedOrAssignedValues)
				    return null;
				return this._CIAutoevaluacions;
			}
			set
			{
				// Assign replaces the set's contents with the given items but keeps the same
				// EntitySet object, so the attach and detach callbacks stay wired.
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
		
		/// <summary>
		/// The EntitySet runs this when an item is added: it marks this parent as changing, then
		/// points the child's CatSupuestoDictamina reference at this object.
		/// </summary>
		private void attach_CIAutoevaluacions(CIAutoevaluacion entity)
		{
			this.SendPropertyChanging();
			entity.CatSupuestoDictamina = this;
		}
		
		private void detach_CIAutoevaluacions(CIAutoevaluacion entity)
		{
			this.SendPropertyChanging();
			entity.CatSupuestoDictamina = null;
		}

		/// <summary>
		/// Both the constructor and OnDeserializing call this, because DataContractSerializer does
		/// not run constructors; without it the set field would be null after deserialization.
		/// </summary>
		private void Initialize()
		{
			this._CIAutoevaluacions = new EntitySet<CIAutoevaluacion>(new Action<CIAutoevaluacion>(this.attach_CIAutoevaluacions), new Action<CIAutoevaluacion>(this.detach_CIAutoevaluacions));
		}

        [global::System.Runtime.Serialization.OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }
    }
}
