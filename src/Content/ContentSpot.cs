#pragma warning disable 1591

namespace Content
{
	/// <summary>
	/// A titled piece of content that goes through publication; PublicationStatus comes from
	/// IPublishControlled.
	/// </summary>
	public interface ContentSpot : Composite.Data.ProcessControlled.IPublishControlled, Composite.Data.IData
	{
		System.Guid Id { get; set; }

		string Title { get; set; }

		string Content { get; set; }
	}
}
#pragma warning restore 1591
