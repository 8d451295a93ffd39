/*
 * Wraps a stored inline function assembly reference record, with its id, a Function Guid, a name
 * and a location, so these fields can be edited before the record changes. Setters create holders
 * lazily, and getters prefer a holder over the record. CommitData copies the held fields back in
 * declaration order.
 */
namespace CompositeGenerated.DataWrappers
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IInlineFunctionAssemblyReferenceWrapper : Composite.Data.Types.IInlineFunctionAssemblyReference, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IInlineFunctionAssemblyReference _wrappedData;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        /// <summary>
        /// Held separately from Id, so changing Function alone and committing writes only Function
        /// to the record.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _functionNullable;
        private Composite.Core.Types.ExtendedNullable<string> _nameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _locationNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        /// <summary>
        /// There is no null check. With a null record, the first read of an unedited property or
        /// the first committed write throws NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IInlineFunctionAssemblyReferenceWrapper(Composite.Data.Types.IInlineFunctionAssemblyReference data)
        {
            this._wrappedData = data;
        }
        
        public System.Guid Id
        {
            get
            {
                if((this._idNullable != null))
                {
                    return this._idNullable.Value;
                }
                return this._wrappedData.Id;
            }
            set
            {
                if((this._idNullable == null))
                {
                    this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                this._idNullable.Value = value;
            }
        }
        
        public System.Guid Function
        {
            get
            {
                // Returns the held Guid once set, even Guid.Empty, which then hides the record's
                // Function value.
                if((this._functionNullable != null))
                {
                    return this._functionNullable.Value;
                }
                return this._wrappedData.Function;
            }
            set
            {
                if((this._functionNullable == null))
                {
                    this._functionNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                this._functionNullable.Value = value;
            }
        }
        
        public string Name
        {
            get
            {
                if((this._nameNullable != null))
                {
                    return this._nameNullable.Value;
                }
                return this._wrappedData.Name;
            }
            set
            {
                if((this._nameNullable == null))
                {
                    this._nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._nameNullable.Value = value;
            }
        }
        
        public string Location
        {
            get
            {
                if((this._locationNullable != null))
                {
                    return this._locationNullable.Value;
                }
                // The location string is returned unchanged. This wrapper does not check whether
                // it points anywhere.
                return this._wrappedData.Location;
            }
            set
            {
                if((this._locationNullable == null))
                {
                    this._locationNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._locationNullable.Value = value;
            }
        }
        
        /// <summary>
        /// No setter and no commit step, so this value cannot be changed through the wrapper. It
        /// reads the record while the holder is null.
        /// </summary>
        public Composite.Data.DataSourceId DataSourceId
        {
            get
            {
                if((this._datasourceidNullable != null))
                {
                    return this._datasourceidNullable.Value;
                }
                return this._wrappedData.DataSourceId;
            }
        }

        /// <summary>
        /// The same record passed to the constructor. Edits reach it only through CommitData.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return this._wrappedData;
            }
        }
        
        /// <summary>
        /// Copies Id, Function, Name and Location in that order, each only if set. Untouched fields
        /// keep the record's current values.
        /// </summary>
        public void CommitData()
        {
            if((this._idNullable != null))
            {
                this._wrappedData.Id = this._idNullable.Value;
            }
            if((this._functionNullable != null))
            {
                this._wrappedData.Function = this._functionNullable.Value;
            }
            if((this._nameNullable != null))
            {
                this._wrappedData.Name = this._nameNullable.Value;
            }
            if((this._locationNullable != null))
            {
                this._wrappedData.Location = this._locationNullable.Value;
            }
        }
    }
}
