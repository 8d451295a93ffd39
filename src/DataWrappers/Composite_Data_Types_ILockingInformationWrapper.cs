/*
 * Keeps pending edits to a stored locking information record, with its id, serialized entity
 * token, serialized owner id and user name, apart from the record itself. Each setter creates a
 * holder on its first write. Getters return the held value when there is one and otherwise read
 * the record. CommitData then writes every held value onto the record in declaration order.
 */
namespace CompositeGenerated.DataWrappers
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ILockingInformationWrapper : Composite.Data.Types.ILockingInformation, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// Assigned once by the constructor. All fallback reads and commits go to this one
        /// instance.
        /// </summary>
        private Composite.Data.Types.ILockingInformation _wrappedData;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<string> _serializedentitytokenNullable;
        private Composite.Core.Types.ExtendedNullable<string> _serializedowneridNullable;
        private Composite.Core.Types.ExtendedNullable<string> _usernameNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        /// <summary>
        /// Stores data as given. A null record throws NullReferenceException on the first
        /// read-through getter or committed write.
        /// </summary>
        public Composite_Data_Types_ILockingInformationWrapper(Composite.Data.Types.ILockingInformation data)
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
        
        public string SerializedEntityToken
        {
            get
            {
                // The serialized token is returned exactly as held or stored. This getter neither
                // parses nor checks it.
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
        
        public string SerializedOwnerId
        {
            get
            {
                if((this._serializedowneridNullable != null))
                {
                    return this._serializedowneridNullable.Value;
                }
                return this._wrappedData.SerializedOwnerId;
            }
            set
            {
                // The first write creates the holder and later writes replace its value. Setting
                // SerializedOwnerId to null still marks it as edited, and CommitData writes null.
                if((this._serializedowneridNullable == null))
                {
                    this._serializedowneridNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._serializedowneridNullable.Value = value;
            }
        }
        
        public string Username
        {
            get
            {
                if((this._usernameNullable != null))
                {
                    return this._usernameNullable.Value;
                }
                return this._wrappedData.Username;
            }
            set
            {
                if((this._usernameNullable == null))
                {
                    this._usernameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._usernameNullable.Value = value;
            }
        }
        
        /// <summary>
        /// This property is read-only and is never copied by CommitData. It reflects the record
        /// while the holder is null.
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
        /// Returns the original record, which lacks pending edits until CommitData runs.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return this._wrappedData;
            }
        }
        
        /// <summary>
        /// Writes only the fields that were set. Setting just Username leaves the record's Id and
        /// both serialized fields as they were. Holders remain afterwards, so repeated calls
        /// rewrite the same values.
        /// </summary>
        public void CommitData()
        {
            if((this._idNullable != null))
            {
                this._wrappedData.Id = this._idNullable.Value;
            }
            if((this._serializedentitytokenNullable != null))
            {
                this._wrappedData.SerializedEntityToken = this._serializedentitytokenNullable.Value;
            }
            if((this._serializedowneridNullable != null))
            {
                this._wrappedData.SerializedOwnerId = this._serializedowneridNullable.Value;
            }
            if((this._usernameNullable != null))
            {
                this._wrappedData.Username = this._usernameNullable.Value;
            }
        }
    }
}
