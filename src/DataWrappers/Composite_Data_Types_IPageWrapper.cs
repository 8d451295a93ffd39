/*
 * Wraps a stored page record so that its publication, change-tracking, identity, template, type,
 * title, URL, description and source-culture fields can be edited in memory. Each writable
 * property has a holder that its setter creates on first use. Its getter returns the held value,
 * or the record's value when nothing was assigned. CommitData copies only the held values onto the
 * wrapped record in declaration order. Until that call, the record and anything reading
 * WrappedData see the old values.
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
    /// Usable wherever an IPage is expected, with edits buffered in the wrapper. IDataWrapper gives
    /// access to the raw record and the commit step.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageWrapper : Composite.Data.Types.IPage, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IPage _wrappedData;

        #region Extended Properties Nullables

        /// <summary>
        /// Each holder is null until its setter first runs. A non-null holder is the edit marker,
        /// so assigning null, an empty string or the current value still causes a write on commit.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.String> _publicationstatusNullable;
		private Composite.Core.Types.ExtendedNullable<System.DateTime> _changedateNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _changedbyNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _templateidNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pagetypeidNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _menutitleNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _urltitleNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _friendlyurlNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _descriptionNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _sourceculturenameNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        #endregion

        /// <summary>
        /// Keeps the reference as given. With null, any unedited read or any commit of an edit
        /// throws NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IPageWrapper(Composite.Data.Types.IPage data)
        {
            _wrappedData = data;
        }

        public System.String PublicationStatus
        {
            get
            {
				// Once PublicationStatus is assigned, the held value is returned even if the
				// record's status changes later through another reference.
				if(_publicationstatusNullable != null) {
                    return _publicationstatusNullable.Value;
                }
                return _wrappedData.PublicationStatus;
            }
            set
            {
				if(_publicationstatusNullable == null) {
                    _publicationstatusNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _publicationstatusNullable.Value = value;
            }
        }

        /// <summary>
        /// DateTime cannot be null, so the holder alone tells an edit apart from no edit. Assigning
        /// default(DateTime) still creates a holder and overwrites the record's date on commit.
        /// </summary>
        public System.DateTime ChangeDate
        {
            get
            {
				if(_changedateNullable != null) {
                    return _changedateNullable.Value;
                }
                return _wrappedData.ChangeDate;
            }
            set
            {
				if(_changedateNullable == null) {
                    _changedateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
                }
                _changedateNullable.Value = value;
            }
        }

        public System.String ChangedBy
        {
            get
            {
				if(_changedbyNullable != null) {
                    return _changedbyNullable.Value;
                }
                return _wrappedData.ChangedBy;
            }
            set
            {
				if(_changedbyNullable == null) {
                    _changedbyNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _changedbyNullable.Value = value;
            }
        }

        /// <summary>
        /// Id is buffered like any other field. Changing it only alters the record's Id when
        /// CommitData runs.
        /// </summary>
        public System.Guid Id
        {
            get
            {
				if(_idNullable != null) {
                    return _idNullable.Value;
                }
                return _wrappedData.Id;
            }
            set
            {
				if(_idNullable == null) {
                    _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _idNullable.Value = value;
            }
        }

        /// <summary>
        /// TemplateId and PageTypeId hold Guids. An assigned Guid.Empty counts as an edit and is
        /// copied on commit.
        /// </summary>
        public System.Guid TemplateId
        {
            get
            {
				if(_templateidNullable != null) {
                    return _templateidNullable.Value;
                }
                return _wrappedData.TemplateId;
            }
            set
            {
				if(_templateidNullable == null) {
                    _templateidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _templateidNullable.Value = value;
            }
        }

        public System.Guid PageTypeId
        {
            get
            {
				if(_pagetypeidNullable != null) {
                    return _pagetypeidNullable.Value;
                }
                return _wrappedData.PageTypeId;
            }
            set
            {
				if(_pagetypeidNullable == null) {
                    _pagetypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _pagetypeidNullable.Value = value;
            }
        }

        public System.String Title
        {
            get
            {
				if(_titleNullable != null) {
                    return _titleNullable.Value;
                }
                return _wrappedData.Title;
            }
            set
            {
				if(_titleNullable == null) {
                    _titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _titleNullable.Value = value;
            }
        }

        public System.String MenuTitle
        {
            get
            {
				if(_menutitleNullable != null) {
                    return _menutitleNullable.Value;
                }
                return _wrappedData.MenuTitle;
            }
            set
            {
				if(_menutitleNullable == null) {
                    _menutitleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _menutitleNullable.Value = value;
            }
        }

        public System.String UrlTitle
        {
            get
            {
				if(_urltitleNullable != null) {
                    return _urltitleNullable.Value;
                }
                return _wrappedData.UrlTitle;
            }
            set
            {
				if(_urltitleNullable == null) {
                    _urltitleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _urltitleNullable.Value = value;
            }
        }

        /// <summary>
        /// FriendlyUrl and UrlTitle are stored as given, with no normalisation in the wrapper.
        /// </summary>
        public System.String FriendlyUrl
        {
            get
            {
				if(_friendlyurlNullable != null) {
                    return _friendlyurlNullable.Value;
                }
                return _wrappedData.FriendlyUrl;
            }
            set
            {
				if(_friendlyurlNullable == null) {
                    _friendlyurlNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _friendlyurlNullable.Value = value;
            }
        }

        public System.String Description
        {
            get
            {
				if(_descriptionNullable != null) {
                    return _descriptionNullable.Value;
                }
                return _wrappedData.Description;
            }
            set
            {
				if(_descriptionNullable == null) {
                    _descriptionNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _descriptionNullable.Value = value;
            }
        }

        public System.String SourceCultureName
        {
            get
            {
				if(_sourceculturenameNullable != null) {
                    return _sourceculturenameNullable.Value;
                }
                return _wrappedData.SourceCultureName;
            }
            set
            {
				if(_sourceculturenameNullable == null) {
                    _sourceculturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _sourceculturenameNullable.Value = value;
            }
        }

        /// <summary>
        /// No setter exists and CommitData does not copy it, so reads normally return the record's
        /// data source id.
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

        /// <summary>
        /// Returns the record without pending edits. Callers that persist it must call CommitData
        /// first.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }

        /// <summary>
        /// Writes every edited property to the record in declaration order, from PublicationStatus
        /// through SourceCultureName. Properties that were never set keep their stored values. For
        /// example, editing only Title and ChangeDate runs just those two assignments.
        /// </summary>
        public void CommitData()
        {
			if(_publicationstatusNullable != null) {
                _wrappedData.PublicationStatus = _publicationstatusNullable.Value;
            }
			if(_changedateNullable != null) {
                _wrappedData.ChangeDate = _changedateNullable.Value;
            }
			if(_changedbyNullable != null) {
                _wrappedData.ChangedBy = _changedbyNullable.Value;
            }
			// Because order follows declaration, the record's Id changes only after
			// PublicationStatus, ChangeDate and ChangedBy have been written.
			if(_idNullable != null) {
                _wrappedData.Id = _idNullable.Value;
            }
			if(_templateidNullable != null) {
                _wrappedData.TemplateId = _templateidNullable.Value;
            }
			if(_pagetypeidNullable != null) {
                _wrappedData.PageTypeId = _pagetypeidNullable.Value;
            }
			if(_titleNullable != null) {
                _wrappedData.Title = _titleNullable.Value;
            }
			if(_menutitleNullable != null) {
                _wrappedData.MenuTitle = _menutitleNullable.Value;
            }
			if(_urltitleNullable != null) {
                _wrappedData.UrlTitle = _urltitleNullable.Value;
            }
			if(_friendlyurlNullable != null) {
                _wrappedData.FriendlyUrl = _friendlyurlNullable.Value;
            }
			if(_descriptionNullable != null) {
                _wrappedData.Description = _descriptionNullable.Value;
            }
			// Holders are not cleared after committing, so the wrapper keeps returning these
			// values and a second call reapplies them.
			if(_sourceculturenameNullable != null) {
                _wrappedData.SourceCultureName = _sourceculturenameNullable.Value;
            }
        }
    }
}
