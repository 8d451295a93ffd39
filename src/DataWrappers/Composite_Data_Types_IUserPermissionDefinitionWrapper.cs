/*
 * Wraps an IUserPermissionDefinition so that Id, Username and SerializedEntityToken can be edited
 * before the wrapped item sees the changes. Each setter lazily creates an ExtendedNullable holder,
 * and each getter reads that holder when it exists, otherwise the wrapped item. CommitData is what
 * moves held values into the wrapped item. Properties never assigned keep their wrapped values.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserPermissionDefinitionWrapper : Composite.Data.Types.IUserPermissionDefinition, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserPermissionDefinition _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// Pending Username. It is created on the first set, so null here means no assignment
		/// rather than a null name.
		/// </summary>
		private ExtendedNullable<string> _usernameNullable;
		private ExtendedNullable<string> _serializedentitytokenNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserPermissionDefinitionWrapper(Composite.Data.Types.IUserPermissionDefinition data)
		{
			// Stores the reference only. Until a property is set through the wrapper, reading it
			// reflects the wrapped item's live value.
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
		public string Username
		{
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
			// Once a holder exists it wins even when its Value is null. Example: after
			// SerializedEntityToken = null, this returns null rather than the wrapped token.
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
		/// Writes Id, then Username, then SerializedEntityToken, skipping any never assigned. A
		/// throwing wrapped setter stops the remaining writes but does not undo the earlier ones.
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
