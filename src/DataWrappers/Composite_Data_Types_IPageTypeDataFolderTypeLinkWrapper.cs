/*
 * Wraps a record that links a page type to a data type by their ids. Edits to Id, PageTypeId and
 * DataTypeId are kept in holders that the first set creates. Reads prefer those holders over the
 * record. CommitData copies the edited ids onto the record.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeDataFolderTypeLinkWrapper : Composite.Data.Types.IPageTypeDataFolderTypeLink, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// The wrapped record is held by reference, and unedited ids always read from it.
        /// </summary>
        private readonly Composite.Data.Types.IPageTypeDataFolderTypeLink _wrappedData;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        /// <summary>
        /// Neither id is checked against existing page types or data types. Guid.Empty or an
        /// unknown id is held and committed as given.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _pagetypeidNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _datatypeidNullable;
        private readonly Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        
        
        /// <summary>
        /// The record is stored without a null check. A null record makes any unedited read throw
        /// NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IPageTypeDataFolderTypeLinkWrapper(Composite.Data.Types.IPageTypeDataFolderTypeLink data)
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
                // Example: the record links page type A and the wrapper sets B. Reads return B,
                // while WrappedData still shows A until CommitData.
                if ((_pagetypeidNullable != null))
                {
                    return _pagetypeidNullable.Value;
                }
                return _wrappedData.PageTypeId;
            }
            set
            {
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
        /// This returns the link record itself, without the pending id changes.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }
        
        /// <summary>
        /// Only ids with a holder are written, in the order Id, PageTypeId, DataTypeId. Holders are
        /// kept, so repeated calls write the same ids again.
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
        }
    }
}
