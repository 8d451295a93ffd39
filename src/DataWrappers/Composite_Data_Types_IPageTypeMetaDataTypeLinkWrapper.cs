/*
 * Wraps a record that links a page type to a metadata data type under a name. Edits to Id,
 * PageTypeId, DataTypeId and Name are kept in per-property holders created on first set. Getters
 * read a holder when one exists and the record otherwise. CommitData writes the held values onto
 * the record.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeMetaDataTypeLinkWrapper : Composite.Data.Types.IPageTypeMetaDataTypeLink, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// The wrapped record is held by reference, so unedited properties always reflect its
        /// current state.
        /// </summary>
        private readonly Composite.Data.Types.IPageTypeMetaDataTypeLink _wrappedData;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _pagetypeidNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _datatypeidNullable;
        /// <summary>
        /// Name is an unchecked string. Setting it to null is a real edit, and it is returned and
        /// committed as null.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<string> _nameNullable;
        private readonly Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        
        
        /// <summary>
        /// The record is stored without a null check. With a null record, reading any unedited
        /// property throws NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IPageTypeMetaDataTypeLinkWrapper(Composite.Data.Types.IPageTypeMetaDataTypeLink data)
        {
            _wrappedData = data;
        }
        
        public System.Guid Id
        {
            get
            {
                if ((_idNullable != null))
                {
                    return _idNullable.Value;
                }
                return _wrappedData.Id;
            }
            set
            {
                if ((_idNullable == null))
                {
                    _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _idNullable.Value = value;
            }
        }
        
        public System.Guid PageTypeId
        {
            get
            {
                // Example: the record's PageTypeId is A and the wrapper sets B. Reads return B,
                // while WrappedData still shows A until CommitData.
                if ((_pagetypeidNullable != null))
                {
                    return _pagetypeidNullable.Value;
                }
                return _wrappedData.PageTypeId;
            }
            set
            {
                // The holder is created once and then overwritten by each later set. Setting the
                // same value the record already has still counts as an edit and is written on
                // commit.
                if ((_pagetypeidNullable == null))
                {
                    _pagetypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _pagetypeidNullable.Value = value;
            }
        }
        
        public System.Guid DataTypeId
        {
            get
            {
                if ((_datatypeidNullable != null))
                {
                    return _datatypeidNullable.Value;
                }
                return _wrappedData.DataTypeId;
            }
            set
            {
                if ((_datatypeidNullable == null))
                {
                    _datatypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _datatypeidNullable.Value = value;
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
        
        /// <summary>
        /// DataSourceId has no setter and is never committed, so it cannot be changed through this
        /// wrapper.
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
        /// This returns the link record itself, which shows none of the pending edits.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }
        
        /// <summary>
        /// Only properties with a holder are written, in the order Id, PageTypeId, DataTypeId,
        /// Name. The holders are not cleared, so committing twice writes the same values again.
        /// </summary>
        public void CommitData()
        {
            if ((_idNullable != null))
            {
                _wrappedData.Id = _idNullable.Value;
            }
            if ((_pagetypeidNullable != null))
            {
                _wrappedData.PageTypeId = _pagetypeidNullable.Value;
            }
            if ((_datatypeidNullable != null))
            {
                _wrappedData.DataTypeId = _datatypeidNullable.Value;
            }
            if ((_nameNullable != null))
            {
                _wrappedData.Name = _nameNullable.Value;
            }
        }
    }
}
