/*
 * Wraps a stored media file record so its properties can be edited without touching the record
 * until the edits are committed. Each writable property has its own holder field. A setter fills
 * that holder, and a getter returns the holder's value when one exists or otherwise reads through
 * to the wrapped record. CommitData then copies only the properties that have a holder onto the
 * wrapped record. Nothing is pushed to the record before that call, so the caller must invoke
 * CommitData before persisting WrappedData.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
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
    /// Implements both the media file interface and IDataWrapper, so the wrapper can be passed
    /// anywhere an IMediaFileData is expected while its edits stay local. The attribute hides the
    /// type from IntelliSense.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IMediaFileDataWrapper : Composite.Data.Types.IMediaFileData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// The underlying record. Unedited reads and CommitData go to it, and only the constructor
        /// assigns it.
        /// </summary>
        private Composite.Data.Types.IMediaFileData _wrappedData;

        #region Extended Properties Nullables

        /// <summary>
        /// Each holder stays null until its property's setter first runs. A non-null holder is the
        /// only sign that a property was edited, so assigning a value equal to the original, or
        /// null, still counts as an edit and is written back on commit.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _folderpathNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _filenameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _descriptionNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _cultureinfoNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _mimetypeNullable;
		private Composite.Core.Types.ExtendedNullable<System.Nullable<System.Int32>> _lengthNullable;
		private Composite.Core.Types.ExtendedNullable<System.Nullable<System.DateTime>> _creationtimeNullable;
		private Composite.Core.Types.ExtendedNullable<System.Nullable<System.DateTime>> _lastwritetimeNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        #endregion

        /// <summary>
        /// The reference is stored as given, without a copy or a check. If data is null, reading
        /// any unedited property throws NullReferenceException, and so does committing any edit.
        /// </summary>
        public Composite_Data_Types_IMediaFileDataWrapper(Composite.Data.Types.IMediaFileData data)
        {
            _wrappedData = data;
        }

        public System.Guid Id
        {
            get
            {
				// A pending edit takes priority over the record. For example, after Id is set,
				// reads return the new Guid even though _wrappedData.Id still holds the old one.
				if(_idNullable != null) {
                    return _idNullable.Value;
                }
                return _wrappedData.Id;
            }
            set
            {
				// The holder is created only on the first assignment, and later assignments
				// overwrite its value. So setting Id to A and then B leaves one holder holding B.
				if(_idNullable == null) {
                    _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _idNullable.Value = value;
            }
        }

        public System.String FolderPath
        {
            get
            {
				if(_folderpathNullable != null) {
                    return _folderpathNullable.Value;
                }
                return _wrappedData.FolderPath;
            }
            set
            {
				if(_folderpathNullable == null) {
                    _folderpathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _folderpathNullable.Value = value;
            }
        }

        public System.String FileName
        {
            get
            {
				if(_filenameNullable != null) {
                    return _filenameNullable.Value;
                }
                return _wrappedData.FileName;
            }
            set
            {
				if(_filenameNullable == null) {
                    _filenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _filenameNullable.Value = value;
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

        public System.String CultureInfo
        {
            get
            {
				if(_cultureinfoNullable != null) {
                    return _cultureinfoNullable.Value;
                }
                return _wrappedData.CultureInfo;
            }
            set
            {
				if(_cultureinfoNullable == null) {
                    _cultureinfoNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _cultureinfoNullable.Value = value;
            }
        }

        public System.String MimeType
        {
            get
            {
				if(_mimetypeNullable != null) {
                    return _mimetypeNullable.Value;
                }
                return _wrappedData.MimeType;
            }
            set
            {
				if(_mimetypeNullable == null) {
                    _mimetypeNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
                }
                _mimetypeNullable.Value = value;
            }
        }

        /// <summary>
        /// Length has two kinds of "no value". A null holder means it was never edited and the
        /// record's value shows through. A holder whose Value is null means it was edited to null,
        /// and CommitData writes that null to the record.
        /// </summary>
        public System.Nullable<System.Int32> Length
        {
            get
            {
				if(_lengthNullable != null) {
                    return _lengthNullable.Value;
                }
                return _wrappedData.Length;
            }
            set
            {
				if(_lengthNullable == null) {
                    _lengthNullable = new Composite.Core.Types.ExtendedNullable<System.Nullable<System.Int32>>();
                }
                _lengthNullable.Value = value;
            }
        }

        public System.Nullable<System.DateTime> CreationTime
        {
            get
            {
				if(_creationtimeNullable != null) {
                    return _creationtimeNullable.Value;
                }
                return _wrappedData.CreationTime;
            }
            set
            {
				if(_creationtimeNullable == null) {
                    _creationtimeNullable = new Composite.Core.Types.ExtendedNullable<System.Nullable<System.DateTime>>();
                }
                _creationtimeNullable.Value = value;
            }
        }

        public System.Nullable<System.DateTime> LastWriteTime
        {
            get
            {
				if(_lastwritetimeNullable != null) {
                    return _lastwritetimeNullable.Value;
                }
                return _wrappedData.LastWriteTime;
            }
            set
            {
				if(_lastwritetimeNullable == null) {
                    _lastwritetimeNullable = new Composite.Core.Types.ExtendedNullable<System.Nullable<System.DateTime>>();
                }
                _lastwritetimeNullable.Value = value;
            }
        }

        /// <summary>
        /// Read-only on the wrapper: there is no setter, and CommitData never copies this value, so
        /// the record's own data source id is what callers normally see.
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
        /// Returns the raw record, so edits made through the wrapper are not visible here until
        /// CommitData has run.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }

        /// <summary>
        /// Copies each edited property to the record in declaration order and leaves unedited ones
        /// untouched. The holders are not cleared afterwards, so reads keep coming from them and a
        /// second call writes the same values again.
        /// </summary>
        public void CommitData()
        {
			// For example, if only Title and Length were set, only those two assignments run and
			// FolderPath, FileName and the rest keep the record's values.
			if(_idNullable != null) {
                _wrappedData.Id = _idNullable.Value;
            }
			if(_folderpathNullable != null) {
                _wrappedData.FolderPath = _folderpathNullable.Value;
            }
			if(_filenameNullable != null) {
                _wrappedData.FileName = _filenameNullable.Value;
            }
			if(_titleNullable != null) {
                _wrappedData.Title = _titleNullable.Value;
            }
			if(_descriptionNullable != null) {
                _wrappedData.Description = _descriptionNullable.Value;
            }
			if(_cultureinfoNullable != null) {
                _wrappedData.CultureInfo = _cultureinfoNullable.Value;
            }
			if(_mimetypeNullable != null) {
                _wrappedData.MimeType = _mimetypeNullable.Value;
            }
			if(_lengthNullable != null) {
                _wrappedData.Length = _lengthNullable.Value;
            }
			if(_creationtimeNullable != null) {
                _wrappedData.CreationTime = _creationtimeNullable.Value;
            }
			if(_lastwritetimeNullable != null) {
                _wrappedData.LastWriteTime = _lastwritetimeNullable.Value;
            }
        }
    }
}
