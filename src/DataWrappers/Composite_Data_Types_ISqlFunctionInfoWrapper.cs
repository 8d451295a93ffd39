/*
 * Stages edits to an ISqlFunctionInfo record without touching it until asked. Each settable
 * property keeps its own override field. The setter creates that field on first write and stores
 * the value there. The getter returns the override when the field exists and otherwise reads the
 * wrapped object. CommitData copies every existing override onto the wrapped object, so callers
 * set properties first and call CommitData last. Until then the wrapped record keeps its old
 * values, and WrappedData exposes that record directly.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// The attribute only hides the class from IntelliSense listings; it changes nothing at run
	/// time.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ISqlFunctionInfoWrapper : Composite.Data.Types.ISqlFunctionInfo, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Every read of an unset property falls back to this record, and every commit writes into
		/// it. It is held by reference, so CommitData changes the same object that was passed to
		/// the constructor.
		/// </summary>
		Composite.Data.Types.ISqlFunctionInfo _wrappedData;
		/// <summary>
		/// Each ExtendedNullable field below doubles as a "changed" flag. Null means the property
		/// was never set through this wrapper. Any non-null instance counts as an override, even
		/// one whose Value is null.
		/// </summary>
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		Composite.Core.Types.ExtendedNullable<string> _nameNullable;
		Composite.Core.Types.ExtendedNullable<System.Guid> _connectionidNullable;
		Composite.Core.Types.ExtendedNullable<bool> _isstoredprocedureNullable;
		Composite.Core.Types.ExtendedNullable<bool> _returnsxmlNullable;
		Composite.Core.Types.ExtendedNullable<bool> _isqueryNullable;
		Composite.Core.Types.ExtendedNullable<string> _commandNullable;
		Composite.Core.Types.ExtendedNullable<string> _namespaceNullable;
		Composite.Core.Types.ExtendedNullable<string> _descriptionNullable;
		Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// There is no null check here. With a null data, reading a property that has no override,
		/// or committing one that has, throws NullReferenceException.
		/// </summary>
		public Composite_Data_Types_ISqlFunctionInfoWrapper(Composite.Data.Types.ISqlFunctionInfo data)
		{
			_wrappedData = data;
		}
		
		
		public System.Guid Id
		{
			get
			{
				// The presence of the field, not its value, decides the branch. After Id = g, Id
				// returns g even though _wrappedData.Id keeps its old value until CommitData runs.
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
		
		
		public string Name
		{
			get
			{
				if ((this._nameNullable != null))
				{
					return this._nameNullable.Value;
				}
				return _wrappedData.Name;
			}
			// Setting Name = null still creates the override. The getter then returns null instead
			// of the wrapped name, and CommitData writes null through.
			set
			{
				if ((this._nameNullable == null))
				{
					this._nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._nameNullable.Value = value;
			}
		}
		
		
		public System.Guid ConnectionId
		{
			get
			{
				if ((this._connectionidNullable != null))
				{
					return this._connectionidNullable.Value;
				}
				return _wrappedData.ConnectionId;
			}
			set
			{
				if ((this._connectionidNullable == null))
				{
					this._connectionidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._connectionidNullable.Value = value;
			}
		}
		
		
		public bool IsStoredProcedure
		{
			get
			{
				if ((this._isstoredprocedureNullable != null))
				{
					return this._isstoredprocedureNullable.Value;
				}
				return _wrappedData.IsStoredProcedure;
			}
			set
			{
				if ((this._isstoredprocedureNullable == null))
				{
					this._isstoredprocedureNullable = new Composite.Core.Types.ExtendedNullable<bool>();
				}
				this._isstoredprocedureNullable.Value = value;
			}
		}
		
		
		public bool ReturnsXml
		{
			get
			{
				if ((this._returnsxmlNullable != null))
				{
					return this._returnsxmlNullable.Value;
				}
				return _wrappedData.ReturnsXml;
			}
			set
			{
				if ((this._returnsxmlNullable == null))
				{
					this._returnsxmlNullable = new Composite.Core.Types.ExtendedNullable<bool>();
				}
				this._returnsxmlNullable.Value = value;
			}
		}
		
		
		public bool IsQuery
		{
			get
			{
				if ((this._isqueryNullable != null))
				{
					return this._isqueryNullable.Value;
				}
				return _wrappedData.IsQuery;
			}
			set
			{
				if ((this._isqueryNullable == null))
				{
					this._isqueryNullable = new Composite.Core.Types.ExtendedNullable<bool>();
				}
				this._isqueryNullable.Value = value;
			}
		}
		
		
		public string Command
		{
			get
			{
				if ((this._commandNullable != null))
				{
					return this._commandNullable.Value;
				}
				return _wrappedData.Command;
			}
			set
			{
				if ((this._commandNullable == null))
				{
					this._commandNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._commandNullable.Value = value;
			}
		}
		
		
		public string Namespace
		{
			get
			{
				if ((this._namespaceNullable != null))
				{
					return this._namespaceNullable.Value;
				}
				return _wrappedData.Namespace;
			}
			set
			{
				if ((this._namespaceNullable == null))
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
				if ((this._descriptionNullable != null))
				{
					return this._descriptionNullable.Value;
				}
				return _wrappedData.Description;
			}
			set
			{
				if ((this._descriptionNullable == null))
				{
					this._descriptionNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._descriptionNullable.Value = value;
			}
		}
		
		
		/// <summary>
		/// There is no setter, and CommitData does not copy this field. The value comes from the
		/// override field if present, otherwise from the wrapped record.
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
		
		
		/// <summary>
		/// Returns the underlying record itself, so reads through it see only committed values, not
		/// pending overrides.
		/// </summary>
		public Composite.Data.IData WrappedData
		{
			get
			{
				return _wrappedData;
			}
		}
		
		
		/// <summary>
		/// Copies each property that has an override onto the wrapped record, in declaration order,
		/// and leaves the others untouched. Overrides are not cleared afterwards, so the getters
		/// keep returning them and a second call writes the same values again.
		/// </summary>
		public void CommitData()
		{
			if ((this._idNullable != null))
			{
				_wrappedData.Id = this._idNullable.Value;
			}
			if ((this._nameNullable != null))
			{
				_wrappedData.Name = this._nameNullable.Value;
			}
			if ((this._connectionidNullable != null))
			{
				_wrappedData.ConnectionId = this._connectionidNullable.Value;
			}
			if ((this._isstoredprocedureNullable != null))
			{
				_wrappedData.IsStoredProcedure = this._isstoredprocedureNullable.Value;
			}
			if ((this._returnsxmlNullable != null))
			{
				_wrappedData.ReturnsXml = this._returnsxmlNullable.Value;
			}
			if ((this._isqueryNullable != null))
			{
				_wrappedData.IsQuery = this._isqueryNullable.Value;
			}
			if ((this._commandNullable != null))
			{
				_wrappedData.Command = this._commandNullable.Value;
			}
			if ((this._namespaceNullable != null))
			{
				_wrappedData.Namespace = this._namespaceNullable.Value;
			}
			if ((this._descriptionNullable != null))
			{
				_wrappedData.Description = this._descriptionNullable.Value;
			}
		}
	}
}
