/*
 * Buffers edits to an existing IPageTemplate without touching it until asked. Each setter stores
 * its value in a per-field ExtendedNullable. Each getter returns that buffered value if one is
 * set, and otherwise reads through to the wrapped item. CommitData then copies only the fields
 * that were set onto the wrapped item, so fields never assigned keep their current values there.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTemplateWrapper : Composite.Data.Types.IPageTemplate, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IPageTemplate _wrappedData;
		/// <exclude />
		public Composite_Data_Types_IPageTemplateWrapper(Composite.Data.Types.IPageTemplate data)
		{
			this._wrappedData = data;
		}

		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
		/// <exclude />
		public System.Guid Id
		{
			get
			{
				if (this._idNullable.HasValue) return this._idNullable.Value;
				return this._wrappedData.Id;
			}
			set
			{
				this._idNullable.Value = value;
			}
		}

		/// <summary>
		/// HasValue separates "set to null" from "never set", so assigning a null Title still
		/// counts as an edit and is committed to the wrapped item as null.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
		public System.String Title
		{
			get
			{
				if (this._titleNullable.HasValue) return this._titleNullable.Value;
				return this._wrappedData.Title;
			}
			set
			{
				this._titleNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.String> _pagetemplatefilepathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
		public System.String PageTemplateFilePath
		{
			get
			{
				if (this._pagetemplatefilepathNullable.HasValue) return this._pagetemplatefilepathNullable.Value;
				return this._wrappedData.PageTemplateFilePath;
			}
			set
			{
				this._pagetemplatefilepathNullable.Value = value;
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
			// Buffered values are not cleared here, so the getters keep returning them after the
			// commit, and a second call writes them again.
			if (this._idNullable.HasValue) this._wrappedData.Id = this._idNullable.Value;
			if (this._titleNullable.HasValue) this._wrappedData.Title = this._titleNullable.Value;
			if (this._pagetemplatefilepathNullable.HasValue) this._wrappedData.PageTemplateFilePath = this._pagetemplatefilepathNullable.Value;
		}
	}
}
