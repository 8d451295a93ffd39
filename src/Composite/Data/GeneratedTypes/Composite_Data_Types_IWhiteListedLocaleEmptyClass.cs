/*
 * A serializable class that keeps a single CultureName in a private field and reports
 * IWhiteListedLocale as its interface type through the overridden _InterfaceType.
 */
namespace Composite.Data.GeneratedTypes
{
	/// <exclude />
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IWhiteListedLocaleEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IWhiteListedLocale
	{
		private string _culturename;
		protected override System.Type _InterfaceType { get { return typeof(Composite.Data.Types.IWhiteListedLocale); } }
		public System.String CultureName
		{
			get { return this._culturename; }
			// Stores any string as given, null included.
			set { this._culturename = value; }
		}

	}
}
