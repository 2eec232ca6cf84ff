/*
 * Loads one or more sequence files, splits each into records at '>' marks, shows each record's
 * title in a grid and keeps its sequence in Genes under the same row index, then rewrites every
 * title into a shorter form and exports titles with sequences. The steps run in order:
 * OpenFile_Click starts OpenFileThread, which counts records in a first pass to size the grid and
 * Genes and fills them in a second pass through OneFileOpen and CorrectGenes. StartEdit_Click then
 * fills the second grid column through EditGene, and ExportText or ExportExcel read both columns
 * and Genes. Loading and saving run on new threads and change controls only through the Set
 * helpers, which hand the work to the UI thread with Invoke. Closing the form hides it and resets
 * its state with Init so it can be shown again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;

using Excel=Microsoft.Office.Interop.Excel;
//****************************************************************************************************
namespace ExCaliBAR
{
public class FormDBDC : System.Windows.Forms.Form
{
	/// <summary>
	/// Sequence text of each record, indexed like the grid rows. It is sized to RowCount before
	/// filling and is read by both exports.
	/// </summary>
	private string[] Genes;
	/// <summary>
	/// Reader shared by OpenFileThread and OneFileOpen; OneFileOpen closes it as well.
	/// </summary>
	private StreamReader rd;
	private StreamWriter wr;
	/// <summary>
	/// Total record count over all chosen files, summed by ComputeCount in the first pass. It
	/// bounds the edit and export loops.
	/// </summary>
	private int RowCount;
	/// <summary>
	/// Next grid row to fill. It is not reset between files, so the records of later files follow
	/// those of earlier ones.
	/// </summary>
	private int RowInd;
	private string[] FileNames;
	/// <summary>
	/// Excel column titles, in order: grid column 0, grid column 1, then the sequence from Genes.
	/// </summary>
	private string[] Headers={"Input Genes","Edited Genes","Genes Info"};
	private System.Windows.Forms.StatusStrip StripStatus;
	private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
	private System.Windows.Forms.ToolTip ToolTipMain;
	private System.Windows.Forms.OpenFileDialog OpenFileDialogMain;
	private System.Windows.Forms.SaveFileDialog SaveFileDialogMain;
	private System.Windows.Forms.ToolStripProgressBar StripProgressBar;
	private System.Windows.Forms.ToolStripStatusLabel StripStatusLabelComment;
	private System.Windows.Forms.DataGridView DataGridViewGenes;
	private System.Windows.Forms.OpenFileDialog OpenFileDialogFC;
	private System.Windows.Forms.ToolStripStatusLabel StripStatusLabelGenesCount;
	private System.Windows.Forms.Button ButtonOpen;
	private System.Windows.Forms.Button ButtonStartEdit;
	private System.Windows.Forms.Button ButtonSaveExcel;
	private PictureBox pictureBox1;
	private PictureBox pictureBox2;
	private Button ButtonSaveText;
	private DataGridViewTextBoxColumn ColumnInputGenes;
	private DataGridViewTextBoxColumn ColumnEditedGenes;
	private IContainer components;

	public FormDBDC()
	{
		this.InitializeComponent();
	}
	
	// Init 
	private void Init()
	{
        // Core
        Genes = null;
        // Called only from FormClosing, so a hidden form reopens with no data, only Open enabled
        // and an empty status bar.
        RowCount = 0;
        RowInd = 0;
        FileNames = null;
        // DGV
        DataGridViewGenes.Rows.Clear();
        DataGridViewGenes.Refresh();
        // UI
        ButtonOpen.Enabled = true;
        ButtonStartEdit.Enabled = false;
        ButtonSaveExcel.Enabled = false;
        ButtonSaveText.Enabled = false;
        StripStatusLabelComment.Text = "Ready";
        StripStatusLabelGenesCount.Text = "     Samples Count: 0";
        StripProgressBar.Value = 0;
		// Free memory
        GC.Collect();
	}
	// Initial settings
	private void FormDBDC_Load(object sender, System.EventArgs e)
	{
	}
    // Update ProgressBar control (GUI Thread Safe mode)
	private delegate void SetProgressBarValueCallBack(ToolStripProgressBar control, int value, int maxValue);
	private void SetProgressBarValue(ToolStripProgressBar control, int value, int maxValue)
	{
		// From a worker thread the same method is passed to Invoke, which runs it on the UI thread
		// and waits for it. Only the else branch touches the control.
		if (this.InvokeRequired)
		{
			SetProgressBarValueCallBack d = new SetProgressBarValueCallBack(SetProgressBarValue);
			this.Invoke(d, new object[]{control, value, maxValue});
		}
		else
		{
			// Maximum is set before Value because a value above the current Maximum would be
			// rejected.
			control.Maximum = maxValue;
			control.Value = value;
		}
	}
	// Update Text in ToolStripStatusLabel label control (GUI Thread Safe mode)
	private delegate void SetTextCallBack(ToolStripStatusLabel control, string text);
	private void SetText(ToolStripStatusLabel control, string text)
	{
		if (this.InvokeRequired)
		{
			SetTextCallBack d = new SetTextCallBack(SetText);
			this.Invoke(d, new object[]{control, text});
		}
		else
		{
			control.Text = text;
		}
	}
    // Update MaxRow in DataGridView component (GUI Thread Safe mode)
	private delegate void SetDGVRowsCountCallBack(DataGridView control, int value);
	private void SetRowsCount(DataGridView control, int value)
	{
		if (this.InvokeRequired)
		{
			SetDGVRowsCountCallBack d = new SetDGVRowsCountCallBack(SetRowsCount);
			this.Invoke(d, new object[]{control, value});
		}
		else
		{
			// Setting RowCount creates empty rows that OneFileOpen later fills by index. A count
			// of zero also clears any rows left over.
			control.RowCount = value;
			if (value == 0) control.Rows.Clear();
		}
	}
    // Update Enable in Button component (GUI Thread Safe mode)
	private delegate void SetEnableCallBack(Control control, bool EN);
	private void SetEnable(Control control, bool EN)
	{
		if (this.InvokeRequired)
		{
			SetEnableCallBack d = new SetEnableCallBack(SetEnable);
			this.Invoke(d, new object[]{control, EN});
		}
		else
		{
			control.Enabled = EN;
		}
	}
	// Update Visible in Control component (GUI Thread Safe mode)
	private delegate void SetVisibleCallBack(Control control, bool vis);
	private void SetVisible(Control control, bool Vis)
	{
		if (this.InvokeRequired)
		{
			SetVisibleCallBack d = new SetVisibleCallBack(SetVisible);
        	this.Invoke(d, new object[] {control, Vis});
      	}
      	else
      	{
        	control.Visible = Vis;
      	}
   }
    // Update Value in DataGridView cell (GUI Thread Safe mode)
	private delegate void SetCellValueCallBack(DataGridView control, int col, int row, string value);
	private void SetCellValue(DataGridView control, int col, int row, string value)
	{
		if (this.InvokeRequired)
		{
			SetCellValueCallBack d = new SetCellValueCallBack(SetCellValue);
			this.Invoke(d, new object[]{control, col, row, value});
		}
		else
		{
			control[col, row].Value = value;
		}
	}

    /// <summary>
    /// Net count of '&gt;' minus '&lt;' over the whole text, used as the number of records. For
    /// example, "&gt;a\nAC\n&gt;b\nTT" gives 2. A '&lt;' takes one off, matching the '&gt;' that
    /// OneFileOpen skips after it.
    /// </summary>
    private int ComputeCount(string st)
    {
        int i = 0, k = 0;
        for (i = 0; i < st.Length; i++)
            if (st[i] == '>')
                k++;
            else if (st[i] == '<')
                k--;
        return k;
    }
	// Open Files thread
	private void OpenFileThread()
	{
		try
		{
			// The first pass reads every file only to count records, so the grid and Genes are
			// sized before any row is written.
			for (int i = 0; i < FileNames.Length; i++) 
			{
                // Oeen each file
                rd = new StreamReader(FileNames[i]);
                RowCount += ComputeCount(rd.ReadToEnd());
                rd.Close();
			}
			// Counts of rows
            SetRowsCount(DataGridViewGenes, RowCount);
			// Initial Genes string[]
			Genes = new string[RowCount];
			// ProgressBar memebers
			SetProgressBarValue(StripProgressBar, 0, RowCount);
			// The second pass reads each file again and fills rows. The first file that fails ends
			// the open and sets the count back to zero.
			for (int i = 0; i < FileNames.Length; i++)
			{
				// Oeen each file
				rd = new StreamReader(FileNames[i]);
				// OneFileOpen returns false when any exception is raised while splitting, for
				// example by a record with no line break.
				if (!OneFileOpen(rd.ReadToEnd()))
				{
					rd.Close();
					SetText(StripStatusLabelComment, "Files didn't open.");
					RowCount = 0;
					SetRowsCount(DataGridViewGenes, 0);
					SetEnable(ButtonOpen, true);
                    // Free memory
					GC.Collect();
                    System.Windows.Forms.MessageBox.Show("Files format is not correct.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
				}
				rd.Close();
			}
            // The grid is made visible only after every row has been filled.
            SetVisible(DataGridViewGenes, true);
			SetText(StripStatusLabelGenesCount, "     Samples Count: "+RowCount.ToString());
			SetText(StripStatusLabelComment, "Files successfully opened.");
			SetEnable(ButtonStartEdit, true);
            SetEnable(ButtonOpen, true);
			// Free memory
			GC.Collect();
		}
		// A file that cannot be read (removed, or locked by another program) ends the open the
		// same way as a file in the wrong format.
		catch
		{
			if (rd != null) rd.Close();
			SetText(StripStatusLabelComment, "Files didn't open.");
			RowCount = 0;
			SetRowsCount(DataGridViewGenes, 0);
			SetEnable(ButtonOpen, true);
			System.Windows.Forms.MessageBox.Show("Files format is not correct.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
    // Open File submenu event
    private void OpenFile_Click(object sender, System.EventArgs e)
    {
		try{
			// All buttons stay disabled until the worker thread enables them again, so no second
			// open or edit starts while rows are being filled.
			if (OpenFileDialogMain.ShowDialog(this) == DialogResult.OK)
			{
                // Core elements
                ButtonStartEdit.Enabled = false;
                ButtonSaveExcel.Enabled = false;
                ButtonSaveText.Enabled = false;
                ButtonOpen.Enabled = false;
                // ProgressBar
				SetProgressBarValue(StripProgressBar, 0, 1);
                // Genes vals
				RowCount = 0;
				RowInd = 0;
				Genes = null;
				// DGV memebers
				DataGridViewGenes.RowCount = 0;
				DataGridViewGenes.Rows.Clear();
				// Free memory
				GC.Collect();
				// The worker reads FileNames, so it is set before the thread starts.
				FileNames = OpenFileDialogMain.FileNames;
				StripStatusLabelComment.Text = "Opening files...";
				// Create thread
				Thread OFThread = new Thread(this.OpenFileThread);
				// The thread is not joined. The handler returns at once and the worker reports
				// through the status bar.
				OFThread.Start();
			}
		}
		catch{ System.Windows.Forms.MessageBox.Show("Files format is not correct.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }
    // Correct string[] Genes
    private string CorrectGenes(string Gene)
    {
        // The text before the first line break is the title returned for the grid. The rest is
        // kept as the sequence in Genes[RowInd]. CRLF or LF breaks are removed from the sequence.
        if (Gene.IndexOf("\r\n") >= 0)
        {
            // Example: "a\nAC\nGT\n" gives the title "a" and the sequence "ACGT". Remove keeps the
            // first break, and Replace then drops it along with the others.
            Genes[RowInd] = Gene.Remove(0, Gene.IndexOf("\r\n")).Replace("\r\n", "");
            return Gene.Substring(0, Gene.IndexOf("\r\n"));
        }
        else
        {
            // With no "\n" at all, IndexOf is -1 and Remove throws, which the catch in OneFileOpen
            // turns into a failed open.
            Genes[RowInd] = Gene.Remove(0, Gene.IndexOf("\n")).Replace("\n", "");
            return Gene.Substring(0, Gene.IndexOf("\n"));
        }
    }
	// Open one file
	private bool OneFileOpen(string st)
	{
		int i, start=0;
		bool SkipNext=false;
		try
		{
			// The loop starts at 1 so that the '>' at index 0 opens the first record instead of
			// closing an empty one. start holds the index of the '>' that opened the current
			// record.
			for (i = 1; i < st.Length; i++)
			{
				if (st[i] == '>')
				{
					// A '<' seen earlier sets SkipNext. The next '>' then only clears SkipNext and does
					// not split a record, so the counts stay equal to ComputeCount's.
					if (!SkipNext)
					{
						// The substring is the text strictly between the opening '>' and this one.
						// In ">a\nAC\n>b\nTT", the '>' at index 6 gives "a\nAC\n", with title "a"
						// and sequence "AC". Column 1 stays empty until StartEdit fills it.
						SetCellValue(DataGridViewGenes, 0, RowInd, CorrectGenes(st.Substring(start + 1, i - start - 1)));
						SetCellValue(DataGridViewGenes, 1, RowInd, "");
						RowInd++;
						SetProgressBarValue(StripProgressBar, RowInd, RowCount);
						start = i;
					}
					else SkipNext = false;
				}
                // The last record has no '>' after it, so it is closed at the final character. The
                // substring runs through that last character.
                if (i == st.Length - 1)
                {
                    // In the same example the last index is 10, so Substring(7, 4) gives "b\nTT".
                    SetCellValue(DataGridViewGenes, 0, RowInd, CorrectGenes(st.Substring(start + 1, i - start)));
                    SetCellValue(DataGridViewGenes, 1, RowInd, "");
                    RowInd++;
                    SetProgressBarValue(StripProgressBar, RowInd, RowCount);
                    start = i;
                }
				if (st[i] == '<') SkipNext = true;
			}
			// Closes the shared reader, and the caller then closes it again.
			rd.Close();
			return true;
		}
		catch{ return false; }
	}
	
	private void About_Click(object sender, System.EventArgs e)
	{
	}
	// Check that an string is number or not
	private bool IsNum(string n)
	{
		// An empty string counts as not a number. Char.IsDigit accepts any Unicode decimal digit,
		// not only 0-9.
		if (n == "") return false;
		for (int i = 0; i < n.Length; i++)
			if (!Char.IsDigit(n[i]))
				return false;
		return true;
	}
    // Edit one genes title
    public string EditGene(string title)
    {
        // Any exception returns the title unchanged, which StartEdit_Click treats as a title that
        // was not recognised.
        try
        {
            string temp, rs;
            // " cf. " is taken out before the other rules run, and "cf. " is put back after the
            // first space of the edited result.
            if (title.Contains(" cf. "))
            {
                rs = title.Replace(" cf. ", " ");
                rs = EditGene(rs);
                rs = rs.Insert(rs.IndexOf(' ') + 1, "cf. ");
                return rs;
            }
            if (title.Contains("COI-5P"))
            {
                // Example: "ABC123-10|Genus species|COI-5P" is cut before the '|' that precedes
                // COI-5P. The text from the first '-' up to the first '|' is then dropped, leaving
                // "ABC123 Genus species".
                rs = title.Substring(0, title.LastIndexOf("COI-5P") - 1);
                rs = rs.Remove(rs.IndexOf('-'), rs.IndexOf('|') - rs.IndexOf('-'));
                rs = rs.Replace('|', ' ');
                return rs;
            }
            // Keeps everything after the first '|'. With no '|', IndexOf is -1, so nothing is
            // removed.
            temp = title.Remove(0, title.IndexOf('|') + 1);
            // A digits-only prefix before ':' is dropped; for example "x|123:Genus species"
            // becomes "Genus species".
            if (temp.IndexOf(':') > 0 && IsNum(temp.Substring(0, temp.IndexOf(':'))))
                temp = temp.Remove(0, temp.IndexOf(':') + 1);
            else if (temp.IndexOf('.') < 0)
            {
                // With no '.', the last character is dropped and each '|' becomes a space. The
                // result returns at once and skips the three-word cut below.
                temp = temp.Remove(temp.Length - 1, 1);
                temp = temp.Replace("|", " ");
                return temp;
            }
            else if (temp.IndexOf('|') > 0)
            {
                // Underscores become spaces, the first two '|'-separated fields are dropped, and
                // then the span from the first '.' through the next '|' is removed.
                temp = temp.Replace('_', ' ');
                temp = temp.Remove(0, temp.IndexOf('|') + 1);
                temp = temp.Remove(0, temp.IndexOf('|') + 1);
                temp = temp.Remove(temp.IndexOf('.'), temp.IndexOf('|') - temp.IndexOf('.') + 1);
            }
            temp = temp.Replace("  ", " ");
            int n = 0, i = 0;
            // Keeps the text up to and including the third space, so "Genus species var name"
            // becomes "Genus species var ". A title with fewer than three spaces is kept whole.
            for (i = 0; i < temp.Length; i++)
            {
                if (temp[i] == ' ')
                    n++;
                if (n == 3 && i + 1 < temp.Length)
                {
                    temp = temp.Remove(i + 1);
                    break;
                }
            }
            return temp;
        }
        catch { return title; }
    }
    // StartEdit button event
	private void StartEdit_Click(object sender, System.EventArgs e)
	{
		// Set when any edited title equals its input. Only one message is shown after the loop,
		// however many titles match.
		bool AnyUnchanged = false;
		string temp="";
		try
		{
			// Runs on the UI thread, so the controls are used directly without the Set helpers.
			StripProgressBar.Value = 0;
			StripProgressBar.Maximum = RowCount;
			StripStatusLabelComment.Text = "Editing Genes ...";
			for (int i = 0; i < RowCount; i++)
			{
				temp = EditGene(DataGridViewGenes[0, i].Value.ToString());
                // An unchanged title means that no rule applied or that EditGene failed. Its
                // edited cell is shown in red so it can be fixed by hand.
                if (temp == DataGridViewGenes[0, i].Value.ToString())
                {
                    AnyUnchanged = true;
                    DataGridViewGenes[1, i].Style.ForeColor = Color.Red;
                }
				DataGridViewGenes[1, i].Value = temp;		
				StripProgressBar.Value += 1;
			}
			if (AnyUnchanged) System.Windows.Forms.MessageBox.Show("Some Genes format don't relized, please set those manually.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			StripStatusLabelComment.Text = "Genes successfully edited.";
			ButtonSaveExcel.Enabled = true;
			ButtonSaveText.Enabled = true;
		}
		catch(System.Exception error){System.Windows.Forms.MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);}
	}
	private void ToolStripMenuItemFormatConverter_Click(object sender, System.EventArgs e)
	{
	}

	private void FormDBDC_FormClosing(object sender, FormClosingEventArgs e)
	{
        // Cancelling the close and hiding the form keeps the form object alive to be shown again.
        // Init then clears its data.
        e.Cancel = true;
        this.Visible = false;
        Init();
	}
    // Save text files 
    private void ButtonSaveText_Click(object sender, EventArgs e)
    {
        // ExportText reads the chosen FileName from this dialog on its worker thread.
        if (SaveFileDialogMain.ShowDialog() == DialogResult.OK)
        {
            Thread SFThread = new Thread(this.ExportText);
            SFThread.Start();
        }
    }
    // Thread of save in text file
    private void ExportText()
    {
        try
        {
            SetText(StripStatusLabelComment, "Saving files ...");
            int ind = 0;
            SetProgressBarValue(StripProgressBar, ind, RowCount);
            wr = new StreamWriter(SaveFileDialogMain.FileName);
            for (int i = 0; i < RowCount; i++)
            {
                // Each record is written as '>', the edited title, CRLF, then the sequence with a
                // line end, which is the layout OneFileOpen reads.
                wr.Write(">");
                wr.Write(DataGridViewGenes[1, i].Value.ToString());
                wr.Write("\r\n");
                wr.WriteLine(Genes[i]);
                ind++;
                SetProgressBarValue(StripProgressBar, ind, RowCount);
            }
            wr.Close();
            SetText(StripStatusLabelComment, "Files successfully saved.");
        }
        catch
        {
            SetText(StripStatusLabelComment, "Files didn't save.");
            System.Windows.Forms.MessageBox.Show("There is a problem in save procedure.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    // Save excel files 
    private void ExportExcel()
    {
        try
        {
            SetText(StripStatusLabelComment, "Saving files ...");
            int ind = 0;
            SetProgressBarValue(StripProgressBar, ind, RowCount);
            // Excel Object
            Excel.Application oExcel = new Excel.Application();
            if (oExcel == null)
            {
                throw (new Exception());
            }
            // Switches to en-US before the workbook calls.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // Set header titles in first row
            Excel.Workbooks oBooks = oExcel.Workbooks;
            // A new workbook with one worksheet. Worksheets are indexed from 1.
            Excel.Workbook oBook = oBooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Worksheet oSheet = (Excel.Worksheet)oBook.Worksheets[1];
            for (int i = 0; i < Headers.Length; i++)
            {
                oSheet.Cells[1, i + 1] = Headers[i];			// titles
                Excel.Range oRange1 = (Excel.Range)oSheet.Cells[1, i + 1];		// set them to be gray
                oRange1.Interior.ColorIndex = 15;
                oRange1.Font.Bold = true;
            }
            // Copy the grid values and the sequences into a string array
            string[,] TempGenes = new string[DataGridViewGenes.Rows.Count, Headers.Length];
            // One array row per grid row. The grid's two columns fill indexes 0 and 1, and index 2
            // takes the sequence from Genes.
            for (int i = 0; i < DataGridViewGenes.Rows.Count; i++)
            {
                for (int j = 0; j < DataGridViewGenes.Columns.Count; j++)
                {
                    TempGenes[i, j] = DataGridViewGenes[j, i].Value.ToString();
                }
                TempGenes[i, 2] = Genes[i];
                ind++;
                SetProgressBarValue(StripProgressBar, ind, RowCount);
            }
            // Transfer Values to Excel
            Excel.Range start = oSheet.get_Range("A2", "C" + (DataGridViewGenes.RowCount + 1).ToString());
            start.Value2 = TempGenes;
            // Excel is shown with the unsaved workbook. Nothing is written to disk here.
            oExcel.Visible = true;
            SetText(StripStatusLabelComment, "Files successfully saved.");
        }
        catch
        {
            SetText(StripStatusLabelComment, "Files didn't save.");
            System.Windows.Forms.MessageBox.Show("There is a problem in save procedure.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    // Save Excel Click
    private void ButtonSaveExcel_Click(object sender, EventArgs e)
    {
        // There is no file dialog, because all output goes to the open Excel window.
        Thread SEThread = new Thread(this.ExportExcel);
        SEThread.Start();
    }
	// auto generate function for components
	protected override void Dispose(bool disposing)
	{
		if (disposing)
			if (components != null)
				components.Dispose();
		
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls, sets the open and save dialogs to the same filters with multiple
	/// selection allowed for opening, makes the grid read-only and wires the button, Load and
	/// FormClosing events.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
        this.StripStatus = new System.Windows.Forms.StatusStrip();
        this.StripStatusLabelComment = new System.Windows.Forms.ToolStripStatusLabel();
        this.StripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
        this.StripStatusLabelGenesCount = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
        this.OpenFileDialogMain = new System.Windows.Forms.OpenFileDialog();
        this.SaveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
        this.DataGridViewGenes = new System.Windows.Forms.DataGridView();
        this.OpenFileDialogFC = new System.Windows.Forms.OpenFileDialog();
        this.ButtonSaveText = new System.Windows.Forms.Button();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.ButtonSaveExcel = new System.Windows.Forms.Button();
        this.ButtonStartEdit = new System.Windows.Forms.Button();
        this.ButtonOpen = new System.Windows.Forms.Button();
        this.ColumnInputGenes = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ColumnEditedGenes = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.StripStatus.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridViewGenes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        this.StripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripStatusLabelComment,
            this.StripProgressBar,
            this.StripStatusLabelGenesCount});
        this.StripStatus.Location = new System.Drawing.Point(0, 413);
        this.StripStatus.Name = "StripStatus";
        this.StripStatus.Size = new System.Drawing.Size(543, 22);
        this.StripStatus.TabIndex = 2;
        this.StripStatus.Text = "StatusStrip";
        this.StripStatusLabelComment.AutoSize = false;
        this.StripStatusLabelComment.Name = "StripStatusLabelComment";
        this.StripStatusLabelComment.Size = new System.Drawing.Size(200, 17);
        this.StripStatusLabelComment.Text = "Ready";
        this.StripStatusLabelComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.StripProgressBar.AutoSize = false;
        this.StripProgressBar.Name = "StripProgressBar";
        this.StripProgressBar.Size = new System.Drawing.Size(150, 16);
        this.StripStatusLabelGenesCount.Name = "StripStatusLabelGenesCount";
        this.StripStatusLabelGenesCount.Size = new System.Drawing.Size(114, 17);
        this.StripStatusLabelGenesCount.Text = "     Samples Count: 0";
        this.toolStripStatusLabel.Name = "toolStripStatusLabel";
        this.toolStripStatusLabel.Size = new System.Drawing.Size(42, 17);
        this.toolStripStatusLabel.Text = "Status:";
        this.OpenFileDialogMain.Filter = "BioEdit Files (*.fasta)|*.fasta|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
        this.OpenFileDialogMain.Multiselect = true;
        this.OpenFileDialogMain.RestoreDirectory = true;
        this.OpenFileDialogMain.ShowReadOnly = true;
        this.OpenFileDialogMain.SupportMultiDottedExtensions = true;
        this.SaveFileDialogMain.FileName = "DBDCFile";
        this.SaveFileDialogMain.Filter = "BioEdit Files (*.fasta)|*.fasta|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
        this.SaveFileDialogMain.RestoreDirectory = true;
        this.DataGridViewGenes.AllowUserToAddRows = false;
        this.DataGridViewGenes.AllowUserToDeleteRows = false;
        this.DataGridViewGenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.DataGridViewGenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.DataGridViewGenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnInputGenes,
            this.ColumnEditedGenes});
        this.DataGridViewGenes.Location = new System.Drawing.Point(0, 58);
        this.DataGridViewGenes.Name = "DataGridViewGenes";
        this.DataGridViewGenes.ReadOnly = true;
        this.DataGridViewGenes.Size = new System.Drawing.Size(543, 352);
        this.DataGridViewGenes.TabIndex = 9;
        this.OpenFileDialogFC.FileName = "OpenFileDialogFC";
        this.OpenFileDialogFC.RestoreDirectory = true;
        this.ButtonSaveText.BackgroundImage = global::ExCaliBAR.Properties.Resources.Text;
        this.ButtonSaveText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.ButtonSaveText.Enabled = false;
        this.ButtonSaveText.Location = new System.Drawing.Point(288, 12);
        this.ButtonSaveText.Name = "ButtonSaveText";
        this.ButtonSaveText.Size = new System.Drawing.Size(42, 40);
        this.ButtonSaveText.TabIndex = 15;
        this.ButtonSaveText.UseVisualStyleBackColor = true;
        this.ButtonSaveText.Click += new System.EventHandler(this.ButtonSaveText_Click);
        this.pictureBox2.BackgroundImage = global::ExCaliBAR.Properties.Resources.Right;
        this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pictureBox2.ErrorImage = null;
        this.pictureBox2.Location = new System.Drawing.Point(174, 12);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(60, 40);
        this.pictureBox2.TabIndex = 14;
        this.pictureBox2.TabStop = false;
        this.pictureBox1.BackgroundImage = global::ExCaliBAR.Properties.Resources.Right;
        this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pictureBox1.ErrorImage = null;
        this.pictureBox1.Location = new System.Drawing.Point(60, 12);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(60, 40);
        this.pictureBox1.TabIndex = 13;
        this.pictureBox1.TabStop = false;
        this.ButtonSaveExcel.BackgroundImage = global::ExCaliBAR.Properties.Resources.Excel;
        this.ButtonSaveExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.ButtonSaveExcel.Enabled = false;
        this.ButtonSaveExcel.Location = new System.Drawing.Point(240, 12);
        this.ButtonSaveExcel.Name = "ButtonSaveExcel";
        this.ButtonSaveExcel.Size = new System.Drawing.Size(42, 40);
        this.ButtonSaveExcel.TabIndex = 12;
        this.ButtonSaveExcel.UseVisualStyleBackColor = true;
        this.ButtonSaveExcel.Click += new System.EventHandler(this.ButtonSaveExcel_Click);
        this.ButtonStartEdit.BackgroundImage = global::ExCaliBAR.Properties.Resources.StartEdit;
        this.ButtonStartEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.ButtonStartEdit.Enabled = false;
        this.ButtonStartEdit.Location = new System.Drawing.Point(126, 12);
        this.ButtonStartEdit.Name = "ButtonStartEdit";
        this.ButtonStartEdit.Size = new System.Drawing.Size(42, 40);
        this.ButtonStartEdit.TabIndex = 11;
        this.ButtonStartEdit.UseVisualStyleBackColor = true;
        this.ButtonStartEdit.Click += new System.EventHandler(this.StartEdit_Click);
        this.ButtonOpen.BackgroundImage = global::ExCaliBAR.Properties.Resources.Open;
        this.ButtonOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.ButtonOpen.Location = new System.Drawing.Point(12, 12);
        this.ButtonOpen.Name = "ButtonOpen";
        this.ButtonOpen.Size = new System.Drawing.Size(42, 40);
        this.ButtonOpen.TabIndex = 10;
        this.ButtonOpen.UseVisualStyleBackColor = true;
        this.ButtonOpen.Click += new System.EventHandler(this.OpenFile_Click);
        this.ColumnInputGenes.HeaderText = "Input sequences";
        this.ColumnInputGenes.Name = "ColumnInputGenes";
        this.ColumnInputGenes.ReadOnly = true;
        this.ColumnInputGenes.Width = 300;
        this.ColumnEditedGenes.HeaderText = "Edited title of sequences";
        this.ColumnEditedGenes.Name = "ColumnEditedGenes";
        this.ColumnEditedGenes.ReadOnly = true;
        this.ColumnEditedGenes.Width = 200;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.ClientSize = new System.Drawing.Size(543, 435);
        this.Controls.Add(this.DataGridViewGenes);
        this.Controls.Add(this.StripStatus);
        this.Controls.Add(this.ButtonSaveText);
        this.Controls.Add(this.pictureBox2);
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.ButtonSaveExcel);
        this.Controls.Add(this.ButtonStartEdit);
        this.Controls.Add(this.ButtonOpen);
        this.MaximizeBox = false;
        this.MinimumSize = new System.Drawing.Size(559, 473);
        this.Name = "FormDBDC";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "DNA Barcode";
        this.Load += new System.EventHandler(this.FormDBDC_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDBDC_FormClosing);
        this.StripStatus.ResumeLayout(false);
        this.StripStatus.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridViewGenes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

	}
}
}
