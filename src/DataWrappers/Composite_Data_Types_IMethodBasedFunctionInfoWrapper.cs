/*
 * Wraps a stored record describing a method-based function: Id, Type, MethodName, Namespace and
 * UserMethodName. Edits are kept in per-property holders instead of being written to the record.
 * Getters return a held value when there is one and otherwise read the record. CommitData is the
 * single point where held values reach the record, and only for properties that were assigned.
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
    /// Stands in for an IMethodBasedFunctionInfo while buffering edits. IDataWrapper supplies
    /// WrappedData and CommitData.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IMethodBasedFunctionInfoWrapper : Composite.Data.Types.IMethodBasedFunctionInfo, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IMethodBasedFunctionInfo _wrappedData;

        #region Extended Properties Nullables

        /// <summary>
        /// Each holder stays null until its property is assigned. A non-null holder means "edited",
        /// regardless of the value, so assigning null or the existing value still triggers a write
        /// on commit.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _typeNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _methodnameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _namespaceNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _usermethodnameNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        #endregion

        /// <summary>
        /// Stores the given record as-is. If it is null, reads of unedited properties and commits
        /// of edits throw NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IMethodBasedFunctionInfoWrapper(Composite.Data.Types.IMethodBasedFunctionInfo data)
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

        public System.String Type
        {
            get
            {
				// For example, after Type = "X", this getter returns "X" while _wrappedData.Type
				// still holds the original until CommitData.
				if(_typeNullable != null) {
                    return _typeNullable.Value;
                }
                return _wrappedData.Type;
            }
            set
            {
				if(_typeNullable == null) {
                    _typeNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _typeNullable.Value = value;
            }
        }

        public System.String MethodName
        {
            get
            {
				if(_methodnameNullable != null) {
                    return _methodnameNullable.Value;
                }
                return _wrappedData.MethodName;
            }
            set
            {
				if(_methodnameNullable == null) {
                    _methodnameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _methodnameNullable.Value = value;
            }
        }

        public System.String Namespace
        {
            get
            {
				if(_namespaceNullable != null) {
                    return _namespaceNullable.Value;
                }
                return _wrappedData.Namespace;
            }
            set
            {
				if(_namespaceNullable == null) {
                    _namespaceNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _namespaceNullable.Value = value;
            }
        }

        public System.String UserMethodName
        {
            get
            {
				if(_usermethodnameNullable != null) {
                    return _usermethodnameNullable.Value;
                }
                return _wrappedData.UserMethodName;
            }
            set
            {
				if(_usermethodnameNullable == null) {
                    _usermethodnameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _usermethodnameNullable.Value = value;
            }
        }

        /// <summary>
        /// No setter is offered and CommitData does not copy this value, so callers normally see
        /// the record's own data source id.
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
        /// Exposes the underlying record as last committed, not the wrapper's pending view.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }

        /// <summary>
        /// Assigns each edited property to the record in declaration order. For example, if only
        /// MethodName and Namespace were set, exactly those two setters on the record run.
        /// </summary>
        public void CommitData()
        {
			if(_idNullable != null) {
                _wrappedData.Id = _idNullable.Value;
            }
			if(_typeNullable != null) {
                _wrappedData.Type = _typeNullable.Value;
            }
			if(_methodnameNullable != null) {
                _wrappedData.MethodName = _methodnameNullable.Value;
            }
			if(_namespaceNullable != null) {
                _wrappedData.Namespace = _namespaceNullable.Value;
            }
			// Holders are not reset here, so the wrapper keeps reporting these values and a later
			// call reapplies them.
			if(_usermethodnameNullable != null) {
                _wrappedData.UserMethodName = _usermethodnameNullable.Value;
            }
        }
    }
}
