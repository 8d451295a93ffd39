/*
 * Carries one permission type entry in three private fields, each behind a plain get/set property.
 * A new instance starts with Guid.Empty for both ids and a null PermissionTypeName, and setters
 * store whatever they are given.
 */
namespace Composite.Data.GeneratedTypes
{
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserPermissionDefinitionPermissionTypeEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IUserPermissionDefinitionPermissionType
	{
		public Composite_Data_Types_IUserPermissionDefinitionPermissionTypeEmptyClass() : 
				base()
		{
		}
		public System.Guid Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		/// <summary>
		/// Holds a plain Guid that is meant to match a definition's Id; nothing here checks that it
		/// does.
		/// </summary>
		public System.Guid UserPermissionDefinitionId
		{
			get
			{
				return this._userpermissiondefinitionid;
			}
			set
			{
				this._userpermissiondefinitionid = value;
			}
		}
		public string PermissionTypeName
		{
			get
			{
				return this._permissiontypename;
			}
			set
			{
				this._permissiontypename = value;
			}
		}
		/// <summary>
		/// Returns typeof(IUserPermissionDefinitionPermissionType) to the base class as the
		/// interface that is implemented.
		/// </summary>
		protected override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IUserPermissionDefinitionPermissionType);
			}
		}
		private System.Guid _id;
		private System.Guid _userpermissiondefinitionid;
		private string _permissiontypename;
	}
}
