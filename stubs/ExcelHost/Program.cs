// Stand-in for Excel loading the add-in: Excel can't run here. It hands the Excel stand-in
// to ThisAddIn, starts the add-in and runs the message loop until the calendar form is closed.
namespace ExcelHost
{
	internal static class Program
	{
		[System.STAThread]
		private static void Main()
		{
			new ExcelAddInCalendar.ThisAddIn(new Microsoft.Office.Interop.Excel.Application()).ThisAddIn_Startup(null, System.EventArgs.Empty);
			System.Windows.Forms.Application.Run(System.Windows.Forms.Application.OpenForms["FormCalendar"]);
		}
	}
}
