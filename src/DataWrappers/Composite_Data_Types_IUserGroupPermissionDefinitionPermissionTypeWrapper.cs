/*
 * Holds uncommitted edits for an IUserGroupPermissionDefinitionPermissionType item. Reading a
 * property returns the wrapper's stored value if its setter has been called, and otherwise returns
 * the wrapped item's current value. Each setter creates its ExtendedNullable holder the first time
 * and overwrites its Value after that. CommitData is the single point where the stored values
 * reach the wrapped item. Unassigned properties are left alone there.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeWrapper : Composite.Data.Types.IUserGroupPermissionDefinitionPermissionType, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserGroupPermissionDefinitionPermissionType _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// Pending UserGroupPermissionDefinitionId. It is null only while that property has never
		/// been assigned on this wrapper.
		/// </summary>
		private ExtendedNullable<System.Guid> _usergrouppermissiondefinitionidNullable;
		private ExtendedNullable<string> _permissiontypenameNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeWrapper(Composite.Data.Types.IUserGroupPermissionDefinitionPermissionType data)
		{
			// No argument validation. A null item makes any read of an unassigned property throw,
			// and CommitData throws as soon as it reaches an assigned one.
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
		public System.Guid UserGroupPermissionDefinitionId
		{
			// Repeated sets reuse the same holder, so only the last value is kept. Example:
			// setting X and then Y returns Y here and commits Y.
			get { return this._usergrouppermissiondefinitionidNullable != null ? this._usergrouppermissiondefinitionidNullable.Value : this._wrappedData.UserGroupPermissionDefinitionId; }
			set { 
				if(this._usergrouppermissiondefinitionidNullable == null)
				{
					this._usergrouppermissiondefinitionidNullable = new ExtendedNullable<System.Guid>();
				}
				this._usergrouppermissiondefinitionidNullable.Value = value; 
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
			// DataSourceId has no setter and is absent from CommitData. Changing it cannot be
			// staged through this wrapper.
			get { return this._datasourceidNullable != null ? this._datasourceidNullable.Value : this._wrappedData.DataSourceId; }
		}
		public Composite.Data.IData WrappedData
		{
			get { return this._wrappedData;}
		}
		/// <summary>
		/// The wrapped item is updated field by field. An exception from one of its setters leaves
		/// the earlier fields updated and the later ones untouched.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._usergrouppermissiondefinitionidNullable != null)
			{
				this._wrappedData.UserGroupPermissionDefinitionId = this._usergrouppermissiondefinitionidNullable.Value;
			}
			if(this._permissiontypenameNullable != null)
			{
				this._wrappedData.PermissionTypeName = this._permissiontypenameNullable.Value;
			}
		}
	}
}
#pragma warning restore 1591
