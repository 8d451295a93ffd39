/*
 * Wraps one page metadata definition record so that edits to its eight writable properties stay in
 * the wrapper instead of going onto the record. Each setter creates a per-property holder the
 * first time it runs and stores the value there. Each getter returns the held value when a holder
 * exists and otherwise reads the record. CommitData copies every held value onto the record in
 * declaration order, so the record changes only when that call is made. Until then, WrappedData
 * exposes the record without any of the pending edits.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;

    /// <summary>
    /// The class is hidden from editor member lists and sealed. It implements the record's own
    /// interface as well as the wrapper interface, so it can stand wherever the record type is
    /// expected while its edits stay pending.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageMetaDataDefinitionWrapper : Composite.Data.Types.IPageMetaDataDefinition, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// The wrapped record is fixed at construction and held by reference. A change made
        /// directly on it shows through every property of this wrapper that has no pending edit.
        /// </summary>
        private readonly Composite.Data.Types.IPageMetaDataDefinition _wrappedData;
        /// <summary>
        /// A null holder means Id was never set on this wrapper. A holder, once created, is never
        /// cleared, so the property stays overridden even after CommitData.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _definingitemidNullable;
        /// <summary>
        /// A holder that contains null still counts as an edit. Setting Name to null makes the
        /// getter return null and makes CommitData write null to the record.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<string> _nameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _labelNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _metadatacontaineridNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _metadatatypeidNullable;
        /// <summary>
        /// StartLevel and Levels accept any int because no range is checked here. Zero or negative
        /// values are held and committed exactly as given.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<int> _startlevelNullable;
        private Composite.Core.Types.ExtendedNullable<int> _levelsNullable;
        private readonly Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        
        
        /// <summary>
        /// The record is stored without a copy or a null check. With a null record, reading any
        /// unedited property throws NullReferenceException, and so does CommitData once it reaches
        /// the first edited property.
        /// </summary>
        public Composite_Data_Types_IPageMetaDataDefinitionWrapper(Composite.Data.Types.IPageMetaDataDefinition data)
        {
            _wrappedData = data;
        }
        
        public System.Guid Id
        {
            get
            {
                // The test is on the holder, not on the value, so an edit back to the record's own
                // value or to Guid.Empty still wins. For example, if the record's Id is A and Id
                // is set to B, this returns B, while the record itself still reads A until
                // CommitData.
                if ((_idNullable != null))
                {
                    return _idNullable.Value;
                }
                return _wrappedData.Id;
            }
            set
            {
                // The holder is created only on the first set and is reused after that. If Id is
                // set to B and then to C, only C is kept and committed.
                if ((_idNullable == null))
                {
                    _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _idNullable.Value = value;
            }
        }
        
        public System.Guid DefiningItemId
        {
            get
            {
                if ((_definingitemidNullable != null))
                {
                    return _definingitemidNullable.Value;
                }
                return _wrappedData.DefiningItemId;
            }
            set
            {
                if ((_definingitemidNullable == null))
                {
                    _definingitemidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _definingitemidNullable.Value = value;
            }
        }
        
        public string Name
        {
            get
            {
                if ((_nameNullable != null))
                {
                    return _nameNullable.Value;
                }
                return _wrappedData.Name;
            }
            set
            {
                if ((_nameNullable == null))
                {
                    _nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _nameNullable.Value = value;
            }
        }
        
        public string Label
        {
            get
            {
                if ((_labelNullable != null))
                {
                    return _labelNullable.Value;
                }
                return _wrappedData.Label;
            }
            set
            {
                if ((_labelNullable == null))
                {
                    _labelNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _labelNullable.Value = value;
            }
        }
        
        public System.Guid MetaDataContainerId
        {
            get
            {
                if ((_metadatacontaineridNullable != null))
                {
                    return _metadatacontaineridNullable.Value;
                }
                return _wrappedData.MetaDataContainerId;
            }
            set
            {
                if ((_metadatacontaineridNullable == null))
                {
                    _metadatacontaineridNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _metadatacontaineridNullable.Value = value;
            }
        }
        
        public System.Guid MetaDataTypeId
        {
            get
            {
                if ((_metadatatypeidNullable != null))
                {
                    return _metadatatypeidNullable.Value;
                }
                return _wrappedData.MetaDataTypeId;
            }
            set
            {
                if ((_metadatatypeidNullable == null))
                {
                    _metadatatypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _metadatatypeidNullable.Value = value;
            }
        }
        
        public int StartLevel
        {
            get
            {
                if ((_startlevelNullable != null))
                {
                    return _startlevelNullable.Value;
                }
                return _wrappedData.StartLevel;
            }
            set
            {
                if ((_startlevelNullable == null))
                {
                    _startlevelNullable = new Composite.Core.Types.ExtendedNullable<int>();
                }
                _startlevelNullable.Value = value;
            }
        }
        
        public int Levels
        {
            get
            {
                if ((_levelsNullable != null))
                {
                    return _levelsNullable.Value;
                }
                return _wrappedData.Levels;
            }
            set
            {
                if ((_levelsNullable == null))
                {
                    _levelsNullable = new Composite.Core.Types.ExtendedNullable<int>();
                }
                _levelsNullable.Value = value;
            }
        }
        
        /// <summary>
        /// DataSourceId has no setter and CommitData never writes it. Its value therefore cannot be
        /// changed through this wrapper.
        /// </summary>
        public Composite.Data.DataSourceId DataSourceId
        {
            get
            {
                if ((_datasourceidNullable != null))
                {
                    return _datasourceidNullable.Value;
                }
                return _wrappedData.DataSourceId;
            }
        }
        
        /// <summary>
        /// This returns the record itself, not a copy with the edits applied. Code that reads
        /// through it sees the original values for every property still pending.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }
        
        /// <summary>
        /// Only properties whose holder exists are written, in declaration order, and untouched
        /// properties keep their current values on the record. The holders remain after the call,
        /// so a second call writes the same values again. Also, for any edited property, a later
        /// direct change on the record stays hidden behind the held value.
        /// </summary>
        public void CommitData()
        {
            if ((_idNullable != null))
            {
                _wrappedData.Id = _idNullable.Value;
            }
            if ((_definingitemidNullable != null))
            {
                _wrappedData.DefiningItemId = _definingitemidNullable.Value;
            }
            if ((_nameNullable != null))
            {
                _wrappedData.Name = _nameNullable.Value;
            }
            if ((_labelNullable != null))
            {
                _wrappedData.Label = _labelNullable.Value;
            }
            if ((_metadatacontaineridNullable != null))
            {
                _wrappedData.MetaDataContainerId = _metadatacontaineridNullable.Value;
            }
            if ((_metadatatypeidNullable != null))
            {
                _wrappedData.MetaDataTypeId = _metadatatypeidNullable.Value;
            }
            if ((_startlevelNullable != null))
            {
                _wrappedData.StartLevel = _startlevelNullable.Value;
            }
            if ((_levelsNullable != null))
            {
                _wrappedData.Levels = _levelsNullable.Value;
            }
        }
    }
}
