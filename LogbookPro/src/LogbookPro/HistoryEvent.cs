namespace LogbookPro
{
	/// <summary>
	/// Helper class to store the information for filtering reports by history periods/events.
	/// </summary>
	public class HistoryEvent
	{
		/// <summary>
		/// Informational label to display to the user.
		/// </summary>
		public string Title;

		/// <summary>
		/// Number of months to go back.
		/// </summary>
		public int Period;

		/// <summary>
		/// Use end of month for the end date.
		/// </summary>
		public bool EOM;

		/// <summary>
		/// The parameterless constructor lets instances be created and filled field by field.
		/// </summary>
		public HistoryEvent () { }
        /// <summary>
        /// Period counts months back from the end date; eom selects the end of the month as that
        /// end date.
        /// </summary>
        public HistoryEvent(string title, int period, bool eom)
        {
            Title = title;
            Period = period;
            EOM = eom;
        }

		/// <summary>
		/// Override ToString to simplify data binding.
		/// </summary>
		public override string ToString()
        {
            // Lists bound to this object show the title.
            return Title;
        }
    }
}
