/*
 * Stages changes to an IUserDeveloperSettings item. Username and LastSpecifiedNamespace each have
 * a holder that is absent until first assignment. While a holder is absent, the getter returns the
 * wrapped item's value. CommitData copies only the present holders back to the wrapped item.
 */
#pragma warning disable 1591
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserDeveloperSettingsWrapper : Composite.Data.Types.IUserDeveloperSettings, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserDeveloperSettings _wrappedData;
		/// <summary>
		/// A null reference here means Username has never been set through this wrapper. It does
		/// not mean the name itself is null.
		/// </summary>
		private ExtendedNullable<string> _usernameNullable;
		private ExtendedNullable<string> _lastspecifiednamespaceNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserDeveloperSettingsWrapper(Composite.Data.Types.IUserDeveloperSettings data)
		{
			// Only the reference is kept. Until a property is assigned, its value tracks whatever
			// the wrapped item currently reports.
			this._wrappedData = data;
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
		public string LastSpecifiedNamespace
		{
			// Assigning the same string the wrapped item already has still creates a holder.
			// CommitData then rewrites that value.
			get { return this._lastspecifiednamespaceNullable != null ? this._lastspecifiednamespaceNullable.Value : this._wrappedData.LastSpecifiedNamespace; }
			set { 
				if(this._lastspecifiednamespaceNullable == null)
				{
					this._lastspecifiednamespaceNullable = new ExtendedNullable<string>();
				}
				this._lastspecifiednamespaceNullable.Value = value; 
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
		/// Username is written before LastSpecifiedNamespace, and a property that was never set is
		/// left as the wrapped item has it.
		/// </summary>
		public void CommitData()
		{
			if(this._usernameNullable != null)
			{
				this._wrappedData.Username = this._usernameNullable.Value;
			}
			if(this._lastspecifiednamespaceNullable != null)
			{
				this._wrappedData.LastSpecifiedNamespace = this._lastspecifiednamespaceNullable.Value;
			}
		}
	}
}
#pragma warning restore 1591
