// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): Excel can't run here.
// It holds the members that the add-in calls: the active cell, always A1, and its value,
// which is kept, read back and printed to standard output each time it is set.
namespace Microsoft.Office.Interop.Excel
{
	public class Application
	{
		public Range ActiveCell { get; } = new Range("A1");
	}

	public class Range
	{
		private readonly string address;

		private object value2;

		public Range(string address)
		{
			this.address = address;
		}

		public object Value2
		{
			get
			{
				return value2;
			}
			set
			{
				value2 = value;
				System.Console.WriteLine(address + " = " + value);
			}
		}
	}
}
