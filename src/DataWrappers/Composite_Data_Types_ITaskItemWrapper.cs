/*
 * Buffers changes to an ITaskItem record. Writes go into per-property ExtendedNullable override
 * fields that are created on first assignment. Reads return the override when one exists and
 * otherwise the wrapped record's value, and CommitData copies the overrides back. The wrapped
 * record is not altered before CommitData, so code that holds it directly, or reads it through
 * WrappedData, sees the old values meanwhile.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ITaskItemWrapper : Composite.Data.Types.ITaskItem, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Stored as the reference passed in, so CommitData mutates the caller's object.
		/// </summary>
		Composite.Data.Types.ITaskItem _wrappedData;
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// String overrides can hold null. A field that exists with a null Value still hides the
		/// wrapped string.
		/// </summary>
		Composite.Core.Types.ExtendedNullable<string> _taskidNullable;
		Composite.Core.Types.ExtendedNullable<string> _taskmanagertypeNullable;
		Composite.Core.Types.ExtendedNullable<string> _serializedflowtokenNullable;
		Composite.Core.Types.ExtendedNullable<System.DateTime> _starttimeNullable;
		Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		
		
		
		
		
		
		
		
		public Composite_Data_Types_ITaskItemWrapper(Composite.Data.Types.ITaskItem data)
		{
			_wrappedData = data;
		}
		
		
		public System.Guid Id
		{
			get
			{
				if ((this._idNullable != null))
				{
					return this._idNullable.Value;
				}
				return _wrappedData.Id;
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
		
		
		public string TaskId
		{
			get
			{
				if ((this._taskidNullable != null))
				{
					return this._taskidNullable.Value;
				}
				return _wrappedData.TaskId;
			}
			set
			{
				if ((this._taskidNullable == null))
				{
					this._taskidNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._taskidNullable.Value = value;
			}
		}
		
		
		public string TaskManagerType
		{
			get
			{
				if ((this._taskmanagertypeNullable != null))
				{
					return this._taskmanagertypeNullable.Value;
				}
				return _wrappedData.TaskManagerType;
			}
			set
			{
				if ((this._taskmanagertypeNullable == null))
				{
					this._taskmanagertypeNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._taskmanagertypeNullable.Value = value;
			}
		}
		
		
		public string SerializedFlowToken
		{
			get
			{
				if ((this._serializedflowtokenNullable != null))
				{
					return this._serializedflowtokenNullable.Value;
				}
				return _wrappedData.SerializedFlowToken;
			}
			set
			{
				if ((this._serializedflowtokenNullable == null))
				{
					this._serializedflowtokenNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._serializedflowtokenNullable.Value = value;
			}
		}
		
		
		public System.DateTime StartTime
		{
			get
			{
				// The override is returned as stored. The wrapper does no conversion of kind or
				// time zone, so the DateTime committed is exactly the one assigned.
				if ((this._starttimeNullable != null))
				{
					return this._starttimeNullable.Value;
				}
				return _wrappedData.StartTime;
			}
			set
			{
				if ((this._starttimeNullable == null))
				{
					this._starttimeNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
				}
				this._starttimeNullable.Value = value;
			}
		}
		
		
		/// <summary>
		/// Read-only and skipped by CommitData. The value comes from the override field when
		/// present, otherwise from the wrapped item.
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
		/// Each set override is assigned onto the wrapped item in the order the properties are
		/// declared, and unset ones keep whatever the wrapped item holds. Calling it twice repeats
		/// the same writes, because the overrides are kept.
		/// </summary>
		public void CommitData()
		{
			if ((this._idNullable != null))
			{
				_wrappedData.Id = this._idNullable.Value;
			}
			if ((this._taskidNullable != null))
			{
				_wrappedData.TaskId = this._taskidNullable.Value;
			}
			if ((this._taskmanagertypeNullable != null))
			{
				_wrappedData.TaskManagerType = this._taskmanagertypeNullable.Value;
			}
			if ((this._serializedflowtokenNullable != null))
			{
				_wrappedData.SerializedFlowToken = this._serializedflowtokenNullable.Value;
			}
			if ((this._starttimeNullable != null))
			{
				_wrappedData.StartTime = this._starttimeNullable.Value;
			}
		}
	}
}
