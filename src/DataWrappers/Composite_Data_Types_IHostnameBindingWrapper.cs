/*
 * Holds edits to a stored host name binding record, covering its id, host name, culture, home page
 * id, not-found URL, aliases and two URL flags. Each settable property lazily creates a holder on
 * its first write. From then on its getter returns the held value instead of the record's.
 * CommitData then copies each held value onto the record in declaration order. The record and the
 * wrapper share no state beyond the record reference, so reading the record directly before
 * committing shows the old values.
 */
namespace CompositeGenerated.DataWrappers
{
    /// <summary>
    /// Hides the class from editor IntelliSense listings only; it stays usable at runtime.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IHostnameBindingWrapper : Composite.Data.Types.IHostnameBinding, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IHostnameBinding _wrappedData;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<string> _hostnameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _cultureNullable;
        /// <summary>
        /// Guid holders treat Guid.Empty like any other value: assigning it marks HomePageId as
        /// edited.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _homepageidNullable;
        private Composite.Core.Types.ExtendedNullable<string> _pagenotfoundurlNullable;
        private Composite.Core.Types.ExtendedNullable<string> _aliasesNullable;
        private Composite.Core.Types.ExtendedNullable<bool> _includehomepageinurlNullable;
        private Composite.Core.Types.ExtendedNullable<bool> _includecultureinurlNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        /// <summary>
        /// Stores data without a null check, so a null record fails only later, on the first
        /// fallback read or committed write.
        /// </summary>
        public Composite_Data_Types_IHostnameBindingWrapper(Composite.Data.Types.IHostnameBinding data)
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
        
        public string Hostname
        {
            get
            {
                if((this._hostnameNullable != null))
                {
                    return this._hostnameNullable.Value;
                }
                return this._wrappedData.Hostname;
            }
            set
            {
                if((this._hostnameNullable == null))
                {
                    this._hostnameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._hostnameNullable.Value = value;
            }
        }
        
        public string Culture
        {
            get
            {
                // Returns the culture string exactly as held or stored. It is not parsed into a
                // CultureInfo or checked here.
                if((this._cultureNullable != null))
                {
                    return this._cultureNullable.Value;
                }
                return this._wrappedData.Culture;
            }
            set
            {
                if((this._cultureNullable == null))
                {
                    this._cultureNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._cultureNullable.Value = value;
            }
        }
        
        public System.Guid HomePageId
        {
            get
            {
                // Setting HomePageId to Guid.Empty creates the holder, so this returns Guid.Empty
                // and CommitData writes it, even when the record has a real id.
                if((this._homepageidNullable != null))
                {
                    return this._homepageidNullable.Value;
                }
                return this._wrappedData.HomePageId;
            }
            set
            {
                if((this._homepageidNullable == null))
                {
                    this._homepageidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                this._homepageidNullable.Value = value;
            }
        }
        
        public string PageNotFoundUrl
        {
            get
            {
                if((this._pagenotfoundurlNullable != null))
                {
                    return this._pagenotfoundurlNullable.Value;
                }
                return this._wrappedData.PageNotFoundUrl;
            }
            set
            {
                if((this._pagenotfoundurlNullable == null))
                {
                    this._pagenotfoundurlNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._pagenotfoundurlNullable.Value = value;
            }
        }
        
        public string Aliases
        {
            get
            {
                // A null or empty Aliases held here still overrides the record's value, because
                // only the holder's existence is tested.
                if((this._aliasesNullable != null))
                {
                    return this._aliasesNullable.Value;
                }
                return this._wrappedData.Aliases;
            }
            set
            {
                if((this._aliasesNullable == null))
                {
                    this._aliasesNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._aliasesNullable.Value = value;
            }
        }
        
        public bool IncludeHomePageInUrl
        {
            get
            {
                // A held false is an edit like any other. If the record has true and the caller
                // sets false, this returns false and CommitData writes false.
                if((this._includehomepageinurlNullable != null))
                {
                    return this._includehomepageinurlNullable.Value;
                }
                return this._wrappedData.IncludeHomePageInUrl;
            }
            set
            {
                // The holder is created once. Toggling the flag from true to false and back to
                // true leaves true held and still counts as an edit.
                if((this._includehomepageinurlNullable == null))
                {
                    this._includehomepageinurlNullable = new Composite.Core.Types.ExtendedNullable<bool>();
                }
                this._includehomepageinurlNullable.Value = value;
            }
        }
        
        public bool IncludeCultureInUrl
        {
            get
            {
                if((this._includecultureinurlNullable != null))
                {
                    return this._includecultureinurlNullable.Value;
                }
                return this._wrappedData.IncludeCultureInUrl;
            }
            set
            {
                if((this._includecultureinurlNullable == null))
                {
                    this._includecultureinurlNullable = new Composite.Core.Types.ExtendedNullable<bool>();
                }
                this._includecultureinurlNullable.Value = value;
            }
        }
        
        /// <summary>
        /// The wrapper cannot change this value: there is no setter and CommitData has no step for
        /// it. It falls back to the record while the holder is null.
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
        /// Returns the original record without pending edits. Callers that persist it must run
        /// CommitData first.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return this._wrappedData;
            }
        }
        
        /// <summary>
        /// Each step runs only when its holder exists, so setting just Hostname and
        /// IncludeCultureInUrl writes those two fields and leaves the other six as the record has
        /// them.
        /// </summary>
        public void CommitData()
        {
            if((this._idNullable != null))
            {
                this._wrappedData.Id = this._idNullable.Value;
            }
            if((this._hostnameNullable != null))
            {
                this._wrappedData.Hostname = this._hostnameNullable.Value;
            }
            if((this._cultureNullable != null))
            {
                this._wrappedData.Culture = this._cultureNullable.Value;
            }
            if((this._homepageidNullable != null))
            {
                this._wrappedData.HomePageId = this._homepageidNullable.Value;
            }
            if((this._pagenotfoundurlNullable != null))
            {
                this._wrappedData.PageNotFoundUrl = this._pagenotfoundurlNullable.Value;
            }
            if((this._aliasesNullable != null))
            {
                this._wrappedData.Aliases = this._aliasesNullable.Value;
            }
            // The bool fields are committed last. A held false here overwrites a true on the
            // record.
            if((this._includehomepageinurlNullable != null))
            {
                this._wrappedData.IncludeHomePageInUrl = this._includehomepageinurlNullable.Value;
            }
            if((this._includecultureinurlNullable != null))
            {
                this._wrappedData.IncludeCultureInUrl = this._includecultureinurlNullable.Value;
            }
        }
    }
}
