namespace LogbookPro
{
	public class Message
	{
		/// <summary>
		/// The title of the message.
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// The body of the message.
		/// </summary>
		public string Detail { get; set; }

		/// <summary>
		/// A URL to open on message click.
		/// </summary>
		public string Url { get; set; }

		/// <summary>
		/// Url stays null when this overload is used.
		/// </summary>
		public Message(string title, string detail) { Title = title; Detail = detail; }
		public Message(string title, string detail, string url) { Title = title; Detail = detail; Url = url; }
		/// <summary>
		/// Private, so callers outside this class must give at least a title and detail.
		/// </summary>
		private Message() { }
	}
}
