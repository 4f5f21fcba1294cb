/*
 * Maps table dbo.CatEntidadesFederativas for LINQ to SQL and for data-contract serialization. Each
 * setter raises PropertyChanging before and PropertyChanged after a real change. The CIPersonas
 * set holds the CIPersona rows whose cefCve matches this key, and its attach and detach callbacks
 * keep each child's back reference to this entity. While serializing, a set never loaded or
 * assigned reads as null, so it is left out.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatEntidadesFederativas")]
	[DataContractAttribute]
	public class CatEntidadesFederativa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change notification, so listeners of
		/// PropertyChanging are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cefCve;
		
		private string _cefDescripcion;
		
		private EntitySet<CIPersona> _CIPersonas;
		

		private bool serializing;

		public CatEntidadesFederativa()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Primary key, up to 10 characters, never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cefCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string cefCve
		{
			get
			{
				return this._cefCve;
			}
			set
			{
				// Strings compare by value here, so assigning an equal text raises no
				// notifications.
				if ((this._cefCve != value))
				{
					this.SendPropertyChanging();
					this._cefCve = value;
					this.SendPropertyChanged("cefCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cefDescripcion", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string cefDescripcion
		{
			get
			{
				return this._cefDescripcion;
			}
			set
			{
				if ((this._cefDescripcion != value))
				{
					this.SendPropertyChanging();
					this._cefDescripcion = value;
					this.SendPropertyChanged("cefDescripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatEntidadesFederativa_CIPersona", Storage="_CIPersonas", OtherKey="cefCve")]
		[DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<CIPersona> CIPersonas
		{
			get
			{
				// Returning null while serializing keeps the serializer from enumerating, and so
				// loading, a set that was never read; with EmitDefaultValue false the member is
				// then omitted.
				if (this.serializing && !this._CIPersonas.HasLoadedOrAssignedValues)
				    return null;
				return this._CIPersonas;
			}
			set
			{
				// Assign refills the existing set rather than replacing it, so the callbacks wired
				// in Initialize stay in place.
				this._CIPersonas.Assign(value);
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
		/// Adding a person to the set points its CatEntidadesFederativa at this entity; removing
		/// one clears it.
		/// </summary>
		private void attach_CIPersonas(CIPersona entity)
		{
			this.SendPropertyChanging();
			entity.CatEntidadesFederativa = this;
		}
		
		private void detach_CIPersonas(CIPersona entity)
		{
			this.SendPropertyChanging();
			entity.CatEntidadesFederativa = null;
		}

		private void Initialize()
		{
			// Both the constructor and OnDeserializing call this, because the data-contract
			// serializer builds objects without running the constructor.
			this._CIPersonas = new EntitySet<CIPersona>(new Action<CIPersona>(this.attach_CIPersonas), new Action<CIPersona>(this.detach_CIPersonas));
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
			// Set for the duration of serialization and cleared by OnSerialized; the getter of
			// CIPersonas reads it.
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
