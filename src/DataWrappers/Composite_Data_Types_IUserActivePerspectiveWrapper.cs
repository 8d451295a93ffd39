/*
 * Buffers edits to an IUserActivePerspective item instead of writing them into it at once. Each
 * settable property reads through to the wrapped item until it is first assigned. From then on the
 * value sits in a private ExtendedNullable holder created on that first set, and reads come from
 * the holder. CommitData later copies only the assigned values onto the wrapped item, so the
 * caller decides when the underlying item changes.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserActivePerspectiveWrapper : Composite.Data.Types.IUserActivePerspective, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserActivePerspective _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		private ExtendedNullable<string> _usernameNullable;
		private ExtendedNullable<string> _serializedentitytokenNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserActivePerspectiveWrapper(Composite.Data.Types.IUserActivePerspective data)
		{
			// The item is stored without a null check. Reads of unassigned properties go to this
			// object at call time, so changes made to it elsewhere show through the wrapper.
			this._wrappedData = data;
		}
		public System.Guid Id
		{
			// Example: before any set, Id returns _wrappedData.Id. After Id = g, it returns g,
			// while the wrapped item keeps its old Id until CommitData.
			get { return this._idNullable != null ? this._idNullable.Value : this._wrappedData.Id; }
			set { 
				if(this._idNullable == null)
				{
					this._idNullable = new ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value = value; 
			}
		}
		public string Username
		{
			// Whether the holder exists, not what it contains, marks a change. After Username =
			// null, this getter returns null rather than the wrapped name.
			get { return this._usernameNullable != null ? this._usernameNullable.Value : this._wrappedData.Username; }
			set { 
				if(this._usernameNullable == null)
				{
					this._usernameNullable = new ExtendedNullable<string>();
				}
				this._usernameNullable.Value = value; 
			}
		}
		public string SerializedEntityToken
		{
			get { return this._serializedentitytokenNullable != null ? this._serializedentitytokenNullable.Value : this._wrappedData.SerializedEntityToken; }
			set { 
				if(this._serializedentitytokenNullable == null)
				{
					this._serializedentitytokenNullable = new ExtendedNullable<string>();
				}
				this._serializedentitytokenNullable.Value = value; 
			}
		}
		public Composite.Data.DataSourceId DataSourceId
		{
			get { return this._datasourceidNullable != null ? this._datasourceidNullable.Value : this._wrappedData.DataSourceId; }
		}
		public Composite.Data.IData WrappedData
		{
			get { return this._wrappedData;}
		}
		/// <summary>
		/// Writes back each assigned property in declaration order and skips untouched ones. The
		/// holders are not cleared, so a second call writes the same values again and the getters
		/// keep returning them.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._usernameNullable != null)
			{
				this._wrappedData.Username = this._usernameNullable.Value;
			}
			if(this._serializedentitytokenNullable != null)
			{
				this._wrappedData.SerializedEntityToken = this._serializedentitytokenNullable.Value;
			}
		}
	}
}
#pragma warning restore 1591
