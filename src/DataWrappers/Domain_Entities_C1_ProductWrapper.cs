/*
 * Wraps a Product so that changes to Id, Name, Description and Price are buffered in the wrapper
 * and written to the wrapped Product only by CommitData. Each getter prefers a buffered value and
 * falls back to the wrapped object, so reads reflect pending edits immediately. DataSourceId and
 * WrappedData are read-only and come from the wrapped data.
 */
#pragma warning disable 1591

namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Domain_Entities_C1_ProductWrapper
        : Domain.Entities.C1.Product, Composite.Data.IDataWrapper
	{
		private global::Domain.Entities.C1.Product _wrappedData;

		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();

		private Composite.Core.Types.ExtendedNullable<string> _nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
		private Composite.Core.Types.ExtendedNullable<string> _descriptionNullable = new Composite.Core.Types.ExtendedNullable<string>();

    		/// <summary>
    		/// Price is itself a decimal?, so the slot's HasValue, and not the decimal? inside it,
    		/// is what tells whether Price was edited.
    		/// </summary>
    		private Composite.Core.Types.ExtendedNullable<decimal?> _priceNullable = new Composite.Core.Types.ExtendedNullable<decimal?>();

		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable = new Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId>();
		/// <exclude />
		public Domain_Entities_C1_ProductWrapper(global::Domain.Entities.C1.Product data)
		{
			this._wrappedData = data;
		}

		/// <summary>
		/// </summary>
		public System.Guid Id 
		{ 
			get
			{
				return (_idNullable.HasValue) ? _idNullable.Value : this._wrappedData.Id;
			}

			set
			{
				 this._idNullable.Value = value;
			}			
		}

		/// <summary>
		/// </summary>
		public string Name 
		{ 
			get
			{
				return (_nameNullable.HasValue) ? _nameNullable.Value : this._wrappedData.Name;
			}

			set
			{
				 this._nameNullable.Value = value;
			}			
		}

		/// <summary>
		/// </summary>
		public string Description 
		{ 
			get
			{
				return (_descriptionNullable.HasValue) ? _descriptionNullable.Value : this._wrappedData.Description;
			}

			set
			{
				 this._descriptionNullable.Value = value;
			}			
		}


		/// <summary>
		/// </summary>
		public decimal? Price 
		{ 
			get
			{
				// Example: the wrapped Price is 9.50 and Price = 12.00 is set here. This getter
				// returns 12.00, while the wrapped Product still holds 9.50 until CommitData.
				return (_priceNullable.HasValue) ? _priceNullable.Value : this._wrappedData.Price;
			}

			set
			{
				 this._priceNullable.Value = value;
			}			
		}

		/// <exclude />
		public Composite.Data.DataSourceId DataSourceId 
		{ 
			get
			{
				return (this._datasourceidNullable.HasValue) ? this._datasourceidNullable.Value : this._wrappedData.DataSourceId;
			}
		}

		/// <exclude />
		public Composite.Data.IData WrappedData 
		{ 
			get
			{
				return this._wrappedData;
			}
		}

		/// <exclude />
		public void CommitData()
		{
			// Copies each edited property in declaration order and leaves unedited ones alone. The
			// buffered values stay set, so a later call writes them again.
			if (this._idNullable.HasValue) this._wrappedData.Id = this._idNullable.Value;
			if (this._nameNullable.HasValue) this._wrappedData.Name = this._nameNullable.Value;
			if (this._descriptionNullable.HasValue) this._wrappedData.Description = this._descriptionNullable.Value;
			if (this._priceNullable.HasValue) this._wrappedData.Price = this._priceNullable.Value;
		}
	}
}
#pragma warning restore 1591
