#pragma warning disable 1591

namespace Layout.Navigation
{
	/// <summary>
	/// A link to a page in the top navigation, ordered by Position. Id and PageId come from
	/// IPageData, SourceCultureName from ILocalizedControlled.
	/// </summary>
	public interface TopLink : Composite.Data.ProcessControlled.ILocalizedControlled, Composite.Data.ProcessControlled.IProcessControlled, Composite.Data.IPageFolderData, Composite.Data.IPageData, Composite.Data.IData
	{
		System.Guid Page { get; set; }

		int Position { get; set; }
	}
}
#pragma warning restore 1591
