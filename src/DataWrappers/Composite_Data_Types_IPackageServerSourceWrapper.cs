/*
 * Wraps a stored package server source record with an editable Id and Url. An assignment goes into
 * a holder, a read prefers that holder over the record, and CommitData copies only what was
 * assigned onto the record.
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
    /// Can be passed wherever an IPackageServerSource is expected. Until CommitData runs, the
    /// record itself stays unchanged.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPackageServerSourceWrapper : Composite.Data.Types.IPackageServerSource, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IPackageServerSource _wrappedData;

        #region Extended Properties Nullables

        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// Null until Url is assigned. Once created, the Url is committed even if it was set to
		/// null or to the same string.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _urlNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        #endregion

        /// <summary>
        /// Stores the reference without copying. Unedited reads go to this instance.
        /// </summary>
        public Composite_Data_Types_IPackageServerSourceWrapper(Composite.Data.Types.IPackageServerSource data)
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

        public System.String Url
        {
            get
            {
				if(_urlNullable != null) {
                    return _urlNullable.Value;
                }
                return _wrappedData.Url;
            }
            set
            {
				if(_urlNullable == null) {
                    _urlNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _urlNullable.Value = value;
            }
        }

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
        /// Only edited fields are written. For example, setting Url alone leaves the record's Id
        /// unchanged, and the holders remain for later reads and repeated calls.
        /// </summary>
        public void CommitData()
        {
			if(_idNullable != null) {
                _wrappedData.Id = _idNullable.Value;
            }
			if(_urlNullable != null) {
                _wrappedData.Url = _urlNullable.Value;
            }
        }
    }
}
