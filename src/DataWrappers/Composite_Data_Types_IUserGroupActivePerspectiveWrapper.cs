/*
 * Wraps an IUserGroupActivePerspective so that Id, UserGroupId and SerializedEntityToken can be
 * changed in memory first. A getter serves the wrapper's own value once its setter has run, and
 * otherwise serves the wrapped item's value. Each property's pending value lives in a private
 * ExtendedNullable that the setter creates on demand. CommitData applies the pending values to the
 * wrapped item, which WrappedData exposes unchanged.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserGroupActivePerspectiveWrapper : Composite.Data.Types.IUserGroupActivePerspective, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserGroupActivePerspective _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// Guid is a value type, so Guid.Empty assigned through the setter counts as a real change,
		/// because the holder, not the value, records it.
		/// </summary>
		private ExtendedNullable<System.Guid> _usergroupidNullable;
		private ExtendedNullable<string> _serializedentitytokenNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserGroupActivePerspectiveWrapper(Composite.Data.Types.IUserGroupActivePerspective data)
		{
			// The constructor does no copying of property values. Every property starts out
			// reading live from this item.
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
			// Example: the wrapped group id is A. After UserGroupId = B, this returns B, but
			// WrappedData.UserGroupId stays A until CommitData.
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
		/// <summary>
		/// Typed as IData, this yields the original object, with pending edits not applied.
		/// </summary>
		public Composite.Data.IData WrappedData
		{
			get { return this._wrappedData;}
		}
		/// <summary>
		/// Properties are written in the order Id, UserGroupId, SerializedEntityToken. Pending
		/// values remain stored afterwards, so later reads still come from the wrapper.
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
