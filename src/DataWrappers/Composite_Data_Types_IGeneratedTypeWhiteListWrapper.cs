/*
 * Wraps a generated-type allow-list record so its single editable field, TypeManagerTypeName, can
 * be changed in a held copy first. The record receives the change only when CommitData runs.
 */
namespace CompositeGenerated.DataWrappers
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IGeneratedTypeWhiteListWrapper : Composite.Data.Types.IGeneratedTypeWhiteList, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        private Composite.Data.Types.IGeneratedTypeWhiteList _wrappedData;
        private Composite.Core.Types.ExtendedNullable<string> _typemanagertypenameNullable;
        private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        /// <summary>
        /// No null check on data. Reading TypeManagerTypeName before any write, or reading
        /// DataSourceId, dereferences it.
        /// </summary>
        public Composite_Data_Types_IGeneratedTypeWhiteListWrapper(Composite.Data.Types.IGeneratedTypeWhiteList data)
        {
            this._wrappedData = data;
        }
        
        public string TypeManagerTypeName
        {
            get
            {
                // Once set, even to null or an empty string, the held value wins over the record's
                // value.
                if((this._typemanagertypenameNullable != null))
                {
                    return this._typemanagertypenameNullable.Value;
                }
                return this._wrappedData.TypeManagerTypeName;
            }
            set
            {
                if((this._typemanagertypenameNullable == null))
                {
                    this._typemanagertypenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._typemanagertypenameNullable.Value = value;
            }
        }
        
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
        /// The only field copied back. Without a prior set, this call leaves the record untouched.
        /// </summary>
        public void CommitData()
        {
            if((this._typemanagertypenameNullable != null))
            {
                this._wrappedData.TypeManagerTypeName = this._typemanagertypenameNullable.Value;
            }
        }
    }
}
