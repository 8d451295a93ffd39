/*
 * Carries one user-to-group link as two Guid fields with plain get/set properties. A fresh
 * instance holds Guid.Empty for both, and nothing here rejects empty ids or a pair that repeats
 * another.
 */
namespace Composite.Data.GeneratedTypes
{
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserUserGroupRelationEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IUserUserGroupRelation
	{
		public Composite_Data_Types_IUserUserGroupRelationEmptyClass() : 
				base()
		{
		}
		public System.Guid UserId
		{
			get
			{
				return this._userid;
			}
			set
			{
				this._userid = value;
			}
		}
		public System.Guid UserGroupId
		{
			get
			{
				return this._usergroupid;
			}
			set
			{
				this._usergroupid = value;
			}
		}
		/// <summary>
		/// Returns typeof(IUserUserGroupRelation) as the implemented interface.
		/// </summary>
		protected override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IUserUserGroupRelation);
			}
		}
		private System.Guid _userid;
		private System.Guid _usergroupid;
	}
}
