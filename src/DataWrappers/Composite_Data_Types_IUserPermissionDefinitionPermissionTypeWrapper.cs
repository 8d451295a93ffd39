/*
 * Stages changes to an IUserPermissionDefinitionPermissionType item. Until a property is assigned
 * on the wrapper, its getter forwards to the wrapped item. The first assignment creates that
 * property's ExtendedNullable holder, and later reads and writes use it. CommitData copies
 * whichever of Id, UserPermissionDefinitionId and PermissionTypeName have holders onto the wrapped
 * item, and WrappedData exposes that item as IData.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserPermissionDefinitionPermissionTypeWrapper : Composite.Data.Types.IUserPermissionDefinitionPermissionType, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserPermissionDefinitionPermissionType _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// Pending UserPermissionDefinitionId. Its presence, not its Guid value, decides whether
		/// the getter and CommitData use it.
		/// </summary>
		private ExtendedNullable<System.Guid> _userpermissiondefinitionidNullable;
		private ExtendedNullable<string> _permissiontypenameNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserPermissionDefinitionPermissionTypeWrapper(Composite.Data.Types.IUserPermissionDefinitionPermissionType data)
		{
			// Property values are not read here, so the first reads happen lazily in the getters
			// against the item's current state.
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
		public System.Guid UserPermissionDefinitionId
		{
			// Example: the wrapped id is P. After UserPermissionDefinitionId = Q, this returns Q,
			// and CommitData writes Q into the wrapped item.
			get { return this._userpermissiondefinitionidNullable != null ? this._userpermissiondefinitionidNullable.Value : this._wrappedData.UserPermissionDefinitionId; }
			set { 
				if(this._userpermissiondefinitionidNullable == null)
				{
					this._userpermissiondefinitionidNullable = new ExtendedNullable<System.Guid>();
				}
				this._userpermissiondefinitionidNullable.Value = value; 
			}
		}
		public string PermissionTypeName
		{
			get { return this._permissiontypenameNullable != null ? this._permissiontypenameNullable.Value : this._wrappedData.PermissionTypeName; }
			set { 
				if(this._permissiontypenameNullable == null)
				{
					this._permissiontypenameNullable = new ExtendedNullable<string>();
				}
				this._permissiontypenameNullable.Value = value; 
			}
		}
		public Composite.Data.DataSourceId DataSourceId
		{
			get { return this._datasourceidNullable != null ? this._datasourceidNullable.Value : this._wrappedData.DataSourceId; }
		}
		public Composite.Data.IData WrappedData
		{
			// Gives access to the underlying item. Its properties show committed values only,
			// never values still held in this wrapper.
			get { return this._wrappedData;}
		}
		/// <summary>
		/// Id, UserPermissionDefinitionId and PermissionTypeName are applied in that order when
		/// assigned. Holders are not reset, so repeated calls reapply them.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._userpermissiondefinitionidNullable != null)
			{
				this._wrappedData.UserPermissionDefinitionId = this._userpermissiondefinitionidNullable.Value;
			}
			if(this._permissiontypenameNullable != null)
			{
				this._wrappedData.PermissionTypeName = this._permissiontypenameNullable.Value;
			}
		}
	}
}
#pragma warning restore 1591
