/*
 * Carries one user permission definition record in three private fields, each behind a plain
 * get/set property. Setters store values as given, so a null or empty Username or
 * SerializedEntityToken passes through unchecked.
 */
namespace Composite.Data.GeneratedTypes
{
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserPermissionDefinitionEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IUserPermissionDefinition
	{
		public Composite_Data_Types_IUserPermissionDefinitionEmptyClass() : 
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
		public string Username
		{
			get
			{
				return this._username;
			}
			set
			{
				this._username = value;
			}
		}
		public string SerializedEntityToken
		{
			get
			{
				return this._serializedentitytoken;
			}
			set
			{
				this._serializedentitytoken = value;
			}
		}
		/// <summary>
		/// Returns typeof(IUserPermissionDefinition) as the data interface that this class
		/// implements.
		/// </summary>
		protected override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IUserPermissionDefinition);
			}
		}
		private System.Guid _id;
		private string _username;
		private string _serializedentitytoken;
	}
}
