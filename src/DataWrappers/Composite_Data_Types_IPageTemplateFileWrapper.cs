/*
 * Wraps an IPageTemplateFile so that edits to FolderPath and FileName stay in the wrapper and
 * reach the wrapped object only when CommitData runs. Each getter returns the pending value once
 * one has been set and otherwise reads through to the wrapped object. Callers therefore see their
 * own edits at once, while the wrapped object is left untouched until commit. DataSourceId is
 * read-only and comes from the wrapped object unless its own slot holds a value.
 */
#pragma warning disable 1591

namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTemplateFileWrapper
        : Composite.Data.Types.IPageTemplateFile, Composite.Data.IDataWrapper
	{
		private global::Composite.Data.Types.IPageTemplateFile _wrappedData;

		/// <summary>
		/// There is one pending slot per writable property, and HasValue decides whether the getter
		/// and CommitData use the slot or the wrapped object.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<string> _folderpathNullable = new Composite.Core.Types.ExtendedNullable<string>();
		private Composite.Core.Types.ExtendedNullable<string> _filenameNullable = new Composite.Core.Types.ExtendedNullable<string>();

		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable = new Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId>();

		/// <exclude />
		public Composite_Data_Types_IPageTemplateFileWrapper(global::Composite.Data.Types.IPageTemplateFile data)
		{
			this._wrappedData = data;
		}

		/// <exclude />
		public string FolderPath 
		{ 
			get
			{
				return (_folderpathNullable.HasValue) ? _folderpathNullable.Value : this._wrappedData.FolderPath;
			}

			set
			{
				 this._folderpathNullable.Value = value;
			}			
		}

		/// <exclude />
		public string FileName 
		{ 
			get
			{
				return (_filenameNullable.HasValue) ? _filenameNullable.Value : this._wrappedData.FileName;
			}

			set
			{
				 this._filenameNullable.Value = value;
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
			// Only slots that were set are copied back, so a property never assigned through the
			// wrapper keeps the wrapped object's value. The slots are not cleared afterwards, so a
			// second call writes the same values again.
			if (this._folderpathNullable.HasValue) this._wrappedData.FolderPath = this._folderpathNullable.Value;
			if (this._filenameNullable.HasValue) this._wrappedData.FileName = this._filenameNullable.Value;
		}
	}
}
#pragma warning restore 1591
