/*
 * Holds a session state entry's identifier, expiration date and serialized value in plain fields
 * behind get/set properties. It reports the interface it implements through an overridden type
 * property, so an instance can stand in for that data interface.
 */
namespace Composite.Data.GeneratedTypes
{
	/// <summary>
	/// This class is used internally for representing an empty data interface
	/// and should not be used by developers.
	/// </summary>
	[System.Serializable()]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Plugins_WebClient_SessionStateProviders_DefaultSessionStateProvider_ISessionStateEntryEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Plugins.WebClient.SessionStateProviders.DefaultSessionStateProvider.ISessionStateEntry
	{
		/// <summary>
		/// All three fields keep their type defaults until set, because the constructor assigns
		/// nothing; the string starts as null.
		/// </summary>
		private System.Guid _id;
		private System.DateTime _expirationdate;
		private string _serializedvalue;

		public Composite_Plugins_WebClient_SessionStateProviders_DefaultSessionStateProvider_ISessionStateEntryEmptyClass()
		{
		}

		public System.Guid Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public System.DateTime ExpirationDate
		{
			get
			{
				return _expirationdate;
			}
			set
			{
				_expirationdate = value;
			}
		}

		public string SerializedValue
		{
			get
			{
				return _serializedvalue;
			}
			set
			{
				_serializedvalue = value;
			}
		}


		/// <summary>
		/// Returns the implemented interface's type rather than this class's own type, fixed at
		/// compile time.
		/// </summary>
		protected override System.Type _InterfaceType 
		{ 
			get
			{
                return typeof(Composite.Plugins.WebClient.SessionStateProviders.DefaultSessionStateProvider.ISessionStateEntry);
			}
		}
	}
}
