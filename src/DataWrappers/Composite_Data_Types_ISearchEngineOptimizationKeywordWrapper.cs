/*
 * Buffers edits to an ISearchEngineOptimizationKeyword record that is also ILocalizedControlled
 * and IProcessControlled. Keyword and SourceCultureName are held on first write and read back from
 * the holder, and otherwise from the wrapped record. CommitData copies whichever of the two was
 * set onto the record.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// EditorBrowsable(Never) only hides the type from editor completion.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ISearchEngineOptimizationKeywordWrapper : Composite.Data.Types.ISearchEngineOptimizationKeyword, Composite.Data.ProcessControlled.ILocalizedControlled, Composite.Data.ProcessControlled.IProcessControlled, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Given once by the constructor, with no null check.
		/// </summary>
		private Composite.Data.Types.ISearchEngineOptimizationKeyword _wrappedData;
		private Composite.Core.Types.ExtendedNullable<string> _keywordNullable;
		private Composite.Core.Types.ExtendedNullable<string> _sourceculturenameNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_ISearchEngineOptimizationKeywordWrapper(Composite.Data.Types.ISearchEngineOptimizationKeyword data)
		{
			_wrappedData = data;
		}
		
		
		#region Properties
		
		public string Keyword
		{
			get
			{
				// The holder's presence decides: a Keyword set to null or an empty string is
				// returned as is and not replaced by the wrapped value.
				if(_keywordNullable != null)
				{
					return _keywordNullable.Value;
				}
				else
				{
					return _wrappedData.Keyword;
				}
			}
			set 
			{
				if(_keywordNullable == null)
				{
					_keywordNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_keywordNullable.Value = value;
			}
		}
		public string SourceCultureName
		{
			get
			{
				if(_sourceculturenameNullable != null)
				{
					return _sourceculturenameNullable.Value;
				}
				else
				{
					return _wrappedData.SourceCultureName;
				}
			}
			set 
			{
				// Created on the first write and reused afterwards, so only the last value set
				// reaches CommitData.
				if(_sourceculturenameNullable == null)
				{
					_sourceculturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_sourceculturenameNullable.Value = value;
			}
		}
		/// <summary>
		/// No setter, and CommitData does not copy it.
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
		public Composite.Data.IData WrappedData
		{
			get
			{
				return _wrappedData;
			}
		}
		
		#endregion
		
		
		/// <summary>
		/// Example: if only SourceCultureName was set, the record's Keyword is left untouched and
		/// SourceCultureName is overwritten. Holders are not cleared after the copy.
		/// </summary>
		public void CommitData()
		{
			if(_keywordNullable != null)
			{
				_wrappedData.Keyword = _keywordNullable.Value;
			}
			if(_sourceculturenameNullable != null)
			{
				_wrappedData.SourceCultureName = _sourceculturenameNullable.Value;
			}
		}
	}
}
