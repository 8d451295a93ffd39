/*
 * Fronts a stored inline function record, with its id, name, namespace, description and code path,
 * and keeps edits off the record until they are committed. Setters create per-field holders on
 * their first write. Getters return a holder's value if it exists and otherwise read through to
 * the record. CommitData pushes the held values onto the record in declaration order. No changes
 * reach the record before that call.
 */
namespace CompositeGenerated.DataWrappers
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IInlineFunctionWrapper : Composite.Data.Types.IInlineFunction, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IInlineFunction _wrappedData;
        /// <summary>
        /// Stays null until Id is assigned through this wrapper. After that it stays set for the
        /// wrapper's lifetime, including after CommitData.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<string> _nameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _namespaceNullable;
        private Composite.Core.Types.ExtendedNullable<string> _descriptionNullable;
        private Composite.Core.Types.ExtendedNullable<string> _codepathNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        /// <summary>
        /// Keeps the reference as given. A null record makes any read-through getter or committed
        /// write throw NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IInlineFunctionWrapper(Composite.Data.Types.IInlineFunction data)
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
        
        public string Name
        {
            get
            {
                // Name and Namespace are held separately, so changing one and committing leaves
                // the other field on the record unchanged.
                if((this._nameNullable != null))
                {
                    return this._nameNullable.Value;
                }
                return this._wrappedData.Name;
            }
            set
            {
                if((this._nameNullable == null))
                {
                    this._nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._nameNullable.Value = value;
            }
        }
        
        public string Namespace
        {
            get
            {
                if((this._namespaceNullable != null))
                {
                    return this._namespaceNullable.Value;
                }
                return this._wrappedData.Namespace;
            }
            set
            {
                if((this._namespaceNullable == null))
                {
                    this._namespaceNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._namespaceNullable.Value = value;
            }
        }
        
        public string Description
        {
            get
            {
                if((this._descriptionNullable != null))
                {
                    return this._descriptionNullable.Value;
                }
                return this._wrappedData.Description;
            }
            set
            {
                if((this._descriptionNullable == null))
                {
                    this._descriptionNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._descriptionNullable.Value = value;
            }
        }
        
        public string CodePath
        {
            get
            {
                // The code path string is returned as held or stored. The wrapper does not resolve
                // or check it against any file.
                if((this._codepathNullable != null))
                {
                    return this._codepathNullable.Value;
                }
                return this._wrappedData.CodePath;
            }
            set
            {
                if((this._codepathNullable == null))
                {
                    this._codepathNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._codepathNullable.Value = value;
            }
        }
        
        /// <summary>
        /// This property is read-only and is skipped by CommitData, so the wrapper always reflects
        /// the record's data source while its holder is null.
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
        /// Exposes the record without pending edits. Changes show up on it only after CommitData.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return this._wrappedData;
            }
        }
        
        /// <summary>
        /// Writes each field whose holder exists and skips the others. Holders are kept afterwards,
        /// so a second call writes the same values again.
        /// </summary>
        public void CommitData()
        {
            if((this._idNullable != null))
            {
                this._wrappedData.Id = this._idNullable.Value;
            }
            if((this._nameNullable != null))
            {
                this._wrappedData.Name = this._nameNullable.Value;
            }
            if((this._namespaceNullable != null))
            {
                this._wrappedData.Namespace = this._namespaceNullable.Value;
            }
            if((this._descriptionNullable != null))
            {
                this._wrappedData.Description = this._descriptionNullable.Value;
            }
            if((this._codepathNullable != null))
            {
                this._wrappedData.CodePath = this._codepathNullable.Value;
            }
        }
    }
}
