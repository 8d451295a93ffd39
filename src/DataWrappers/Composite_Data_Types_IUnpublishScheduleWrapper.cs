/*
 * Stages edits to an IUnpublishSchedule record that is also reachable as ISchedule. Setters store
 * values in override fields created on first write. Getters return an override when its field
 * exists and otherwise read the wrapped object, and CommitData copies the overrides back. Members
 * other than UnpublishDate and DataSourceId are read and written through an ISchedule cast of the
 * wrapped object, so they bind to ISchedule's members.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUnpublishScheduleWrapper : Composite.Data.Types.IUnpublishSchedule, Composite.Data.Types.ISchedule, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// The wrapped object is typed as IUnpublishSchedule and cast to ISchedule for the shared
		/// schedule members. The cast yields the same object, so writes through it land on the
		/// wrapped record.
		/// </summary>
		Composite.Data.Types.IUnpublishSchedule _wrappedData;
		/// <summary>
		/// As with every override field here, null means unchanged, and the setter creates the
		/// instance on first assignment.
		/// </summary>
		Composite.Core.Types.ExtendedNullable<System.DateTime> _unpublishdateNullable;
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		Composite.Core.Types.ExtendedNullable<System.Guid> _datatypeidNullable;
		Composite.Core.Types.ExtendedNullable<string> _dataidNullable;
		Composite.Core.Types.ExtendedNullable<System.Guid> _workflowinstanceidNullable;
		Composite.Core.Types.ExtendedNullable<string> _localeculturenameNullable;
		Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		
		
		
		
		
		
		
		
		
		
		public Composite_Data_Types_IUnpublishScheduleWrapper(Composite.Data.Types.IUnpublishSchedule data)
		{
			_wrappedData = data;
		}
		
		
		public System.DateTime UnpublishDate
		{
			get
			{
				if ((this._unpublishdateNullable != null))
				{
					return this._unpublishdateNullable.Value;
				}
				return _wrappedData.UnpublishDate;
			}
			set
			{
				if ((this._unpublishdateNullable == null))
				{
					this._unpublishdateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
				}
				this._unpublishdateNullable.Value = value;
			}
		}
		
		
		public System.Guid Id
		{
			get
			{
				if ((this._idNullable != null))
				{
					return this._idNullable.Value;
				}
				// Without an override, this reads the value through the ISchedule cast. An Id set
				// on this wrapper wins both before and after CommitData.
				return ((Composite.Data.Types.ISchedule)(_wrappedData)).Id;
			}
			set
			{
				if ((this._idNullable == null))
				{
					this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value = value;
			}
		}
		
		
		public System.Guid DataTypeId
		{
			get
			{
				if ((this._datatypeidNullable != null))
				{
					return this._datatypeidNullable.Value;
				}
				return ((Composite.Data.Types.ISchedule)(_wrappedData)).DataTypeId;
			}
			set
			{
				if ((this._datatypeidNullable == null))
				{
					this._datatypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._datatypeidNullable.Value = value;
			}
		}
		
		
		public string DataId
		{
			get
			{
				// Example: the wrapped DataId is "x". After DataId = null the field exists, so the
				// getter returns null and CommitData writes null onto the wrapped schedule.
				if ((this._dataidNullable != null))
				{
					return this._dataidNullable.Value;
				}
				return ((Composite.Data.Types.ISchedule)(_wrappedData)).DataId;
			}
			set
			{
				if ((this._dataidNullable == null))
				{
					this._dataidNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._dataidNullable.Value = value;
			}
		}
		
		
		public System.Guid WorkflowInstanceId
		{
			get
			{
				if ((this._workflowinstanceidNullable != null))
				{
					return this._workflowinstanceidNullable.Value;
				}
				return ((Composite.Data.Types.ISchedule)(_wrappedData)).WorkflowInstanceId;
			}
			set
			{
				if ((this._workflowinstanceidNullable == null))
				{
					this._workflowinstanceidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._workflowinstanceidNullable.Value = value;
			}
		}
		
		
		public string LocaleCultureName
		{
			get
			{
				if ((this._localeculturenameNullable != null))
				{
					return this._localeculturenameNullable.Value;
				}
				return ((Composite.Data.Types.ISchedule)(_wrappedData)).LocaleCultureName;
			}
			set
			{
				if ((this._localeculturenameNullable == null))
				{
					this._localeculturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._localeculturenameNullable.Value = value;
			}
		}
		
		
		/// <summary>
		/// Not settable through the wrapper and absent from CommitData. It reads the override field
		/// if present, or else the wrapped record, without a cast.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if ((this._datasourceidNullable != null))
				{
					return this._datasourceidNullable.Value;
				}
				return _wrappedData.DataSourceId;
			}
		}
		
		
		public Composite.Data.IData WrappedData
		{
			get
			{
				return _wrappedData;
			}
		}
		
		
		/// <summary>
		/// UnpublishDate is written first, then the overridden ISchedule members through the cast,
		/// each only when its override field exists. The overrides are not reset afterwards.
		/// </summary>
		public void CommitData()
		{
			if ((this._unpublishdateNullable != null))
			{
				_wrappedData.UnpublishDate = this._unpublishdateNullable.Value;
			}
			if ((this._idNullable != null))
			{
				((Composite.Data.Types.ISchedule)(_wrappedData)).Id = this._idNullable.Value;
			}
			if ((this._datatypeidNullable != null))
			{
				((Composite.Data.Types.ISchedule)(_wrappedData)).DataTypeId = this._datatypeidNullable.Value;
			}
			if ((this._dataidNullable != null))
			{
				((Composite.Data.Types.ISchedule)(_wrappedData)).DataId = this._dataidNullable.Value;
			}
			if ((this._workflowinstanceidNullable != null))
			{
				((Composite.Data.Types.ISchedule)(_wrappedData)).WorkflowInstanceId = this._workflowinstanceidNullable.Value;
			}
			if ((this._localeculturenameNullable != null))
			{
				((Composite.Data.Types.ISchedule)(_wrappedData)).LocaleCultureName = this._localeculturenameNullable.Value;
			}
		}
	}
}
