/*
 * Presents an IUserGroupPermissionDefinition whose Id, UserGroupId and SerializedEntityToken can
 * be reassigned without modifying the wrapped item. Assigned values are held in ExtendedNullable
 * fields created lazily by the setters. Getters prefer those fields and otherwise delegate to the
 * wrapped item. A call to CommitData transfers the held values, and WrappedData hands back the
 * wrapped item for code that needs it directly.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserGroupPermissionDefinitionWrapper : Composite.Data.Types.IUserGroupPermissionDefinition, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserGroupPermissionDefinition _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		private ExtendedNullable<System.Guid> _usergroupidNullable;
		/// <summary>
		/// Pending SerializedEntityToken. An existing holder whose Value is null still overrides
		/// the wrapped token.
		/// </summary>
		private ExtendedNullable<string> _serializedentitytokenNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserGroupPermissionDefinitionWrapper(Composite.Data.Types.IUserGroupPermissionDefinition data)
		{
			// The wrapped item is referenced, not snapshotted. Unassigned properties reflect its
			// state at the time they are read.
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
		public System.Guid UserGroupId
		{
			get { return this._usergroupidNullable != null ? this._usergroupidNullable.Value : this._wrappedData.UserGroupId; }
			set { 
				if(this._usergroupidNullable == null)
				{
					this._usergroupidNullable = new ExtendedNullable<System.Guid>();
				}
				this._usergroupidNullable.Value = value; 
			}
		}
		public string SerializedEntityToken
		{
			// Example: the wrapped token is S. After SerializedEntityToken = null, this returns
			// null, and CommitData writes null into the wrapped item.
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
		/// Only properties assigned since construction are pushed, in the order Id, UserGroupId,
		/// SerializedEntityToken. Calling this again repeats the same writes.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._usergroupidNullable != null)
			{
				this._wrappedData.UserGroupId = this._usergroupidNullable.Value;
			}
			if(this._serializedentitytokenNullable != null)
			{
				this._wrappedData.SerializedEntityToken = this._serializedentitytokenNullable.Value;
			}
		}
	}
}
#pragma warning restore 1591
