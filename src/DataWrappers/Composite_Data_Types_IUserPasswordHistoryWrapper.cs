/*
 * Keeps pending edits to an IUserPasswordHistory item apart from the item itself. The Id, UserId,
 * PasswordHash, PasswordSalt and SetDate properties each read the wrapped item until their setter
 * runs. After that they read a private ExtendedNullable holder created on that first set.
 * CommitData copies every holder that exists onto the wrapped item in declaration order.
 * DataSourceId stays read-only.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserPasswordHistoryWrapper : Composite.Data.Types.IUserPasswordHistory, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserPasswordHistory _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		private ExtendedNullable<System.Guid> _useridNullable;
		private ExtendedNullable<string> _passwordhashNullable;
		private ExtendedNullable<string> _passwordsaltNullable;
		/// <summary>
		/// Pending SetDate. Like the Guid holders, it lets an assigned DateTime default be told
		/// apart from no assignment.
		/// </summary>
		private ExtendedNullable<System.DateTime> _setdateNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserPasswordHistoryWrapper(Composite.Data.Types.IUserPasswordHistory data)
		{
			// The item is not checked for null. Getters of unassigned properties and CommitData's
			// writes both dereference it.
			this._wrappedData = data;
		}
		public System.Guid Id
		{
			get { return this._idNullable != null ? this._idNullable.Value : this._wrappedData.Id; }
			set { 
				if(this._idNullable == null)
				{
					this._idNullable = new ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value = value; 
			}
		}
		public System.Guid UserId
		{
			get { return this._useridNullable != null ? this._useridNullable.Value : this._wrappedData.UserId; }
			set { 
				if(this._useridNullable == null)
				{
					this._useridNullable = new ExtendedNullable<System.Guid>();
				}
				this._useridNullable.Value = value; 
			}
		}
		public string PasswordHash
		{
			// PasswordHash and PasswordSalt are buffered independently. Setting only one means
			// CommitData writes only that one, and the wrapped item keeps its existing value for
			// the other.
			get { return this._passwordhashNullable != null ? this._passwordhashNullable.Value : this._wrappedData.PasswordHash; }
			set { 
				if(this._passwordhashNullable == null)
				{
					this._passwordhashNullable = new ExtendedNullable<string>();
				}
				this._passwordhashNullable.Value = value; 
			}
		}
		public string PasswordSalt
		{
			get { return this._passwordsaltNullable != null ? this._passwordsaltNullable.Value : this._wrappedData.PasswordSalt; }
			set { 
				if(this._passwordsaltNullable == null)
				{
					this._passwordsaltNullable = new ExtendedNullable<string>();
				}
				this._passwordsaltNullable.Value = value; 
			}
		}
		public System.DateTime SetDate
		{
			get { return this._setdateNullable != null ? this._setdateNullable.Value : this._wrappedData.SetDate; }
			set { 
				if(this._setdateNullable == null)
				{
					this._setdateNullable = new ExtendedNullable<System.DateTime>();
				}
				this._setdateNullable.Value = value; 
			}
		}
		public Composite.Data.DataSourceId DataSourceId
		{
			// There is no setter, and CommitData skips this property, so it cannot be changed
			// through the wrapper.
			get { return this._datasourceidNullable != null ? this._datasourceidNullable.Value : this._wrappedData.DataSourceId; }
		}
		public Composite.Data.IData WrappedData
		{
			get { return this._wrappedData;}
		}
		/// <summary>
		/// Five independent checks. Example: if only UserId and SetDate were assigned, exactly
		/// those two wrapped setters run, UserId first. If a wrapped setter throws, the writes
		/// before it remain applied.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._useridNullable != null)
			{
				this._wrappedData.UserId = this._useridNullable.Value;
			}
			if(this._passwordhashNullable != null)
			{
				this._wrappedData.PasswordHash = this._passwordhashNullable.Value;
			}
			if(this._passwordsaltNullable != null)
			{
				this._wrappedData.PasswordSalt = this._passwordsaltNullable.Value;
			}
			if(this._setdateNullable != null)
			{
				this._wrappedData.SetDate = this._setdateNullable.Value;
			}
		}
	}
}
#pragma warning restore 1591
