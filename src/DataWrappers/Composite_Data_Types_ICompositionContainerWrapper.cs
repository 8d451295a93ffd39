/*
 * Wraps an ICompositionContainer so that edits stay on the wrapper until CommitData copies them
 * across. Each settable property has an ExtendedNullable holder that stays null until its first
 * assignment. Once a holder exists, reads return its value; until then, reads go to the wrapped
 * object. CommitData writes back only the properties whose holders exist. WrappedData returns the
 * underlying object, which shows none of the pending edits before the commit.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ICompositionContainerWrapper : Composite.Data.Types.ICompositionContainer, Composite.Data.IDataWrapper
	{
		#region Public Properties
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null)
				{
					return this._idNullable.Value;
				}
				else
				{
					return this._wrappedData.Id;
				}
			}
			set
			{
				if(this._idNullable == null)
				{
					this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value = value;
			}
		}
		
		public string Label
		{
			get
			{
				if(this._labelNullable != null)
				{
					return this._labelNullable.Value;
				}
				else
				{
					return this._wrappedData.Label;
				}
			}
			// The holder's existence, not its value, marks Label as edited. So Label = null is
			// kept and later committed as null, rather than reading through to the wrapped Label.
			set
			{
				if(this._labelNullable == null)
				{
					this._labelNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._labelNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Has no setter, and CommitData does not write it back.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null)
				{
					return this._datasourceidNullable.Value;
				}
				else
				{
					return this._wrappedData.DataSourceId;
				}
			}
		}
		#endregion
		
		#region Public Properties from Wrapper
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		#endregion
		
		#region Constructor
		/// <summary>
		/// data is not null-checked; with null, reading an unset property or committing a set one
		/// throws NullReferenceException.
		/// </summary>
		public Composite_Data_Types_ICompositionContainerWrapper(Composite.Data.Types.ICompositionContainer data)
		{
			this._wrappedData = data;
		}
		#endregion
		
		#region Private members
		private Composite.Data.Types.ICompositionContainer _wrappedData;
		
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _labelNullable;
		
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		#endregion
		
		#region IDataWrapper functions
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._labelNullable != null)
			{
				this._wrappedData.Label = this._labelNullable.Value;
			}
		}
		#endregion
	}
}
