/*
 * Wraps a stored page folder definition record that links an Id, a PageId and a FolderTypeId, all
 * of them Guids. Setters fill per-property holders, and getters return a held Guid when present or
 * the record's Guid otherwise. CommitData copies only the assigned Guids onto the record, so the
 * record is unchanged before that call.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    using Composite.Core.Linq;
    using Composite.Core.Runtime;
    using Composite.Data;
    using Composite.Data.Foundation;
    using Composite.Data.Foundation.PluginFacades;
    using Composite.Data.Validation;
    using Composite.Types;

    using Composite.Core.Types;

    /// <summary>
    /// Stands in for an IPageFolderDefinition while keeping edits separate from the record.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageFolderDefinitionWrapper : Composite.Data.Types.IPageFolderDefinition, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IPageFolderDefinition _wrappedData;

        #region Extended Properties Nullables

        /// <summary>
        /// Guids cannot be null, so these holders are the only way to tell "edited" from
        /// "unedited". Setting Guid.Empty still counts as an edit.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageidNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _foldertypeidNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        #endregion

        /// <summary>
        /// Stores the record reference without copying it. Unedited reads and commits go to this
        /// instance.
        /// </summary>
        public Composite_Data_Types_IPageFolderDefinitionWrapper(Composite.Data.Types.IPageFolderDefinition data)
        {
            _wrappedData = data;
        }

        public System.Guid Id
        {
            get
            {
				if(_idNullable != null) {
                    return _idNullable.Value;
                }
                return _wrappedData.Id;
            }
            set
            {
				if(_idNullable == null) {
                    _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _idNullable.Value = value;
            }
        }

        public System.Guid PageId
        {
            get
            {
				// After PageId is set, this returns the new Guid, while _wrappedData.PageId still
				// holds the old one until commit.
				if(_pageidNullable != null) {
                    return _pageidNullable.Value;
                }
                return _wrappedData.PageId;
            }
            set
            {
				if(_pageidNullable == null) {
                    _pageidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _pageidNullable.Value = value;
            }
        }

        public System.Guid FolderTypeId
        {
            get
            {
				if(_foldertypeidNullable != null) {
                    return _foldertypeidNullable.Value;
                }
                return _wrappedData.FolderTypeId;
            }
            set
            {
				if(_foldertypeidNullable == null) {
                    _foldertypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _foldertypeidNullable.Value = value;
            }
        }

        /// <summary>
        /// Read-only, and CommitData skips it, so reads normally return the record's data source
        /// id.
        /// </summary>
        public Composite.Data.DataSourceId DataSourceId
        {
            get
            {
                if(_datasourceidNullable != null) {
                    return _datasourceidNullable.Value;
                }
                return _wrappedData.DataSourceId;
            }
        }

        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }

        /// <summary>
        /// Copies the edited Guids in order: Id, then PageId, then FolderTypeId. Holders stay set
        /// afterwards, so repeated calls write the same values again.
        /// </summary>
        public void CommitData()
        {
			if(_idNullable != null) {
                _wrappedData.Id = _idNullable.Value;
            }
			if(_pageidNullable != null) {
                _wrappedData.PageId = _pageidNullable.Value;
            }
			if(_foldertypeidNullable != null) {
                _wrappedData.FolderTypeId = _foldertypeidNullable.Value;
            }
        }
    }
}
