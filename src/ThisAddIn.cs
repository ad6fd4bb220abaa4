/*
 * Stores the Excel application, publishes itself through Globals.ThisAddIn for other code, and
 * opens the calendar form when startup runs.
 */
namespace ExcelAddInCalendar
{
	public class ThisAddIn
	{
		public Microsoft.Office.Interop.Excel.Application Application;

		public ThisAddIn(Microsoft.Office.Interop.Excel.Application application)
		{
			Application = application;
			Globals.ThisAddIn = this;
		}

		public void ThisAddIn_Startup(object sender, System.EventArgs e)
		{
			new FormCalendar().Show();
		}
	}

	internal static class Globals
	{
		internal static ThisAddIn ThisAddIn;
	}
}
