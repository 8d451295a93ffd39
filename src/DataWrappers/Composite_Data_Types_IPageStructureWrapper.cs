/*
 * Wraps one page structure record, which carries an Id, a ParentId and a LocalOrdering. Edits are
 * kept in per-property holders and read back from them before the record is consulted. CommitData
 * copies the edited fields onto the record, and until it runs the record keeps its old values.
 */
namespace CompositeGenerated.DataWrappers
{
    using System;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageStructureWrapper : Composite.Data.Types.IPageStructure, Composite.Data.IData, Composite.Data.IDataWrapper
    {
        /// <summary>
        /// The wrapped record is held by reference, so direct changes to it show through every
        /// unedited property.
        /// </summary>
        private readonly Composite.Data.Types.IPageStructure _wrappedData;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _parentidNullable;
        /// <summary>
        /// LocalOrdering takes any int. Duplicate or negative orderings among siblings are not
        /// prevented here.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<int> _localorderingNullable;
        private readonly Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
        
        
        /// <summary>
        /// The record is stored without copying or checking it. A null record makes any unedited
        /// read throw NullReferenceException.
        /// </summary>
        public Composite_Data_Types_IPageStructureWrapper(Composite.Data.Types.IPageStructure data)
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
        
        public System.Guid ParentId
        {
            get
            {
                // Example: the record has ParentId P and the wrapper sets Q. Reads return Q, but
                // WrappedData still holds P until CommitData.
                if ((_parentidNullable != null))
                {
                    return _parentidNullable.Value;
                }
                return _wrappedData.ParentId;
            }
            set
            {
                // ParentId is not compared with Id, so a page can be set as its own parent and the
                // wrapper keeps that value.
                if ((_parentidNullable == null))
                {
                    _parentidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                _parentidNullable.Value = value;
            }
        }
        
        public int LocalOrdering
        {
            get
            {
                if ((_localorderingNullable != null))
                {
                    return _localorderingNullable.Value;
                }
                return _wrappedData.LocalOrdering;
            }
            set
            {
                if ((_localorderingNullable == null))
                {
                    _localorderingNullable = new Composite.Core.Types.ExtendedNullable<int>();
                }
                _localorderingNullable.Value = value;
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
        /// Only fields with a holder are written, in the order Id, ParentId, LocalOrdering. The
        /// holders survive the call, so committing twice writes the same values again.
        /// </summary>
        public void CommitData()
        {
            if ((_idNullable != null))
            {
                _wrappedData.Id = _idNullable.Value;
            }
            if ((_parentidNullable != null))
            {
                _wrappedData.ParentId = _parentidNullable.Value;
            }
            if ((_localorderingNullable != null))
            {
                _wrappedData.LocalOrdering = _localorderingNullable.Value;
            }
        }
    }
}
