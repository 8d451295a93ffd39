/*
 * Wraps an IPublishSchedule record, which also satisfies ISchedule, and keeps edits on the wrapper
 * until they are committed. Every settable property, from PublishDate through LocaleCultureName,
 * has a holder created on first assignment. Getters prefer that holder and otherwise read the
 * wrapped record. CommitData then transfers only the held values to the record in declaration
 * order, leaving unset properties as the record has them.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// EditorBrowsable(Never) hides the class from IntelliSense listings without changing its
	/// accessibility.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPublishScheduleWrapper : Composite.Data.Types.IPublishSchedule, Composite.Data.Types.ISchedule, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Typed as IPublishSchedule, so the ISchedule members listed on the class are served
		/// through this one reference.
		/// </summary>
		private Composite.Data.Types.IPublishSchedule _wrappedData;
		/// <summary>
		/// PublishDate is a DateTime and cannot be null, so only this holder being non-null shows
		/// it was set.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.DateTime> _publishdateNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _datatypeidNullable;
		private Composite.Core.Types.ExtendedNullable<string> _dataidNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _workflowinstanceidNullable;
		private Composite.Core.Types.ExtendedNullable<string> _localeculturenameNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IPublishScheduleWrapper(Composite.Data.Types.IPublishSchedule data)
		{
			_wrappedData = data;
		}
		
		
		#region Properties
		
		public System.DateTime PublishDate
		{
			get
			{
				if(_publishdateNullable != null)
				{
					return _publishdateNullable.Value;
				}
				else
				{
					return _wrappedData.PublishDate;
				}
			}
			set 
			{
				// The first assignment creates the holder, and the value is stored in it, not in
				// the record. Example: the record says day 1 and the wrapper sets day 5.
				// PublishDate reads day 5 and the record keeps day 1 until CommitData.
				if(_publishdateNullable == null)
				{
					_publishdateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
				}
				_publishdateNullable.Value = value;
			}
		}
		public System.Guid Id
		{
			get
			{
				if(_idNullable != null)
				{
					return _idNullable.Value;
				}
				else
				{
					return _wrappedData.Id;
				}
			}
			set 
			{
				if(_idNullable == null)
				{
					_idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_idNullable.Value = value;
			}
		}
		public System.Guid DataTypeId
		{
			get
			{
				if(_datatypeidNullable != null)
				{
					return _datatypeidNullable.Value;
				}
				else
				{
					return _wrappedData.DataTypeId;
				}
			}
			set 
			{
				if(_datatypeidNullable == null)
				{
					_datatypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_datatypeidNullable.Value = value;
			}
		}
		public string DataId
		{
			get
			{
				// Setting DataId to null still creates the holder, so DataId then reads null and
				// does not fall back to the wrapped value.
				if(_dataidNullable != null)
				{
					return _dataidNullable.Value;
				}
				else
				{
					return _wrappedData.DataId;
				}
			}
			set 
			{
				if(_dataidNullable == null)
				{
					_dataidNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_dataidNullable.Value = value;
			}
		}
		public System.Guid WorkflowInstanceId
		{
			get
			{
				if(_workflowinstanceidNullable != null)
				{
					return _workflowinstanceidNullable.Value;
				}
				else
				{
					return _wrappedData.WorkflowInstanceId;
				}
			}
			set 
			{
				if(_workflowinstanceidNullable == null)
				{
					_workflowinstanceidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_workflowinstanceidNullable.Value = value;
			}
		}
		/// <summary>
		/// Like the other properties, this is kept only on the wrapper until CommitData.
		/// </summary>
		public string LocaleCultureName
		{
			get
			{
				if(_localeculturenameNullable != null)
				{
					return _localeculturenameNullable.Value;
				}
				else
				{
					return _wrappedData.LocaleCultureName;
				}
			}
			set 
			{
				if(_localeculturenameNullable == null)
				{
					_localeculturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_localeculturenameNullable.Value = value;
			}
		}
		/// <summary>
		/// Getter only: the wrapper never changes it, and CommitData does not copy it.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(_datasourceidNullable != null)
				{
					return _datasourceidNullable.Value;
				}
				else
				{
					return _wrappedData.DataSourceId;
				}
			}
		}
		/// <summary>
		/// Gives the record itself, which shows only values CommitData has already written.
		/// </summary>
		public Composite.Data.IData WrappedData
		{
			get
			{
				return _wrappedData;
			}
		}
		
		#endregion
		
		
		/// <summary>
		/// Copies PublishDate, Id, DataTypeId, DataId, WorkflowInstanceId and LocaleCultureName in
		/// that order, each only if its holder exists. Holders remain afterwards, so a repeat call
		/// writes them all again.
		/// </summary>
		public void CommitData()
		{
			if(_publishdateNullable != null)
			{
				_wrappedData.PublishDate = _publishdateNullable.Value;
			}
			if(_idNullable != null)
			{
				_wrappedData.Id = _idNullable.Value;
			}
			if(_datatypeidNullable != null)
			{
				_wrappedData.DataTypeId = _datatypeidNullable.Value;
			}
			if(_dataidNullable != null)
			{
				_wrappedData.DataId = _dataidNullable.Value;
			}
			if(_workflowinstanceidNullable != null)
			{
				_wrappedData.WorkflowInstanceId = _workflowinstanceidNullable.Value;
			}
			if(_localeculturenameNullable != null)
			{
				_wrappedData.LocaleCultureName = _localeculturenameNullable.Value;
			}
		}
	}
}
