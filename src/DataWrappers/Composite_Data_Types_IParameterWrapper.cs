/*
 * Buffers edits to an IParameter record, whose ten settable properties cover owner and parameter
 * ids, name, label, help text, position, a type manager name and three function-markup strings.
 * Each property has a lazily created holder. Writes go only into the holder, and reads return the
 * holder's value when present, otherwise the wrapped record's value. CommitData copies every held
 * value onto the record in declaration order, so the record and WrappedData show nothing of the
 * pending edits before that call. DataSourceId is read through and has no setter.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// EditorBrowsable(Never) keeps the class out of IntelliSense; it remains public.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IParameterWrapper : Composite.Data.Types.IParameter, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Assigned once by the constructor without a null check; unset reads and all commits go
		/// through it.
		/// </summary>
		private Composite.Data.Types.IParameter _wrappedData;
		/// <summary>
		/// One holder per settable property; a null holder means that property has not been written
		/// through the wrapper.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Guid> _owneridNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _parameteridNullable;
		private Composite.Core.Types.ExtendedNullable<string> _nameNullable;
		private Composite.Core.Types.ExtendedNullable<string> _labelNullable;
		private Composite.Core.Types.ExtendedNullable<string> _helptextNullable;
		private Composite.Core.Types.ExtendedNullable<int> _positionNullable;
		private Composite.Core.Types.ExtendedNullable<string> _typemanagernameNullable;
		private Composite.Core.Types.ExtendedNullable<string> _widgetfunctionmarkupNullable;
		private Composite.Core.Types.ExtendedNullable<string> _defaultvaluefunctionmarkupNullable;
		private Composite.Core.Types.ExtendedNullable<string> _testvaluefunctionmarkupNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IParameterWrapper(Composite.Data.Types.IParameter data)
		{
			_wrappedData = data;
		}
		
		
		#region Properties
		
		public System.Guid OwnerId
		{
			get
			{
				if(_owneridNullable != null)
				{
					return _owneridNullable.Value;
				}
				else
				{
					return _wrappedData.OwnerId;
				}
			}
			set 
			{
				if(_owneridNullable == null)
				{
					// Created on the first write only; later writes reuse the same holder and
					// overwrite its value.
					_owneridNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_owneridNullable.Value = value;
			}
		}
		
		public System.Guid ParameterId
		{
			get
			{
				if(_parameteridNullable != null)
				{
					return _parameteridNullable.Value;
				}
				else
				{
					return _wrappedData.ParameterId;
				}
			}
			set 
			{
				if(_parameteridNullable == null)
				{
					_parameteridNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_parameteridNullable.Value = value;
			}
		}
		public string Name
		{
			get
			{
				// A holder set to null or an empty string still counts as set, so Name returns
				// that value and does not read the wrapped record's Name.
				if(_nameNullable != null)
				{
					return _nameNullable.Value;
				}
				else
				{
					return _wrappedData.Name;
				}
			}
			set 
			{
				if(_nameNullable == null)
				{
					_nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_nameNullable.Value = value;
			}
		}
		public string Label
		{
			get
			{
				if(_labelNullable != null)
				{
					return _labelNullable.Value;
				}
				else
				{
					return _wrappedData.Label;
				}
			}
			set 
			{
				if(_labelNullable == null)
				{
					_labelNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_labelNullable.Value = value;
			}
		}
		public string HelpText
		{
			get
			{
				if(_helptextNullable != null)
				{
					return _helptextNullable.Value;
				}
				else
				{
					return _wrappedData.HelpText;
				}
			}
			set 
			{
				if(_helptextNullable == null)
				{
					_helptextNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_helptextNullable.Value = value;
			}
		}
		/// <summary>
		/// Position is an int, so no value means unset; only the holder does. Example: the record
		/// has 1 and the wrapper sets 0. Position reads 0, and CommitData writes 0 into the record.
		/// </summary>
		public int Position
		{
			get
			{
				if(_positionNullable != null)
				{
					return _positionNullable.Value;
				}
				else
				{
					return _wrappedData.Position;
				}
			}
			set 
			{
				if(_positionNullable == null)
				{
					_positionNullable = new Composite.Core.Types.ExtendedNullable<int>();
				}
				_positionNullable.Value = value;
			}
		}
		public string TypeManagerName
		{
			get
			{
				// Reads from the holder only after a write; a change made to the record directly
				// is not seen here once TypeManagerName has been set.
				if(_typemanagernameNullable != null)
				{
					return _typemanagernameNullable.Value;
				}
				else
				{
					return _wrappedData.TypeManagerName;
				}
			}
			set 
			{
				if(_typemanagernameNullable == null)
				{
					_typemanagernameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_typemanagernameNullable.Value = value;
			}
		}
		public string WidgetFunctionMarkup
		{
			get
			{
				if(_widgetfunctionmarkupNullable != null)
				{
					return _widgetfunctionmarkupNullable.Value;
				}
				else
				{
					return _wrappedData.WidgetFunctionMarkup;
				}
			}
			set 
			{
				if(_widgetfunctionmarkupNullable == null)
				{
					_widgetfunctionmarkupNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_widgetfunctionmarkupNullable.Value = value;
			}
		}
		/// <summary>
		/// Each of the three markup strings is held and committed separately. Setting one does not
		/// touch the other two, which keep reading through to the record.
		/// </summary>
		public string DefaultValueFunctionMarkup
		{
			get
			{
				if(_defaultvaluefunctionmarkupNullable != null)
				{
					return _defaultvaluefunctionmarkupNullable.Value;
				}
				else
				{
					return _wrappedData.DefaultValueFunctionMarkup;
				}
			}
			set 
			{
				if(_defaultvaluefunctionmarkupNullable == null)
				{
					_defaultvaluefunctionmarkupNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_defaultvaluefunctionmarkupNullable.Value = value;
			}
		}
		public string TestValueFunctionMarkup
		{
			get
			{
				if(_testvaluefunctionmarkupNullable != null)
				{
					return _testvaluefunctionmarkupNullable.Value;
				}
				else
				{
					return _wrappedData.TestValueFunctionMarkup;
				}
			}
			set 
			{
				if(_testvaluefunctionmarkupNullable == null)
				{
					_testvaluefunctionmarkupNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_testvaluefunctionmarkupNullable.Value = value;
			}
		}
		/// <summary>
		/// No setter exists, so this always follows what the getter reads here, and CommitData has
		/// no line for it.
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
		/// Returns the record as it is now, which reflects only edits already copied in by
		/// CommitData.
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
		/// Runs ten independent checks in declaration order and writes only those properties that
		/// were set. Example: after Label and Position are set, exactly two writes reach the
		/// record. Holders are not reset afterwards, so calling this again repeats the same writes.
		/// </summary>
		public void CommitData()
		{
			if(_owneridNullable != null)
			{
				_wrappedData.OwnerId = _owneridNullable.Value;
			}
			if(_parameteridNullable != null)
			{
				_wrappedData.ParameterId = _parameteridNullable.Value;
			}
			if(_nameNullable != null)
			{
				_wrappedData.Name = _nameNullable.Value;
			}
			if(_labelNullable != null)
			{
				_wrappedData.Label = _labelNullable.Value;
			}
			if(_helptextNullable != null)
			{
				_wrappedData.HelpText = _helptextNullable.Value;
			}
			if(_positionNullable != null)
			{
				_wrappedData.Position = _positionNullable.Value;
			}
			if(_typemanagernameNullable != null)
			{
				_wrappedData.TypeManagerName = _typemanagernameNullable.Value;
			}
			if(_widgetfunctionmarkupNullable != null)
			{
				_wrappedData.WidgetFunctionMarkup = _widgetfunctionmarkupNullable.Value;
			}
			if(_defaultvaluefunctionmarkupNullable != null)
			{
				_wrappedData.DefaultValueFunctionMarkup = _defaultvaluefunctionmarkupNullable.Value;
			}
			if(_testvaluefunctionmarkupNullable != null)
			{
				_wrappedData.TestValueFunctionMarkup = _testvaluefunctionmarkupNullable.Value;
			}
		}
	}
}
