/*
 * Wraps a stored named function call record with XsltFunctionId, Name and SerializedFunction as
 * editable fields. Each setter records its value in a holder. Each getter returns the held value,
 * or the record's value when nothing was set. CommitData copies the held values onto the record,
 * so pending edits only reach it through that call.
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
    /// Presents itself as an INamedFunctionCall while keeping edits apart from the underlying
    /// record.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_INamedFunctionCallWrapper : Composite.Data.Types.INamedFunctionCall, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.INamedFunctionCall _wrappedData;

        #region Extended Properties Nullables

        /// <summary>
        /// A holder that is not null marks its property as edited. A null holder means the getter
        /// reads through to the record.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _xsltfunctionidNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _nameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _serializedfunctionNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        #endregion

        public Composite_Data_Types_INamedFunctionCallWrapper(Composite.Data.Types.INamedFunctionCall data)
        {
            _wrappedData = data;
        }

        /// <summary>
        /// Unlike the other wrappers, this type has no Id property. XsltFunctionId is the first
        /// Guid field, and it is buffered and committed like the rest.
        /// </summary>
        public System.Guid XsltFunctionId
        {
            get
            {
				if(_xsltfunctionidNullable != null) {
                    return _xsltfunctionidNullable.Value;
                }
                return _wrappedData.XsltFunctionId;
            }
            set
            {
				if(_xsltfunctionidNullable == null) {
                    _xsltfunctionidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _xsltfunctionidNullable.Value = value;
            }
        }

        public System.String Name
        {
            get
            {
				if(_nameNullable != null) {
                    return _nameNullable.Value;
                }
                return _wrappedData.Name;
            }
            set
            {
				if(_nameNullable == null) {
                    _nameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _nameNullable.Value = value;
            }
        }

        public System.String SerializedFunction
        {
            get
            {
				if(_serializedfunctionNullable != null) {
                    return _serializedfunctionNullable.Value;
                }
                // SerializedFunction is passed through unchanged. The wrapper does not parse or
                // validate the string.
                return _wrappedData.SerializedFunction;
            }
            set
            {
				if(_serializedfunctionNullable == null) {
                    _serializedfunctionNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _serializedfunctionNullable.Value = value;
            }
        }

        /// <summary>
        /// Read-only and never copied by CommitData, so reads normally return the record's data
        /// source id.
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
        /// Copies only the assigned properties, in declaration order. Holders survive the call, so
        /// repeating it writes the same values again.
        /// </summary>
        public void CommitData()
        {
			if(_xsltfunctionidNullable != null) {
                _wrappedData.XsltFunctionId = _xsltfunctionidNullable.Value;
            }
			if(_nameNullable != null) {
                _wrappedData.Name = _nameNullable.Value;
            }
			if(_serializedfunctionNullable != null) {
                _wrappedData.SerializedFunction = _serializedfunctionNullable.Value;
            }
        }
    }
}
