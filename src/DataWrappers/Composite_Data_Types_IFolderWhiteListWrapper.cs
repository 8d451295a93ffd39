/*
 * Lets a folder allow-list record, with a key name and a tilde-based path, be edited through the
 * same interface without changing the record at once. Each setter fills a lazily created holder.
 * Getters prefer that holder over the record, and CommitData copies every held value back to the
 * record.
 */
namespace CompositeGenerated.DataWrappers
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IFolderWhiteListWrapper : Composite.Data.Types.IFolderWhiteList, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IFolderWhiteList _wrappedData;
        private Composite.Core.Types.ExtendedNullable<string> _keynameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _tildebasedpathNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        /// <summary>
        /// The reference is kept as given. If it is null, reading an unedited property or
        /// committing throws NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IFolderWhiteListWrapper(Composite.Data.Types.IFolderWhiteList data)
        {
            this._wrappedData = data;
        }
        
        public string KeyName
        {
            get
            {
                if((this._keynameNullable != null))
                {
                    return this._keynameNullable.Value;
                }
                return this._wrappedData.KeyName;
            }
            set
            {
                if((this._keynameNullable == null))
                {
                    this._keynameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._keynameNullable.Value = value;
            }
        }
        
        public string TildeBasedPath
        {
            get
            {
                // The path string is returned as held or as stored. The wrapper does not validate
                // or normalize it.
                if((this._tildebasedpathNullable != null))
                {
                    return this._tildebasedpathNullable.Value;
                }
                return this._wrappedData.TildeBasedPath;
            }
            set
            {
                if((this._tildebasedpathNullable == null))
                {
                    this._tildebasedpathNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._tildebasedpathNullable.Value = value;
            }
        }
        
        /// <summary>
        /// The getter reads the record unless its holder exists, and neither this property nor
        /// CommitData gives the wrapper a way to change it.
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

        public Composite.Data.IData WrappedData
        {
            get
            {
                return this._wrappedData;
            }
        }
        
        /// <summary>
        /// Only KeyName and TildeBasedPath can be written, and each only if it was set. Setting
        /// just TildeBasedPath leaves the record's KeyName as it is.
        /// </summary>
        public void CommitData()
        {
            if((this._keynameNullable != null))
            {
                this._wrappedData.KeyName = this._keynameNullable.Value;
            }
            if((this._tildebasedpathNullable != null))
            {
                this._wrappedData.TildeBasedPath = this._tildebasedpathNullable.Value;
            }
        }
    }
}
