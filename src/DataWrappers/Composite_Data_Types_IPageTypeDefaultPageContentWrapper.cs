/*
 * Wraps a page type's default content record, which pairs a page type and a placeholder id with a
 * block of content. Setters keep each edit in its own holder. Getters return the held value first
 * and fall back to the record. The record changes only when CommitData copies the held values
 * across.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeDefaultPageContentWrapper : Composite.Data.Types.IPageTypeDefaultPageContent, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// The wrapped record is held by reference, so direct changes to it show through every
        /// unedited property.
        /// </summary>
        private readonly Composite.Data.Types.IPageTypeDefaultPageContent _wrappedData;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _pagetypeidNullable;
        /// <summary>
        /// PlaceHolderId and Content are held as any string, null included. A null Content set here
        /// is returned and committed as null rather than falling back to the record.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<string> _placeholderidNullable;
        private Composite.Core.Types.ExtendedNullable<string> _contentNullable;
        private readonly Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        
        
        /// <summary>
        /// The record is stored without copying or a null check. A null record makes unedited reads
        /// throw NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IPageTypeDefaultPageContentWrapper(Composite.Data.Types.IPageTypeDefaultPageContent data)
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
                // Example: the record's PageTypeId is A and the wrapper sets B. This returns B,
                // but the record still reads A until CommitData.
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
        
        public string PlaceHolderId
        {
            get
            {
                if ((_placeholderidNullable != null))
                {
                    return _placeholderidNullable.Value;
                }
                return _wrappedData.PlaceHolderId;
            }
            set
            {
                // The first set creates the holder and later sets overwrite it, so the last value
                // before commit wins.
                if ((_placeholderidNullable == null))
                {
                    _placeholderidNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _placeholderidNullable.Value = value;
            }
        }
        
        public string Content
        {
            get
            {
                if ((_contentNullable != null))
                {
                    return _contentNullable.Value;
                }
                return _wrappedData.Content;
            }
            set
            {
                if ((_contentNullable == null))
                {
                    _contentNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _contentNullable.Value = value;
            }
        }
        
        /// <summary>
        /// DataSourceId is read-only here and is left out of CommitData.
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
        /// This returns the record without the pending edits applied.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }
        
        /// <summary>
        /// Only fields with a holder are written, from Id through Content. Untouched fields stay as
        /// they are on the record, and the holders remain for later reads and commits.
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
            if ((_placeholderidNullable != null))
            {
                _wrappedData.PlaceHolderId = _placeholderidNullable.Value;
            }
            if ((_contentNullable != null))
            {
                _wrappedData.Content = _contentNullable.Value;
            }
        }
    }
}
