#pragma warning disable 1591

namespace Composite.Forms.ContactForm
{
	/// <summary>
	/// The e-mail that a contact form sends: its Subject and its Template text.
	/// </summary>
	public interface EmailTemplate : Composite.Data.IData
	{
		System.Guid Id { get; set; }

		string Title { get; set; }

		string Subject { get; set; }

		string Template { get; set; }
	}
}
#pragma warning restore 1591
