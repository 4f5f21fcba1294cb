/*
 * Maps rows of the dbo.CatRemuneraciones table to objects for LINQ to SQL and DataContract
 * serialization. A row is identified by three key columns together, crEjercicioFiscal,
 * crTipoSujeto and crClave, so one crClave may repeat under another fiscal year or crTipoSujeto.
 * The other columns hold crGrid, a description and an integer crOrden. Each setter raises
 * PropertyChanging before and PropertyChanged after storing a changed value; the class has no
 * associations, so Initialize has nothing to build.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatRemuneraciones")]
	[DataContractAttribute]
	public class CatRemuneracione : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging raise
		/// instead of allocating one per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _crEjercicioFiscal;
		
		private string _crTipoSujeto;
		
		private string _crClave;
		
		private string _crGrid;
		
		private string _crDescripcion;
		
		private int _crOrden;
		
		private bool serializing;

		public CatRemuneracione()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// First of the three key columns; as an int it starts at 0 on a new instance until
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_crEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public int crEjercicioFiscal
		{
			get
			{
				return this._crEjercicioFiscal;
			}
			set
			{
				if ((this._crEjercicioFiscal != value))
				{
					this.SendPropertyChanging();
					this._crEjercicioFiscal = value;
					this.SendPropertyChanged("crEjercicioFiscal");
				}
			}
		}
		
		/// <summary>
		/// Second key column, at most 3 characters in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_crTipoSujeto", DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=2)]
		public string crTipoSujeto
		{
			get
			{
				return this._crTipoSujeto;
			}
			set
			{
				if ((this._crTipoSujeto != value))
				{
					this.SendPropertyChanging();
					this._crTipoSujeto = value;
					this.SendPropertyChanged("crTipoSujeto");
				}
			}
		}
		
		/// <summary>
		/// Third key column; with the two above it must be unique per row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_crClave", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=3)]
		public string crClave
		{
			get
			{
				return this._crClave;
			}
			set
			{
				if ((this._crClave != value))
				{
					this.SendPropertyChanging();
					this._crClave = value;
					this.SendPropertyChanged("crClave");
				}
			}
		}
		
		/// <summary>
		/// Not part of the key, so changing it leaves the row's identity unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_crGrid", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=4)]
		public string crGrid
		{
			get
			{
				return this._crGrid;
			}
			set
			{
				if ((this._crGrid != value))
				{
					this.SendPropertyChanging();
					this._crGrid = value;
					this.SendPropertyChanged("crGrid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_crDescripcion", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=5)]
		public string crDescripcion
		{
			get
			{
				return this._crDescripcion;
			}
			set
			{
				if ((this._crDescripcion != value))
				{
					this.SendPropertyChanging();
					this._crDescripcion = value;
					this.SendPropertyChanged("crDescripcion");
				}
			}
		}
		
		/// <summary>
		/// Plain int column with no default set here, so a new instance holds 0 until assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_crOrden", DbType="Int NOT NULL")]
		[DataMemberAttribute(Order=6)]
		public int crOrden
		{
			get
			{
				return this._crOrden;
			}
			set
			{
				if ((this._crOrden != value))
				{
					// The changing event fires before the field write, so a listener still sees
					// the old value at that moment.
					this.SendPropertyChanging();
					this._crOrden = value;
					this.SendPropertyChanged("crOrden");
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
		}

		/// <summary>
		/// DataContract deserialization skips the constructor, so this hook repeats the
		/// constructor's setup by calling Initialize.
		/// </summary>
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
			// The flag is true only between this call and OnSerialized.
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
