/*
 * Presents a stored tree attachment point record through its own interface while keeping edits
 * apart from it. Each settable property has a holder field that its setter creates on the first
 * write. The getter returns the holder's value when the holder exists and otherwise reads the
 * wrapped record. The record is unchanged until CommitData copies every held value onto it, so
 * callers must commit before expecting WrappedData to show their edits.
 */
namespace CompositeGenerated.DataWrappers
{
    /// <summary>
    /// Hides the class from editor IntelliSense listings only; at runtime the type can still be
    /// referenced and constructed normally.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IDataItemTreeAttachmentPointWrapper : Composite.Data.Types.IDataItemTreeAttachmentPoint, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IDataItemTreeAttachmentPoint _wrappedData;
        /// <summary>
        /// A null holder means Id has not been set through this wrapper. Nothing resets it to null,
        /// so the field stays marked as edited for the wrapper's lifetime, even after CommitData.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<string> _treeidNullable;
        private Composite.Core.Types.ExtendedNullable<string> _positionNullable;
        private Composite.Core.Types.ExtendedNullable<string> _interfacetypeNullable;
        private Composite.Core.Types.ExtendedNullable<string> _keyvalueNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        /// <summary>
        /// There is no null check on data. With a null record, reading an unedited property or
        /// DataSourceId, or committing any held value, throws NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IDataItemTreeAttachmentPointWrapper(Composite.Data.Types.IDataItemTreeAttachmentPoint data)
        {
            this._wrappedData = data;
        }
        
        public System.Guid Id
        {
            get
            {
                // Whether the holder exists decides the source, not what it holds. After Id =
                // Guid.Empty, this getter returns Guid.Empty even when the record carries another
                // Id.
                if((this._idNullable != null))
                {
                    return this._idNullable.Value;
                }
                return this._wrappedData.Id;
            }
            set
            {
                // Later writes reuse the same holder, so only the last value is kept. Setting Id
                // to A and then to B makes the getter and CommitData both use B.
                if((this._idNullable == null))
                {
                    this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                this._idNullable.Value = value;
            }
        }
        
        public string TreeId
        {
            get
            {
                if((this._treeidNullable != null))
                {
                    return this._treeidNullable.Value;
                }
                return this._wrappedData.TreeId;
            }
            set
            {
                if((this._treeidNullable == null))
                {
                    this._treeidNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._treeidNullable.Value = value;
            }
        }
        
        public string Position
        {
            get
            {
                if((this._positionNullable != null))
                {
                    return this._positionNullable.Value;
                }
                return this._wrappedData.Position;
            }
            set
            {
                if((this._positionNullable == null))
                {
                    this._positionNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._positionNullable.Value = value;
            }
        }
        
        public string InterfaceType
        {
            get
            {
                if((this._interfacetypeNullable != null))
                {
                    return this._interfacetypeNullable.Value;
                }
                return this._wrappedData.InterfaceType;
            }
            set
            {
                if((this._interfacetypeNullable == null))
                {
                    this._interfacetypeNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._interfacetypeNullable.Value = value;
            }
        }
        
        public string KeyValue
        {
            get
            {
                if((this._keyvalueNullable != null))
                {
                    return this._keyvalueNullable.Value;
                }
                return this._wrappedData.KeyValue;
            }
            set
            {
                if((this._keyvalueNullable == null))
                {
                    this._keyvalueNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._keyvalueNullable.Value = value;
            }
        }
        
        /// <summary>
        /// This property has no setter, and CommitData has no step for it, so edits through this
        /// wrapper cannot change the record's data source. The getter reads the record while the
        /// holder is null.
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
        /// Returns the record itself, not a copy with edits applied. Values set on the wrapper
        /// reach it only through CommitData.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return this._wrappedData;
            }
        }
        
        /// <summary>
        /// Writes only the fields whose holder exists, in declaration order, so fields that were
        /// never set keep the record's current values. A held null string, for example KeyValue =
        /// null, is written as null. Holders are not cleared, so a second call writes the same
        /// values again.
        /// </summary>
        public void CommitData()
        {
            if((this._idNullable != null))
            {
                this._wrappedData.Id = this._idNullable.Value;
            }
            if((this._treeidNullable != null))
            {
                this._wrappedData.TreeId = this._treeidNullable.Value;
            }
            if((this._positionNullable != null))
            {
                this._wrappedData.Position = this._positionNullable.Value;
            }
            if((this._interfacetypeNullable != null))
            {
                this._wrappedData.InterfaceType = this._interfacetypeNullable.Value;
            }
            if((this._keyvalueNullable != null))
            {
                this._wrappedData.KeyValue = this._keyvalueNullable.Value;
            }
        }
    }
}
