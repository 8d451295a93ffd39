/*
 * Lets the CultureName of an IWhiteListedLocale be changed in memory and copied onto the record by
 * CommitData. Both overlays are created up front, so presence is tested with HasValue rather than
 * null.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IWhiteListedLocaleWrapper : Composite.Data.Types.IWhiteListedLocale, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IWhiteListedLocale _wrappedData;
		/// <exclude />
		public Composite_Data_Types_IWhiteListedLocaleWrapper(Composite.Data.Types.IWhiteListedLocale data)
		{
			this._wrappedData = data;
		}

		/// <summary>
		/// Never null, so whether CultureName was assigned shows only through HasValue.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _culturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
		/// <exclude />
		public System.String CultureName
		{
			get
			{
				if (this._culturenameNullable.HasValue) return this._culturenameNullable.Value;
				return this._wrappedData.CultureName;
			}
			set
			{
				// Only records the value; the record's CultureName changes when CommitData runs.
				this._culturenameNullable.Value = value;
			}
		}


		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable = new Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId>();
		/// <exclude />
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if (this._datasourceidNullable.HasValue) return this._datasourceidNullable.Value;
				return this._wrappedData.DataSourceId;
			}
		}

		/// <exclude />
		public Composite.Data.IData WrappedData
		{
			get { return this._wrappedData; }
		}

		/// <exclude />
		public void CommitData()
		{
			// Writes CultureName only when it was assigned; the overlay is not cleared, so a
			// second call writes it again.
			if (this._culturenameNullable.HasValue) this._wrappedData.CultureName = this._culturenameNullable.Value;
		}
	}
}
