/*
 * Wraps a stored session-state entry with an Id, an ExpirationDate and a SerializedValue string,
 * and holds edits until they are committed. Setters put values in per-property holders created on
 * demand, and getters read those holders first and the wrapped entry otherwise. CommitData copies
 * the held values onto the entry, so the entry and WrappedData stay unchanged before that call.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// EditorBrowsable(Never) hides the class from IntelliSense listings only.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Plugins_WebClient_SessionStateProviders_DefaultSessionStateProvider_ISessionStateEntryWrapper : Composite.Plugins.WebClient.SessionStateProviders.DefaultSessionStateProvider.ISessionStateEntry, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Set by the constructor without a null check; unset reads and commits all go through it.
		/// </summary>
		private Composite.Plugins.WebClient.SessionStateProviders.DefaultSessionStateProvider.ISessionStateEntry _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.DateTime> _expirationdateNullable;
		private Composite.Core.Types.ExtendedNullable<string> _serializedvalueNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Plugins_WebClient_SessionStateProviders_DefaultSessionStateProvider_ISessionStateEntryWrapper(Composite.Plugins.WebClient.SessionStateProviders.DefaultSessionStateProvider.ISessionStateEntry data)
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
		
		public System.DateTime ExpirationDate
		{
			get
			{
				// Once set, the expiry comes from the holder. Example: the entry expires at 10:00
				// and the wrapper sets 10:30. ExpirationDate reads 10:30 while the stored entry
				// still says 10:00 until CommitData.
				if(_expirationdateNullable != null)
				{
					return _expirationdateNullable.Value;
				}
				else
				{
					return _wrappedData.ExpirationDate;
				}
			}
			set 
			{
				if(_expirationdateNullable == null)
				{
					_expirationdateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
				}
				_expirationdateNullable.Value = value;
			}
		}
		public string SerializedValue
		{
			get
			{
				// The string is held as given; nothing here serializes or parses it, and a null
				// value still counts as set.
				if(_serializedvalueNullable != null)
				{
					return _serializedvalueNullable.Value;
				}
				else
				{
					return _wrappedData.SerializedValue;
				}
			}
			set 
			{
				if(_serializedvalueNullable == null)
				{
					_serializedvalueNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_serializedvalueNullable.Value = value;
			}
		}
		/// <summary>
		/// Getter only: no setter here, and CommitData does not write it.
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
		/// Returns the entry itself, which reflects only changes already committed.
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
		/// Writes Id, ExpirationDate and SerializedValue in that order, skipping any not set on the
		/// wrapper. Holders are not cleared, so later reads still come from them.
		/// </summary>
		public void CommitData()
		{
			if(_idNullable != null)
			{
				_wrappedData.Id = _idNullable.Value;
			}
			if(_expirationdateNullable != null)
			{
				_wrappedData.ExpirationDate = _expirationdateNullable.Value;
			}
			if(_serializedvalueNullable != null)
			{
				_wrappedData.SerializedValue = _serializedvalueNullable.Value;
			}
		}
	}
}
