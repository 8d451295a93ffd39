/*
 * Wraps one page type record and keeps edits to its name, description, availability flags, default
 * template, homepage relation and default child type apart from the record. Each property has its
 * own holder, which is created by the first set. A getter returns the held value when there is one
 * and otherwise the record's value. CommitData pushes the held values onto the record in
 * declaration order, and until then the record is unchanged.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeWrapper : Composite.Data.Types.IPageType, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// The wrapped record is held by reference, and unedited properties always read its current
        /// state.
        /// </summary>
        private readonly Composite.Data.Types.IPageType _wrappedData;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<string> _nameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _descriptionNullable;
        /// <summary>
        /// For the bool properties, the holder is what separates "set to false" from "never set".
        /// Setting Available to false on a record that reads true makes the getter return false,
        /// and CommitData writes false.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<bool> _availableNullable;
        private Composite.Core.Types.ExtendedNullable<bool> _presetmenutitleNullable;
        /// <summary>
        /// DefaultTemplateId and DefaultChildPageType are held as any Guid, including Guid.Empty.
        /// Nothing here checks them against existing templates or types.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _defaulttemplateidNullable;
        /// <summary>
        /// HomepageRelation is an unchecked string, so whatever text is set is held and committed
        /// as it is.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<string> _homepagerelationNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _defaultchildpagetypeNullable;
        private readonly Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;

        /// <summary>
        /// The record is stored without a null check. With a null record, unedited reads throw
        /// NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IPageTypeWrapper(Composite.Data.Types.IPageType data)
        {
            _wrappedData = data;
        }
        
        public System.Guid Id
        {
            get
            {
                // The holder decides, not its value. After Name is set to null, this returns null
                // rather than falling back to the record's name.
                if ((_idNullable != null))
                {
                    return _idNullable.Value;
                }
                return _wrappedData.Id;
            }
            set
            {
                // The first set creates the holder and later sets overwrite it. Only the last
                // value reaches the record on commit.
                if ((_idNullable == null))
                {
                    _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _idNullable.Value = value;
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
        
        public string Description
        {
            get
            {
                if ((_descriptionNullable != null))
                {
                    return _descriptionNullable.Value;
                }
                return _wrappedData.Description;
            }
            set
            {
                if ((_descriptionNullable == null))
                {
                    _descriptionNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _descriptionNullable.Value = value;
            }
        }
        
        public bool Available
        {
            get
            {
                if ((_availableNullable != null))
                {
                    return _availableNullable.Value;
                }
                return _wrappedData.Available;
            }
            set
            {
                if ((_availableNullable == null))
                {
                    _availableNullable = new Composite.Core.Types.ExtendedNullable<bool>();
                }
                _availableNullable.Value = value;
            }
        }
        
        public bool PresetMenuTitle
        {
            get
            {
                if ((_presetmenutitleNullable != null))
                {
                    return _presetmenutitleNullable.Value;
                }
                return _wrappedData.PresetMenuTitle;
            }
            set
            {
                if ((_presetmenutitleNullable == null))
                {
                    _presetmenutitleNullable = new Composite.Core.Types.ExtendedNullable<bool>();
                }
                _presetmenutitleNullable.Value = value;
            }
        }
        
        public System.Guid DefaultTemplateId
        {
            get
            {
                if ((_defaulttemplateidNullable != null))
                {
                    return _defaulttemplateidNullable.Value;
                }
                return _wrappedData.DefaultTemplateId;
            }
            set
            {
                if ((_defaulttemplateidNullable == null))
                {
                    _defaulttemplateidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _defaulttemplateidNullable.Value = value;
            }
        }
        
        public string HomepageRelation
        {
            get
            {
                if ((_homepagerelationNullable != null))
                {
                    return _homepagerelationNullable.Value;
                }
                return _wrappedData.HomepageRelation;
            }
            set
            {
                if ((_homepagerelationNullable == null))
                {
                    _homepagerelationNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                _homepagerelationNullable.Value = value;
            }
        }
        
        public System.Guid DefaultChildPageType
        {
            get
            {
                if ((_defaultchildpagetypeNullable != null))
                {
                    return _defaultchildpagetypeNullable.Value;
                }
                return _wrappedData.DefaultChildPageType;
            }
            set
            {
                if ((_defaultchildpagetypeNullable == null))
                {
                    _defaultchildpagetypeNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _defaultchildpagetypeNullable.Value = value;
            }
        }
        
        /// <summary>
        /// DataSourceId is read-only and CommitData never writes it, so the record's data source
        /// cannot change through this wrapper.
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
        /// This returns the record itself, which shows none of the pending edits until CommitData.
        /// </summary>
        public Composite.Data.IData WrappedData
        {
            get
            {
                return _wrappedData;
            }
        }
        
        /// <summary>
        /// Only properties with a holder are written, from Id through DefaultChildPageType.
        /// Unedited properties keep whatever the record holds. Holders remain afterwards, so a
        /// second commit writes the same values again.
        /// </summary>
        public void CommitData()
        {
            if ((_idNullable != null))
            {
                _wrappedData.Id = _idNullable.Value;
            }
            if ((_nameNullable != null))
            {
                _wrappedData.Name = _nameNullable.Value;
            }
            if ((_descriptionNullable != null))
            {
                _wrappedData.Description = _descriptionNullable.Value;
            }
            if ((_availableNullable != null))
            {
                _wrappedData.Available = _availableNullable.Value;
            }
            if ((_presetmenutitleNullable != null))
            {
                _wrappedData.PresetMenuTitle = _presetmenutitleNullable.Value;
            }
            if ((_defaulttemplateidNullable != null))
            {
                _wrappedData.DefaultTemplateId = _defaulttemplateidNullable.Value;
            }
            if ((_homepagerelationNullable != null))
            {
                _wrappedData.HomepageRelation = _homepagerelationNullable.Value;
            }
            if ((_defaultchildpagetypeNullable != null))
            {
                _wrappedData.DefaultChildPageType = _defaultchildpagetypeNullable.Value;
            }
        }
    }
}
