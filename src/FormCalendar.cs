/*
 * A Windows Forms tool window picks a date or date range on a MonthCalendar and writes that date,
 * a line of text from a combo box, or both into the active Excel cell through Globals.ThisAddIn.
 * The combo box items come from Resources\TextFile.txt under the working directory, read as
 * windows-1251 lines. Typed entries not yet in the list are added and the whole list is written
 * back when btn_text is pressed, or when btn_date is pressed with check_Obed checked. The two fill
 * handlers choose an output from the states of checkBox, check_Obed and checkBoxDiapazon.
 * checkBoxDopisat decides whether the cell is overwritten or extended after a space. labelDiapazon
 * holds the range text built by monthCalendar_DateSelected, which is what the range branches
 * write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ExcelAddInCalendar
{
	public class FormCalendar : Form
	{
		private string data1;

		private string data2;

		/// <summary>
		/// Filled by GetArrDate with the selection start and end; rebuilt as a new two-element
		/// array on every call.
		/// </summary>
		public DateTime[] dateArr;

		/// <summary>
		/// Read once when the form is created, so every resource path stays tied to that directory
		/// even if the working directory changes later.
		/// </summary>
		private string dir = Directory.GetCurrentDirectory();

		private string start;

		private string end;

		/// <summary>
		/// The last range text, also copied into labelDiapazon.
		/// </summary>
		private string rezalt;

		private IContainer components;

		private MonthCalendar monthCalendar;

		private CheckBox checkBox;

		private LinkLabel linkLb;

		private Button btn_text;

		private ComboBox comb_text;

		private CheckBox check_Obed;

		private CheckBox checkBoxDiapazon;

		private Label labelDiapazon;

		public Button btn_date;

		private Button btn_OpenFile;

		private ToolTip toolTipOptions;

		private CheckBox checkBoxDopisat;

		private Button btn_Refreh;
		/// <summary>
		/// InitializeComponent must run first because comb_text is created there. If the file
		/// exists, each line becomes one item; otherwise the user is asked and an empty directory
		/// and file are created. Any exception is only shown in a message box, so the form is still
		/// constructed.
		/// </summary>
		public FormCalendar()
		{
			InitializeComponent();
			try
			{
				if (System.IO.File.Exists(dir + "\\Resources\\TextFile.txt"))
				{
					comb_text.Items.AddRange(System.IO.File.ReadAllLines(dir + "\\Resources\\TextFile.txt", System.Text.Encoding.GetEncoding("windows-1251")));
				}
				else if (MessageBox.Show("Файла для хранения данных, не существует\nСоздать файл?", "Внимание !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					Directory.CreateDirectory(dir + "\\Resources\\");
					System.IO.File.WriteAllText(dir + "\\Resources\\TextFile.txt", "", System.Text.Encoding.UTF8);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// The getter ignores the stored value and returns the short date of SelectionEnd. For a
		/// selection from the 1st to the 5th it gives the 5th, and any value set is replaced on the
		/// next read.
		/// </summary>
		public string Data1
		{
			get
			{
				data1 = monthCalendar.SelectionEnd.ToShortDateString();
				return data1;
			}
			set
			{
				data1 = value;
			}
		}

		/// <summary>
		/// Same as Data1 but in the long date format, again taken from SelectionEnd.
		/// </summary>
		public string Data2
		{
			get
			{
				data2 = monthCalendar.SelectionEnd.ToLongDateString();
				return data2;
			}
			set
			{
				data1 = value;
			}
		}

		/// <summary>
		/// Resizes Form.ActiveForm rather than this form, and uses width 300 as the switch between
		/// the collapsed and expanded layouts. Hiding check_Obed and checkBoxDiapazon does not
		/// uncheck them, so their state still drives both fill handlers while collapsed.
		/// </summary>
		private void linkLb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (Form.ActiveForm.Width < 300)
			{
				Form.ActiveForm.Width = 336;
				Form.ActiveForm.Height = 336;
				check_Obed.Visible = true;
				checkBoxDiapazon.Visible = true;
				linkLb.Text = "< Свернуть форму";
			}
			else
			{
				Form.ActiveForm.Width = 178;
				Form.ActiveForm.Height = 285;
				check_Obed.Visible = false;
				checkBoxDiapazon.Visible = false;
				linkLb.Text = "Развернуть форму >";
			}
		}

		/// <summary>
		/// Because of the short-circuit &amp;&amp;, the prompt appears only when the file is
		/// missing. The file is then created empty, and the directory is created first if it is
		/// absent. btn_text_Click calls this before trying to save the list.
		/// </summary>
		public void TestDir()
		{
			try
			{
				if (!File.Exists(dir + "\\Resources\\TextFile.txt") && MessageBox.Show("Файла для хранения данных, не существует\nСоздать файл?", "Внимание !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					if (System.IO.Directory.Exists(dir + "\\Resources\\"))
					{
						System.IO.File.WriteAllText(dir + "\\Resources\\TextFile.txt", "", System.Text.Encoding.UTF8);
						return;
					}
					System.IO.Directory.CreateDirectory(dir + "\\Resources\\");
					System.IO.File.WriteAllText(dir + "\\Resources\\TextFile.txt", "", System.Text.Encoding.UTF8);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btn_date_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Text already in the list is not saved again, so repeated entries do not pile up
				// in the file.
				if (!comb_text.Items.Contains(comb_text.Text))
				{
					if (check_Obed.Checked)
					{
						comb_text.Items.Add(comb_text.Text);
						// The whole item list is rewritten, one line per item, in the same
						// encoding the constructor and refresh use to read it.
						List<string> list = new List<string>(comb_text.Items.Count);
						for (int i = 0; i < comb_text.Items.Count; i++)
						{
							list.Add(comb_text.GetItemText(comb_text.Items[i]));
						}
						System.IO.File.WriteAllLines(dir + "\\Resources\\TextFile.txt", list, System.Text.Encoding.GetEncoding("windows-1251"));
					}
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			// Each branch matches one combination of the three boxes. For example, checkBox on
			// with the other two off writes the long date of the selection end. The range branches
			// also need a non-empty labelDiapazon, so checking the range box before any date is
			// selected falls through to the message box.
			if (!checkBox.Checked && !check_Obed.Checked && !checkBoxDiapazon.Checked)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = Data1;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + Data1;
				}
			}
			else if (checkBox.Checked && !check_Obed.Checked && !checkBoxDiapazon.Checked)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = Data2;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + Data2;
				}
			}
			else if (checkBox.Checked && check_Obed.Checked && !checkBoxDiapazon.Checked)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = Data2 + " " + comb_text.Text;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + Data2 + " " + comb_text.Text;
				}
			}
			else if (!checkBox.Checked && check_Obed.Checked && !checkBoxDiapazon.Checked)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = Data1 + " " + comb_text.Text;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + Data1 + " " + comb_text.Text;
				}
			}
			else if (check_Obed.Checked && checkBoxDiapazon.Checked && labelDiapazon.Text != string.Empty)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = labelDiapazon.Text + " " + comb_text.Text;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + labelDiapazon.Text + " " + comb_text.Text;
				}
			}
			else if (!check_Obed.Checked && checkBoxDiapazon.Checked && labelDiapazon.Text != string.Empty)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = labelDiapazon.Text;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + labelDiapazon.Text;
				}
			}
			else
			{
				MessageBox.Show("Нет данных для заполнения", "Внимание!!!");
			}
		}

		/// <summary>
		/// Mirrors btn_date_Click with the text placed before the date. Here a new entry is saved
		/// whenever the file exists, whether or not check_Obed is checked.
		/// </summary>
		private void btn_text_Click(object sender, System.EventArgs e)
		{
			TestDir();
			try
			{
				if (!comb_text.Items.Contains(comb_text.Text) && System.IO.File.Exists(dir + "\\Resources\\TextFile.txt"))
				{
					comb_text.Items.Add(comb_text.Text);
					List<string> list = new List<string>(comb_text.Items.Count);
					for (int i = 0; i < comb_text.Items.Count; i++)
					{
						list.Add(comb_text.GetItemText(comb_text.Items[i]));
					}
					System.IO.File.WriteAllLines(dir + "\\Resources\\TextFile.txt", list, System.Text.Encoding.GetEncoding("windows-1251"));
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			// With neither combine nor range checked, only the text is written whatever checkBox
			// says; the last range branch below likewise writes only the text.
			if (!check_Obed.Checked && !checkBoxDiapazon.Checked)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = comb_text.Text;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + comb_text.Text;
				}
			}
			else if (checkBox.Checked && check_Obed.Checked && !checkBoxDiapazon.Checked)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = comb_text.Text + " " + Data2;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + comb_text.Text + " " + Data2;
				}
			}
			else if (!checkBox.Checked && check_Obed.Checked && !checkBoxDiapazon.Checked)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = comb_text.Text + " " + Data1;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + comb_text.Text + " " + Data1;
				}
			}
			else if (check_Obed.Checked && checkBoxDiapazon.Checked && labelDiapazon.Text != string.Empty)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = comb_text.Text + " " + labelDiapazon.Text;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + comb_text.Text + " " + labelDiapazon.Text;
				}
			}
			else if (!check_Obed.Checked && checkBoxDiapazon.Checked && labelDiapazon.Text != string.Empty)
			{
				if (!checkBoxDopisat.Checked)
				{
					Globals.ThisAddIn.Application.ActiveCell.Value2 = comb_text.Text;
				}
				else
				{
					Microsoft.Office.Interop.Excel.Range activeCell = Globals.ThisAddIn.Application.ActiveCell;
					activeCell.Value2 = activeCell.Value2 + " " + comb_text.Text;
				}
			}
			else
			{
				MessageBox.Show("Нет данных для заполнения", "Внимание!!!");
			}
		}

		/// <summary>
		/// Only the end value has its time part removed with .Date; the start is stored as the
		/// calendar returns it.
		/// </summary>
		public DateTime[] GetArrDate()
		{
			dateArr = new DateTime[2];
			dateArr[0] = monthCalendar.SelectionRange.Start;
			dateArr[1] = monthCalendar.SelectionRange.End.Date;
			return dateArr;
		}

		/// <summary>
		/// Also called with null arguments from checkBox_CheckedChanged; it ignores them and reads
		/// the selection through GetArrDate. checkBox picks the short or long format for both ends,
		/// and the template ends with a trailing space.
		/// </summary>
		private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
		{
			GetArrDate();
			if (!checkBox.Checked)
			{
				start = dateArr[0].ToShortDateString();
				end = dateArr[1].ToShortDateString();
			}
			else
			{
				start = dateArr[0].ToLongDateString();
				end = dateArr[1].ToLongDateString();
			}
			rezalt = string.Format("с {0} по {1} ", start, end);
			labelDiapazon.Text = rezalt;
		}

		/// <summary>
		/// Captions are reset first and then overridden, so unchecking restores the defaults. This
		/// and checkBoxDiapazon_CheckedChanged both write btn_date.Text, so its caption follows
		/// whichever box changed last.
		/// </summary>
		private void check_Obed_CheckedChanged(object sender, System.EventArgs e)
		{
			btn_date.Text = "Заполнить дату";
			btn_text.Text = "Заполнить текст";
			if (check_Obed.Checked)
			{
				btn_date.Text = "Дата + Текст";
				btn_text.Text = "Текст + Дата";
			}
		}

		/// <summary>
		/// Rebuilds the range text at once so labelDiapazon follows the date format toggle without
		/// a new selection.
		/// </summary>
		private void checkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			monthCalendar_DateSelected(null, null);
		}

		/// <summary>
		/// Selecting all on click lets typing replace the current entry.
		/// </summary>
		private void comb_text_MouseClick(object sender, MouseEventArgs e)
		{
			comb_text.SelectAll();
		}

		/// <summary>
		/// Opens the file with the shell's default program; if it is missing, the user is asked,
		/// and it is created empty and then opened.
		/// </summary>
		private void btn_OpenFile_Click(object sender, System.EventArgs e)
		{
			FileInfo fileInfo = new FileInfo(dir + "\\Resources\\TextFile.txt");
			if (fileInfo.Exists)
			{
				System.Diagnostics.Process.Start(fileInfo.FullName);
				return;
			}
			if (MessageBox.Show("Файла ресурса не найдено\nСоздать файл?", "Внимание !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				Directory.CreateDirectory(dir + "\\Resources\\");
				System.IO.File.WriteAllText(fileInfo.FullName, "", System.Text.Encoding.UTF8);
				System.Diagnostics.Process.Start(fileInfo.FullName);
			}
		}

		private void checkBoxDiapazon_CheckedChanged(object sender, System.EventArgs e)
		{
			btn_date.Text = "Заполнить дату";
			if (checkBoxDiapazon.Checked)
			{
				btn_date.Text = "Заполнить диапазон";
			}
		}

		/// <summary>
		/// Clearing before reloading keeps items from being doubled, so edits made in the file
		/// since start-up replace the current list.
		/// </summary>
		private void btn_Refreh_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (System.IO.File.Exists(dir + "\\Resources\\TextFile.txt"))
				{
					comb_text.Items.Clear();
					comb_text.Items.AddRange(System.IO.File.ReadAllLines(dir + "\\Resources\\TextFile.txt", System.Text.Encoding.GetEncoding("windows-1251")));
				}
				else if (MessageBox.Show("Файла для хранения данных, не существует\nСоздать файл?", "Внимание !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					Directory.CreateDirectory(dir + "\\Resources\\");
					System.IO.File.WriteAllText(dir + "\\Resources\\TextFile.txt", "", System.Text.Encoding.UTF8);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns toolTipOptions, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the handlers. MaxSelectionCount limits a range to 62 days.
		/// The initial ClientSize of 162 wide matches the collapsed state tested in
		/// linkLb_LinkClicked. check_Obed starts hidden, and checkBoxDiapazon sits at y 275, below
		/// the collapsed client area. checkBoxDopisat has no handler; the fill handlers read it
		/// directly.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelAddInCalendar.FormCalendar));
			monthCalendar = new System.Windows.Forms.MonthCalendar();
			btn_date = new System.Windows.Forms.Button();
			checkBox = new System.Windows.Forms.CheckBox();
			linkLb = new System.Windows.Forms.LinkLabel();
			btn_text = new System.Windows.Forms.Button();
			comb_text = new System.Windows.Forms.ComboBox();
			check_Obed = new System.Windows.Forms.CheckBox();
			checkBoxDiapazon = new System.Windows.Forms.CheckBox();
			labelDiapazon = new System.Windows.Forms.Label();
			toolTipOptions = new System.Windows.Forms.ToolTip(components);
			btn_Refreh = new System.Windows.Forms.Button();
			btn_OpenFile = new System.Windows.Forms.Button();
			checkBoxDopisat = new System.Windows.Forms.CheckBox();
			SuspendLayout();
			monthCalendar.CalendarDimensions = new System.Drawing.Size(2, 1);
			monthCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
			monthCalendar.Font = new System.Drawing.Font("Times New Roman", 10f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, 204);
			monthCalendar.Location = new System.Drawing.Point(-5, 1);
			monthCalendar.MaxSelectionCount = 62;
			monthCalendar.Name = "monthCalendar";
			monthCalendar.TabIndex = 9;
			monthCalendar.TitleBackColor = System.Drawing.SystemColors.HotTrack;
			monthCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(monthCalendar_DateSelected);
			btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
			btn_date.Font = new System.Drawing.Font("Times New Roman", 10f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
			btn_date.ForeColor = System.Drawing.SystemColors.MenuText;
			btn_date.Location = new System.Drawing.Point(4, 190);
			btn_date.Name = "btn_date";
			btn_date.Size = new System.Drawing.Size(155, 33);
			btn_date.TabIndex = 0;
			btn_date.Text = "Заполнить дату";
			btn_date.UseVisualStyleBackColor = true;
			btn_date.Click += new System.EventHandler(btn_date_Click);
			checkBox.AutoSize = true;
			checkBox.Font = new System.Drawing.Font("Times New Roman", 8f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
			checkBox.ForeColor = System.Drawing.SystemColors.WindowText;
			checkBox.Location = new System.Drawing.Point(4, 167);
			checkBox.Name = "checkBox";
			checkBox.Size = new System.Drawing.Size(148, 18);
			checkBox.TabIndex = 2;
			checkBox.Text = "Длинный формат даты";
			checkBox.UseVisualStyleBackColor = true;
			checkBox.CheckedChanged += new System.EventHandler(checkBox_CheckedChanged);
			linkLb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			linkLb.AutoSize = true;
			linkLb.Font = new System.Drawing.Font("Times New Roman", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			linkLb.Location = new System.Drawing.Point(15, 229);
			linkLb.Name = "linkLb";
			linkLb.Size = new System.Drawing.Size(114, 15);
			linkLb.TabIndex = 7;
			linkLb.TabStop = true;
			linkLb.Text = "Развернуть форму >";
			linkLb.VisitedLinkColor = System.Drawing.Color.Aqua;
			linkLb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLb_LinkClicked);
			btn_text.Cursor = System.Windows.Forms.Cursors.Hand;
			btn_text.Font = new System.Drawing.Font("Times New Roman", 10f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
			btn_text.ForeColor = System.Drawing.SystemColors.MenuText;
			btn_text.Location = new System.Drawing.Point(162, 190);
			btn_text.Name = "btn_text";
			btn_text.Size = new System.Drawing.Size(155, 33);
			btn_text.TabIndex = 1;
			btn_text.Text = "Заполнить текст";
			btn_text.UseVisualStyleBackColor = true;
			btn_text.Click += new System.EventHandler(btn_text_Click);
			comb_text.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			comb_text.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			comb_text.FlatStyle = System.Windows.Forms.FlatStyle.System;
			comb_text.FormattingEnabled = true;
			comb_text.ItemHeight = 13;
			comb_text.Location = new System.Drawing.Point(162, 166);
			comb_text.Name = "comb_text";
			comb_text.Size = new System.Drawing.Size(120, 21);
			comb_text.Sorted = true;
			comb_text.TabIndex = 8;
			comb_text.MouseClick += new System.Windows.Forms.MouseEventHandler(comb_text_MouseClick);
			check_Obed.AutoSize = true;
			check_Obed.Font = new System.Drawing.Font("Times New Roman", 8f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			check_Obed.Location = new System.Drawing.Point(4, 229);
			check_Obed.Name = "check_Obed";
			check_Obed.Size = new System.Drawing.Size(161, 18);
			check_Obed.TabIndex = 3;
			check_Obed.Text = "Объединить дату и текст";
			check_Obed.UseVisualStyleBackColor = true;
			check_Obed.Visible = false;
			check_Obed.CheckedChanged += new System.EventHandler(check_Obed_CheckedChanged);
			checkBoxDiapazon.AutoSize = true;
			checkBoxDiapazon.Font = new System.Drawing.Font("Times New Roman", 8f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			checkBoxDiapazon.Location = new System.Drawing.Point(4, 275);
			checkBoxDiapazon.Name = "checkBoxDiapazon";
			checkBoxDiapazon.Size = new System.Drawing.Size(78, 18);
			checkBoxDiapazon.TabIndex = 4;
			checkBoxDiapazon.Text = "Диапазон:";
			checkBoxDiapazon.UseVisualStyleBackColor = true;
			checkBoxDiapazon.CheckedChanged += new System.EventHandler(checkBoxDiapazon_CheckedChanged);
			labelDiapazon.AutoSize = true;
			labelDiapazon.Font = new System.Drawing.Font("Times New Roman", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			labelDiapazon.Location = new System.Drawing.Point(81, 276);
			labelDiapazon.Name = "labelDiapazon";
			labelDiapazon.Size = new System.Drawing.Size(0, 15);
			labelDiapazon.TabIndex = 7;
			toolTipOptions.IsBalloon = true;
			toolTipOptions.ToolTipTitle = "         Информация о кнопке !!!";
			btn_Refreh.BackgroundImage = ExcelAddInCalendar.Properties.Resources.Обновить;
			btn_Refreh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			btn_Refreh.Cursor = System.Windows.Forms.Cursors.Hand;
			btn_Refreh.Font = new System.Drawing.Font("Times New Roman", 10f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
			btn_Refreh.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			btn_Refreh.Location = new System.Drawing.Point(287, 164);
			btn_Refreh.Name = "btn_Refreh";
			btn_Refreh.Size = new System.Drawing.Size(30, 25);
			btn_Refreh.TabIndex = 10;
			toolTipOptions.SetToolTip(btn_Refreh, "                Эта кнопка обновляет данные \r\nкоторые используется для выпадающего списка\r\n");
			btn_Refreh.UseVisualStyleBackColor = true;
			btn_Refreh.Click += new System.EventHandler(btn_Refreh_Click);
			btn_OpenFile.BackgroundImage = (System.Drawing.Image)resources.GetObject("btn_OpenFile.BackgroundImage");
			btn_OpenFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			btn_OpenFile.Cursor = System.Windows.Forms.Cursors.Hand;
			btn_OpenFile.Font = new System.Drawing.Font("Times New Roman", 10f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
			btn_OpenFile.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			btn_OpenFile.Location = new System.Drawing.Point(287, 224);
			btn_OpenFile.Name = "btn_OpenFile";
			btn_OpenFile.Size = new System.Drawing.Size(30, 25);
			btn_OpenFile.TabIndex = 6;
			toolTipOptions.SetToolTip(btn_OpenFile, "    Эта кнопка открывает текстовый файл\r\n       который используется для хранения \r\n          элементов выподающего списка");
			btn_OpenFile.UseVisualStyleBackColor = true;
			btn_OpenFile.Click += new System.EventHandler(btn_OpenFile_Click);
			checkBoxDopisat.AutoSize = true;
			checkBoxDopisat.Font = new System.Drawing.Font("Times New Roman", 8f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			checkBoxDopisat.Location = new System.Drawing.Point(4, 251);
			checkBoxDopisat.Name = "checkBoxDopisat";
			checkBoxDopisat.Size = new System.Drawing.Size(288, 18);
			checkBoxDopisat.TabIndex = 5;
			checkBoxDopisat.Text = "Дописывать текст к существующему через пробел";
			checkBoxDopisat.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			BackColor = System.Drawing.SystemColors.Info;
			base.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			ClientSize = new System.Drawing.Size(162, 251);
			base.Controls.Add(btn_Refreh);
			base.Controls.Add(checkBoxDopisat);
			base.Controls.Add(btn_OpenFile);
			base.Controls.Add(labelDiapazon);
			base.Controls.Add(checkBoxDiapazon);
			base.Controls.Add(check_Obed);
			base.Controls.Add(comb_text);
			base.Controls.Add(btn_text);
			base.Controls.Add(linkLb);
			base.Controls.Add(checkBox);
			base.Controls.Add(btn_date);
			base.Controls.Add(monthCalendar);
			ForeColor = System.Drawing.SystemColors.MenuText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "FormCalendar";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "MAGIC CALENDAR";
			TopMost = true;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
