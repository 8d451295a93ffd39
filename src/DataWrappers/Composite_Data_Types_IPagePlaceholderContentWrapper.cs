/*
 * Wraps one placeholder content record and keeps edits to its publication status, change stamp,
 * page link, placeholder id, content and source culture apart from the record. Setters put values
 * into per-property holders that are created on first use. Getters prefer a held value and
 * otherwise fall back to the record. CommitData copies only the held values onto the record.
 * Nothing else changes the record.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;

    /// <summary>
    /// The class also declares the change-history, publish-controlled and localized-controlled
    /// interfaces. Their properties go through the same pending-edit holders as every other field,
    /// with no extra behaviour.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPagePlaceholderContentWrapper : Composite.Data.Types.IPagePlaceholderContent, Composite.Data.IChangeHistory, Composite.Data.ProcessControlled.IPublishControlled, Composite.Data.ProcessControlled.ILocalizedControlled, Composite.Data.ProcessControlled.IProcessControlled, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// The wrapped record is shared by reference. Unedited properties always reflect its
        /// current state.
        /// </summary>
        private readonly Composite.Data.Types.IPagePlaceholderContent _wrappedData;
        /// <summary>
        /// PublicationStatus is held as any string, because no value is checked against a known set
        /// here.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<string> _publicationstatusNullable;
        /// <summary>
        /// Nothing in the wrapper stamps the time or the user. ChangeDate and ChangedBy change only
        /// when a caller sets them, and the DateTime is held exactly as passed.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.DateTime> _changedateNullable;
        private Composite.Core.Types.ExtendedNullable<string> _changedbyNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _pageidNullable;
        private Composite.Core.Types.ExtendedNullable<string> _placeholderidNullable;
        /// <summary>
        /// A null Content is a real edit, not a reset. Once set to null, the getter returns null
        /// and CommitData writes null.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<string> _contentNullable;
        private Composite.Core.Types.ExtendedNullable<string> _sourceculturenameNullable;
        private readonly Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        
        
        /// <summary>
        /// The record is stored as given, with no null check. A null record makes an unedited read
        /// throw NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IPagePlaceholderContentWrapper(Composite.Data.Types.IPagePlaceholderContent data)
        {
            _wrappedData = data;
        }
        
        public string PublicationStatus
        {
            get
            {
                // Example: the record holds PublicationStatus X and the wrapper has set Y. This
                // returns Y, while WrappedData still shows X until CommitData.
                if ((_publicationstatusNullable != null))
                {
                    return _publicationstatusNullable.Value;
                }
                return _wrappedData.PublicationStatus;
            }
            set
            {
                // The first set creates the holder and later sets overwrite its value. The last
                // value set before CommitData is what reaches the record.
                if ((_publicationstatusNullable == null))
                {
                    _publicationstatusNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _publicationstatusNullable.Value = value;
            }
        }
        
        public System.DateTime ChangeDate
        {
            get
            {
                if ((_changedateNullable != null))
                {
                    return _changedateNullable.Value;
                }
                return _wrappedData.ChangeDate;
            }
            set
            {
                if ((_changedateNullable == null))
                {
                    _changedateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
                }
                _changedateNullable.Value = value;
            }
        }
        
        public string ChangedBy
        {
            get
            {
                if ((_changedbyNullable != null))
                {
                    return _changedbyNullable.Value;
                }
                return _wrappedData.ChangedBy;
            }
            set
            {
                if ((_changedbyNullable == null))
                {
                    _changedbyNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _changedbyNullable.Value = value;
            }
        }
        
        public System.Guid PageId
        {
            get
            {
                if ((_pageidNullable != null))
                {
                    return _pageidNullable.Value;
                }
                return _wrappedData.PageId;
            }
            set
            {
                if ((_pageidNullable == null))
                {
                    _pageidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _pageidNullable.Value = value;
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
        
        public string SourceCultureName
        {
            get
            {
                if ((_sourceculturenameNullable != null))
                {
                    return _sourceculturenameNullable.Value;
                }
                return _wrappedData.SourceCultureName;
            }
            set
            {
                if ((_sourceculturenameNullable == null))
                {
                    _sourceculturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _sourceculturenameNullable.Value = value;
            }
        }
        
        /// <summary>
        /// This is read-only and never committed, so the record's data source cannot be changed
        /// through this wrapper.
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
        /// This gives back the record itself, not a copy with the edits applied.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }
        
        /// <summary>
        /// Properties are written from PublicationStatus through SourceCultureName, skipping any
        /// that have no holder. Holders are not cleared afterwards, so repeated calls rewrite the
        /// same values.
        /// </summary>
        public void CommitData()
        {
            if ((_publicationstatusNullable != null))
            {
                _wrappedData.PublicationStatus = _publicationstatusNullable.Value;
            }
            if ((_changedateNullable != null))
            {
                _wrappedData.ChangeDate = _changedateNullable.Value;
            }
            if ((_changedbyNullable != null))
            {
                _wrappedData.ChangedBy = _changedbyNullable.Value;
            }
            if ((_pageidNullable != null))
            {
                _wrappedData.PageId = _pageidNullable.Value;
            }
            if ((_placeholderidNullable != null))
            {
                _wrappedData.PlaceHolderId = _placeholderidNullable.Value;
            }
            if ((_contentNullable != null))
            {
                _wrappedData.Content = _contentNullable.Value;
            }
            if ((_sourceculturenameNullable != null))
            {
                _wrappedData.SourceCultureName = _sourceculturenameNullable.Value;
            }
        }
    }
}
