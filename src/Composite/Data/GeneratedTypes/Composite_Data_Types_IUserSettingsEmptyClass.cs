/*
 * Carries one user settings record as five string fields, each behind a plain get/set property.
 * Culture and language values are stored as given, with no parsing and no check that they name a
 * real culture.
 */
namespace Composite.Data.GeneratedTypes
{
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserSettingsEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IUserSettings
	{
		public Composite_Data_Types_IUserSettingsEmptyClass() : 
				base()
		{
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
		public string CultureName
		{
			get
			{
				return this._culturename;
			}
			set
			{
				this._culturename = value;
			}
		}
		public string C1ConsoleUiLanguage
		{
			get
			{
				return this._c1consoleuilanguage;
			}
			set
			{
				this._c1consoleuilanguage = value;
			}
		}
		public string CurrentActiveLocaleCultureName
		{
			get
			{
				return this._currentactivelocaleculturename;
			}
			set
			{
				this._currentactivelocaleculturename = value;
			}
		}
		public string ForeignLocaleCultureName
		{
			get
			{
				return this._foreignlocaleculturename;
			}
			set
			{
				this._foreignlocaleculturename = value;
			}
		}
		/// <summary>
		/// Returns typeof(IUserSettings) as the data interface that this class implements.
		/// </summary>
		protected override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IUserSettings);
			}
		}
		/// <summary>
		/// All five fields start as null, so every property of a fresh instance reads null until it
		/// is assigned.
		/// </summary>
		private string _username;
		private string _culturename;
		private string _c1consoleuilanguage;
		private string _currentactivelocaleculturename;
		private string _foreignlocaleculturename;
	}
}
