/*
 * Wraps a stored flow information record, which holds a user name, console id, three serialized
 * tokens and a timestamp, so these fields can be edited without touching the record. Each settable
 * property pairs a lazily created holder with a read-through getter. The wrapper reports its own
 * held value from the first write until its lifetime ends. The record only changes when CommitData
 * pushes the held values across, one field at a time. The wrapper shares the record reference with
 * the caller and keeps no other state.
 */
namespace CompositeGenerated.DataWrappers
{
    /// <summary>
    /// Affects only editor listings; it has no effect on how the class is used at runtime.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IFlowInformationWrapper : Composite.Data.Types.IFlowInformation, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// Set once by the constructor and never replaced, so every getter fallback and every
        /// CommitData write targets the same record instance.
        /// </summary>
        private Composite.Data.Types.IFlowInformation _wrappedData;
        /// <summary>
        /// Each holder below starts as null and is created only by its own property's setter. A
        /// null holder therefore means the field was never assigned through this wrapper.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<string> _usernameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _consoleidNullable;
        private Composite.Core.Types.ExtendedNullable<string> _serializedflowtokenNullable;
        private Composite.Core.Types.ExtendedNullable<string> _serializedentitytokenNullable;
        private Composite.Core.Types.ExtendedNullable<string> _serializedactiontokenNullable;
        private Composite.Core.Types.ExtendedNullable<System.DateTime> _timestampNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        /// <summary>
        /// Stores the reference without checking it. With null, any getter whose holder is still
        /// null, and any CommitData step with a holder, throws NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IFlowInformationWrapper(Composite.Data.Types.IFlowInformation data)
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
        
        public string Username
        {
            get
            {
                // Because the test is on the holder rather than its content, after Username = null
                // this returns null even when the record has a user name.
                if((this._usernameNullable != null))
                {
                    return this._usernameNullable.Value;
                }
                return this._wrappedData.Username;
            }
            set
            {
                // The first write allocates the holder. Later writes overwrite its Value, so
                // Username = "a" followed by Username = "b" leaves "b" held.
                if((this._usernameNullable == null))
                {
                    this._usernameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._usernameNullable.Value = value;
            }
        }
        
        public string ConsoleId
        {
            get
            {
                if((this._consoleidNullable != null))
                {
                    return this._consoleidNullable.Value;
                }
                return this._wrappedData.ConsoleId;
            }
            set
            {
                if((this._consoleidNullable == null))
                {
                    this._consoleidNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._consoleidNullable.Value = value;
            }
        }
        
        public string SerializedFlowToken
        {
            get
            {
                // The serialized token string is returned exactly as held or stored. This getter
                // neither parses nor checks it.
                if((this._serializedflowtokenNullable != null))
                {
                    return this._serializedflowtokenNullable.Value;
                }
                return this._wrappedData.SerializedFlowToken;
            }
            set
            {
                if((this._serializedflowtokenNullable == null))
                {
                    this._serializedflowtokenNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._serializedflowtokenNullable.Value = value;
            }
        }
        
        public string SerializedEntityToken
        {
            get
            {
                if((this._serializedentitytokenNullable != null))
                {
                    return this._serializedentitytokenNullable.Value;
                }
                return this._wrappedData.SerializedEntityToken;
            }
            set
            {
                if((this._serializedentitytokenNullable == null))
                {
                    this._serializedentitytokenNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._serializedentitytokenNullable.Value = value;
            }
        }
        
        public string SerializedActionToken
        {
            get
            {
                if((this._serializedactiontokenNullable != null))
                {
                    return this._serializedactiontokenNullable.Value;
                }
                return this._wrappedData.SerializedActionToken;
            }
            set
            {
                if((this._serializedactiontokenNullable == null))
                {
                    this._serializedactiontokenNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._serializedactiontokenNullable.Value = value;
            }
        }
        
        public System.DateTime TimeStamp
        {
            get
            {
                // The held DateTime is returned as assigned, with no conversion of Kind or time
                // zone. Setting default(DateTime) still counts as an edit and hides the record's
                // timestamp.
                if((this._timestampNullable != null))
                {
                    return this._timestampNullable.Value;
                }
                return this._wrappedData.TimeStamp;
            }
            set
            {
                if((this._timestampNullable == null))
                {
                    this._timestampNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
                }
                this._timestampNullable.Value = value;
            }
        }
        
        /// <summary>
        /// This property is read-only on the wrapper and is never copied by CommitData. The
        /// record's own value is returned while the holder is null.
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
        /// Exposes the underlying record, which still has its old values until CommitData runs.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return this._wrappedData;
            }
        }
        
        /// <summary>
        /// Applies held values in declaration order, from Id through TimeStamp. Fields without a
        /// holder are skipped rather than reset, so setting only TimeStamp updates just TimeStamp
        /// on the record.
        /// </summary>
        public void CommitData()
        {
            if((this._idNullable != null))
            {
                this._wrappedData.Id = this._idNullable.Value;
            }
            if((this._usernameNullable != null))
            {
                this._wrappedData.Username = this._usernameNullable.Value;
            }
            if((this._consoleidNullable != null))
            {
                this._wrappedData.ConsoleId = this._consoleidNullable.Value;
            }
            if((this._serializedflowtokenNullable != null))
            {
                this._wrappedData.SerializedFlowToken = this._serializedflowtokenNullable.Value;
            }
            if((this._serializedentitytokenNullable != null))
            {
                this._wrappedData.SerializedEntityToken = this._serializedentitytokenNullable.Value;
            }
            if((this._serializedactiontokenNullable != null))
            {
                this._wrappedData.SerializedActionToken = this._serializedactiontokenNullable.Value;
            }
            // Holders survive the commit, so calling CommitData again after the record has been
            // changed elsewhere rewrites these held values over those changes.
            if((this._timestampNullable != null))
            {
                this._wrappedData.TimeStamp = this._timestampNullable.Value;
            }
        }
    }
}
