/*
 * Keeps pending edits to an ISqlConnection record: its Id, the IsMsSql flag, the
 * EncryptedConnectionString text and a Name. Each setter fills a holder created on first use, and
 * each getter returns that holder's value or, if absent, the record's. The connection string is
 * stored and copied exactly as given, with no processing of its contents in this class. CommitData
 * writes the held values onto the record.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// EditorBrowsable(Never) keeps the class out of IntelliSense; it stays public.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ISqlConnectionWrapper : Composite.Data.Types.ISqlConnection, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Assigned by the constructor and never replaced; null is not rejected.
		/// </summary>
		private Composite.Data.Types.ISqlConnection _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// A bool cannot mark itself as unset, so this holder does it: setting false when the
		/// record has true makes IsMsSql read false and CommitData write false.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<bool> _ismssqlNullable;
		private Composite.Core.Types.ExtendedNullable<string> _encryptedconnectionstringNullable;
		private Composite.Core.Types.ExtendedNullable<string> _nameNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_ISqlConnectionWrapper(Composite.Data.Types.ISqlConnection data)
		{
			_wrappedData = data;
		}
		
		
		#region Properties
		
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
		
		public bool IsMsSql
		{
			get
			{
				if(_ismssqlNullable != null)
				{
					return _ismssqlNullable.Value;
				}
				else
				{
					return _wrappedData.IsMsSql;
				}
			}
			set 
			{
				if(_ismssqlNullable == null)
				{
					_ismssqlNullable = new Composite.Core.Types.ExtendedNullable<bool>();
				}
				_ismssqlNullable.Value = value;
			}
		}
		public string EncryptedConnectionString
		{
			get
			{
				// Returns the string held on the wrapper as given; nothing here encrypts or
				// decrypts it.
				if(_encryptedconnectionstringNullable != null)
				{
					return _encryptedconnectionstringNullable.Value;
				}
				else
				{
					return _wrappedData.EncryptedConnectionString;
				}
			}
			set 
			{
				if(_encryptedconnectionstringNullable == null)
				{
					_encryptedconnectionstringNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_encryptedconnectionstringNullable.Value = value;
			}
		}
		public string Name
		{
			get
			{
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
				// Only the first write creates the holder; a null or empty Name still counts as
				// set.
				if(_nameNullable == null)
				{
					_nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_nameNullable.Value = value;
			}
		}
		/// <summary>
		/// Getter only, so it is never changed through the wrapper or copied by CommitData.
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
		/// Writes Id, IsMsSql, EncryptedConnectionString and Name in that order, each only if it
		/// was set on the wrapper. Unset properties keep the record's values, and holders persist
		/// after the call.
		/// </summary>
		public void CommitData()
		{
			if(_idNullable != null)
			{
				_wrappedData.Id = _idNullable.Value;
			}
			if(_ismssqlNullable != null)
			{
				_wrappedData.IsMsSql = _ismssqlNullable.Value;
			}
			if(_encryptedconnectionstringNullable != null)
			{
				_wrappedData.EncryptedConnectionString = _encryptedconnectionstringNullable.Value;
			}
			if(_nameNullable != null)
			{
				_wrappedData.Name = _nameNullable.Value;
			}
		}
	}
}
