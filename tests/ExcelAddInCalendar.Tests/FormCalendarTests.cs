/*
 * Drives FormCalendar through its controls as a user would, then checks the Excel active cell's
 * value after each button. Start rebuilds the phrase file under the working directory's Resources
 * folder in Windows-1251 before starting the add-in. Test parallelism is disabled because every
 * test shares that folder and Application.OpenForms. Message boxes the form shows are answered by
 * Answer, which must be armed before the action that opens the box.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExcelAddInCalendar.Tests
{
	public class FormCalendarTests : IDisposable
	{
		/// <summary>
		/// Every write and read of the phrase file here uses this code page, so Cyrillic phrases
		/// compare equal after a round trip.
		/// </summary>
		private static readonly System.Text.Encoding Cp1251 = System.Text.Encoding.GetEncoding("windows-1251");

		/// <summary>
		/// xUnit builds a new class instance per test, so each test gets a fresh Excel object whose
		/// active cell value starts out null.
		/// </summary>
		private readonly Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();

		private FormCalendar form;

		/// <summary>
		/// Caption of the last box Answer closed; it stays null if no box appeared.
		/// </summary>
		private string shownCaption;

		// Writes the phrase file (none for null, with its folder removed) and starts the add-in as Excel does.
		private void Start(params string[] phrases)
		{
			// Clearing the folder first keeps a file from an earlier test out; Start(null)
			// therefore leaves no folder and no file at all.
			if (Directory.Exists("Resources"))
			{
				Directory.Delete("Resources", true);
			}
			// Start() with no arguments passes an empty array, which writes an empty file, so no
			// missing-file prompt appears.
			if (phrases != null)
			{
				Directory.CreateDirectory("Resources");
				File.WriteAllLines("Resources/TextFile.txt", phrases, Cp1251);
			}
			// The form is found by its Name in OpenForms. A prompt raised during startup needs
			// Answer armed before this call.
			new ThisAddIn(excel).ThisAddIn_Startup(null, EventArgs.Empty);
			form = (FormCalendar)Application.OpenForms["FormCalendar"];
		}

		private T Get<T>(string name) where T : Control
		{
			// Controls[name] searches only direct children, so a nested control would give null
			// here.
			return (T)form.Controls[name];
		}

		// Answers the next message box with the given button.
		private void Answer(DialogResult result)
		{
			// A Windows Forms timer ticks on the UI thread, so the tick still fires inside the
			// message box's own modal loop.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// Any open form other than the calendar counts as the box; until one exists, the
				// timer keeps ticking every 100 ms.
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is FormCalendar));
				if (box != null)
				{
					// Disposing the timer stops it, so one Answer closes exactly one box; setting
					// DialogResult closes that box with the given result.
					timer.Dispose();
					shownCaption = box.Text;
					box.DialogResult = result;
				}
			};
			timer.Start();
		}

		private string[] Items()
		{
			return Get<ComboBox>("comb_text").Items.Cast<string>().ToArray();
		}

		public void Dispose()
		{
			form?.Dispose();
		}

		[Fact]
		public void StartLoadsSortedPhrasesAndFillsTheDate()
		{
			// The lines are written unsorted so that the combo list is checked to come back
			// sorted.
			Start("б", "а");
			Assert.Equal(new[] { "а", "б" }, Items());
			DateTime date = new DateTime(2026, 12, 13);
			Get<MonthCalendar>("monthCalendar").SetDate(date);
			Get<Button>("btn_date").PerformClick();
			Assert.Equal(date.ToShortDateString(), excel.ActiveCell.Value2);
		}

		[Theory]
		[InlineData(DialogResult.Yes)]
		[InlineData(DialogResult.No)]
		public void MissingFileIsCreatedOnlyWhenAnsweredYes(DialogResult answer)
		{
			// Armed before Start because the missing-file prompt appears during startup; in both
			// cases the list stays empty.
			Answer(answer);
			Start(null);
			Assert.Equal("Внимание !!!", shownCaption);
			Assert.Equal(answer == DialogResult.Yes, File.Exists("Resources/TextFile.txt"));
			Assert.Empty(Items());
		}

		[Fact]
		public void FillsTheDateInLongFormAndAppends()
		{
			Start();
			DateTime date = Get<MonthCalendar>("monthCalendar").SelectionEnd;
			Get<CheckBox>("checkBox").Checked = true;
			Get<Button>("btn_date").PerformClick();
			Assert.Equal(date.ToLongDateString(), excel.ActiveCell.Value2);
			// In append mode the new date is joined to the cell's current value with one space.
			Get<CheckBox>("checkBoxDopisat").Checked = true;
			Get<Button>("btn_date").PerformClick();
			Assert.Equal(date.ToLongDateString() + " " + date.ToLongDateString(), excel.ActiveCell.Value2);
		}

		[Fact]
		public void FillsTheRangeOnlyOnceDatesAreSelected()
		{
			Start();
			Get<CheckBox>("checkBoxDiapazon").Checked = true;
			Assert.Equal("Заполнить диапазон", Get<Button>("btn_date").Text);
			// The range label is still empty, so the click shows a warning instead of writing, and
			// the cell stays null.
			Answer(DialogResult.OK);
			Get<Button>("btn_date").PerformClick();
			Assert.Equal("Внимание!!!", shownCaption);
			Assert.Null(excel.ActiveCell.Value2);

			DateTime start = new DateTime(2026, 12, 1), end = new DateTime(2026, 12, 5);
			Get<MonthCalendar>("monthCalendar").SetSelectionRange(start, end);
			// The label is rebuilt only when checkBox toggles: first in long form, then in short
			// form.
			Get<CheckBox>("checkBox").Checked = true;
			Assert.Equal("с " + start.ToLongDateString() + " по " + end.ToLongDateString() + " ", Get<Label>("labelDiapazon").Text);
			Get<CheckBox>("checkBox").Checked = false;
			string range = "с " + start.ToShortDateString() + " по " + end.ToShortDateString() + " ";
			Assert.Equal(range, Get<Label>("labelDiapazon").Text);
			Get<Button>("btn_date").PerformClick();
			Assert.Equal(range, excel.ActiveCell.Value2);

			// Without combining, the text button writes the phrase alone.
			Get<ComboBox>("comb_text").Text = "а";
			Get<Button>("btn_text").PerformClick();
			Assert.Equal("а", excel.ActiveCell.Value2);
		}

		[Fact]
		public void FillsThePhraseAndSavesANewOneOnce()
		{
			// "а" is not in the file, and clicking twice adds it only once, sorted before "б",
			// both in the list and in the file.
			Start("б");
			Get<ComboBox>("comb_text").Text = "а";
			Get<Button>("btn_text").PerformClick();
			Get<Button>("btn_text").PerformClick();
			Assert.Equal("а", excel.ActiveCell.Value2);
			Assert.Equal(new[] { "а", "б" }, Items());
			Assert.Equal(new[] { "а", "б" }, File.ReadAllLines("Resources/TextFile.txt", Cp1251));
		}

		[Fact]
		public void PhraseDeclinedFileIsWrittenButNotSaved()
		{
			// The first No declines creating the file at startup and the second declines saving
			// the phrase; the cell is still written.
			Answer(DialogResult.No);
			Start(null);
			Get<ComboBox>("comb_text").Text = "а";
			Answer(DialogResult.No);
			Get<Button>("btn_text").PerformClick();
			Assert.Equal("а", excel.ActiveCell.Value2);
			Assert.Empty(Items());
			Assert.False(File.Exists("Resources/TextFile.txt"));
		}

		[Fact]
		public void CombinesDateOrRangeWithThePhrase()
		{
			Start("б");
			Get<CheckBox>("check_Obed").Checked = true;
			Assert.Equal("Дата + Текст", Get<Button>("btn_date").Text);
			Assert.Equal("Текст + Дата", Get<Button>("btn_text").Text);
			Get<CheckBox>("check_Obed").Checked = false;
			Assert.Equal("Заполнить дату", Get<Button>("btn_date").Text);
			Assert.Equal("Заполнить текст", Get<Button>("btn_text").Text);
			Get<CheckBox>("check_Obed").Checked = true;

			string date = Get<MonthCalendar>("monthCalendar").SelectionEnd.ToShortDateString();
			Get<ComboBox>("comb_text").Text = "а";
			// The date button puts the date first and the text button puts the phrase first,
			// joined by a space; the new phrase is also saved.
			Get<Button>("btn_date").PerformClick();
			Assert.Equal(date + " а", excel.ActiveCell.Value2);
			Assert.Equal(new[] { "а", "б" }, File.ReadAllLines("Resources/TextFile.txt", Cp1251));
			Get<Button>("btn_text").PerformClick();
			Assert.Equal("а " + date, excel.ActiveCell.Value2);

			Get<CheckBox>("checkBoxDiapazon").Checked = true;
			Get<MonthCalendar>("monthCalendar").SetSelectionRange(new DateTime(2026, 12, 1), new DateTime(2026, 12, 5));
			Get<CheckBox>("checkBox").Checked = true;
			// Toggling on then off leaves the label in short form. That text already ends with a
			// space, so the cell gets two spaces before "а".
			Get<CheckBox>("checkBox").Checked = false;
			string range = Get<Label>("labelDiapazon").Text;
			Get<Button>("btn_date").PerformClick();
			Assert.Equal(range + " а", excel.ActiveCell.Value2);
			Get<Button>("btn_text").PerformClick();
			Assert.Equal("а " + range, excel.ActiveCell.Value2);
		}

		[Fact]
		public void LinkExpandsAndCollapsesTheForm()
		{
			Start();
			// The link acts on the active form; the window manager may still be starting.
			for (int i = 0; i < 100 && Form.ActiveForm != form; i++)
			{
				form.Activate();
				Application.DoEvents();
				System.Threading.Thread.Sleep(100);
			}
			LinkLabel link = Get<LinkLabel>("linkLb");
			// OnLinkClicked is non-public; invoking it raises LinkClicked for the first link
			// without a real mouse click.
			System.Reflection.MethodInfo click = typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			click.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
			Assert.Equal(new System.Drawing.Size(336, 336), form.Size);
			Assert.True(Get<CheckBox>("check_Obed").Visible && Get<CheckBox>("checkBoxDiapazon").Visible);
			Assert.Equal("< Свернуть форму", link.Text);
			click.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
			Assert.Equal(new System.Drawing.Size(178, 285), form.Size);
			Assert.False(Get<CheckBox>("check_Obed").Visible || Get<CheckBox>("checkBoxDiapazon").Visible);
			Assert.Equal("Развернуть форму >", link.Text);
		}

		[Fact]
		public void RefreshReloadsWithoutDuplicatesAndOffersToCreate()
		{
			Start("б");
			// The file is changed behind the form, so two refreshes must reload it without
			// duplicating entries.
			File.WriteAllLines("Resources/TextFile.txt", new[] { "в", "а", "б" }, Cp1251);
			Get<Button>("btn_Refreh").PerformClick();
			Get<Button>("btn_Refreh").PerformClick();
			Assert.Equal(new[] { "а", "б", "в" }, Items());
			Directory.Delete("Resources", true);
			Answer(DialogResult.Yes);
			// The folder is gone, so refresh prompts, and Yes recreates the folder and the file.
			Get<Button>("btn_Refreh").PerformClick();
			Assert.True(File.Exists("Resources/TextFile.txt"));
		}

		[Fact]
		public void OpenFileCreatesTheMissingFileAndItsFolder()
		{
			Answer(DialogResult.No);
			Start(null);
			// The first No leaves no file at startup, and this Yes answers the open-file button's
			// offer to create it.
			Answer(DialogResult.Yes);
			try
			{
				Get<Button>("btn_OpenFile").PerformClick();
			}
			catch (System.ComponentModel.Win32Exception)
			{
				// Mono 6.8 can't hand a document to its editor (README).
			}
			Assert.True(File.Exists("Resources/TextFile.txt"));
		}
	}
}
