/*
 * Wraps a stored media folder record so that Id, Path, Title and Description can be edited in
 * memory and applied later. Each setter puts its value into a per-property holder, and each getter
 * prefers that holder over the record. CommitData copies just the held values onto the wrapped
 * record. Until then the record is unchanged.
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
    /// Usable wherever an IMediaFolderData is expected. IDataWrapper exposes the underlying record
    /// and the commit step.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IMediaFolderDataWrapper : Composite.Data.Types.IMediaFolderData, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IMediaFolderData _wrappedData;

        #region Extended Properties Nullables

        /// <summary>
        /// A holder is null until its setter first runs. Being non-null is what marks the property
        /// as edited, even when the assigned value is null or the same as before.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _pathNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _descriptionNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        #endregion

        /// <summary>
        /// Keeps the reference without copying it. Unedited reads and commits use this same record
        /// instance.
        /// </summary>
        public Composite_Data_Types_IMediaFolderDataWrapper(Composite.Data.Types.IMediaFolderData data)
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

        public System.String Path
        {
            get
            {
				// If Path was set to "/a", it reads "/a" here even though the record still has its
				// old path until CommitData.
				if(_pathNullable != null) {
                    return _pathNullable.Value;
                }
                return _wrappedData.Path;
            }
            set
            {
				if(_pathNullable == null) {
                    _pathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _pathNullable.Value = value;
            }
        }

        public System.String Title
        {
            get
            {
				if(_titleNullable != null) {
                    return _titleNullable.Value;
                }
                return _wrappedData.Title;
            }
            set
            {
				if(_titleNullable == null) {
                    _titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _titleNullable.Value = value;
            }
        }

        public System.String Description
        {
            get
            {
				if(_descriptionNullable != null) {
                    return _descriptionNullable.Value;
                }
                return _wrappedData.Description;
            }
            set
            {
				if(_descriptionNullable == null) {
                    _descriptionNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _descriptionNullable.Value = value;
            }
        }

        /// <summary>
        /// Has no setter and is skipped by CommitData, so the record's data source id is what reads
        /// normally return.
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

        /// <summary>
        /// Gives the record itself, without pending edits applied.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }

        /// <summary>
        /// Writes only the properties that were set. Holders are kept after the call, so calling it
        /// twice reapplies the same values.
        /// </summary>
        public void CommitData()
        {
			if(_idNullable != null) {
                _wrappedData.Id = _idNullable.Value;
            }
			if(_pathNullable != null) {
                _wrappedData.Path = _pathNullable.Value;
            }
			if(_titleNullable != null) {
                _wrappedData.Title = _titleNullable.Value;
            }
			if(_descriptionNullable != null) {
                _wrappedData.Description = _descriptionNullable.Value;
            }
        }
    }
}
