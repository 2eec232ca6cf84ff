/*
 * Loads a text file of sequence labels followed by a lower-triangular distance matrix. It splits
 * every sequence pair into an intraspecific or an interspecific group and exports either group as
 * tab-separated text or as a new Excel worksheet. ButtonOpen_Click picks the file and starts
 * OpenFileThread on a worker thread; that thread fills AllSeq and Dists, then calls FillDataTable
 * to build IntraInd and InterInd, and only then enables the save buttons. Each save button starts
 * its own worker thread that reads these shared fields and touches controls only through the Set*
 * helpers. Closing the form hides it and calls Init to clear everything for the next use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExCaliBAR
{
    public partial class FormConverter : Form
    {
        // Data collections for information and distances
        private string[,] Dists;
        /// <summary>
        /// Taken from the number in the file's last line that starts with "["; it sizes AllSeq,
        /// Dists and both index arrays.
        /// </summary>
        private int SeqCount;                                          // Number of Sequences
        /// <summary>
        /// Each Point holds (X = i, Y = j) with i &gt; j, the row and column of one pair in AllSeq
        /// and Dists.
        /// </summary>
        private Point[] InterInd;                                      // Indicator of species pairs for interspecific pairs
        private Point[] IntraInd;                                      // Indicator of species pairs for intraspecific pairs
        /// <summary>
        /// Only the first InterCount entries of InterInd are filled; the rest of the array stays
        /// unused.
        /// </summary>
        private int InterCount;                                        // interspecific pairs count
        private int IntraCount;                                        // intraspecific pairs count
        private SeqInfo[] AllSeq;                                      // Sequence Information
        /// <summary>
        /// Used both as the Excel header row and as the column count of the value array the Excel
        /// exports build.
        /// </summary>
        private string[] Headers = { "Sequence 1", "Sequence 2", "Distance" };
        // Delegates to update controls
        private delegate void SetProgressBarValueCallBack(ToolStripProgressBar control, int value,
            int maxValue);
        /// <summary>
        /// Delegate types that let the Set* helpers re-invoke themselves on the UI thread.
        /// </summary>
        private delegate void SetTextCallBack(ToolStripStatusLabel control, string text);
        private delegate void SetEnableCallBack(Control control, bool EN);
        private delegate void SetVisibleCallBack(Control control, bool vis);

        /// <summary>
        /// Called from worker threads to move the status-strip progress bar. Maximum is set before
        /// Value because a Value above the current Maximum would throw.
        /// </summary>
        private void SetProgressBarValue(ToolStripProgressBar control, int value,
            int maxValue)
        {
            // When called off the UI thread, Invoke runs this same method on the UI thread and
            // blocks the worker until it returns.
            if (this.InvokeRequired)
            {
                SetProgressBarValueCallBack d = new SetProgressBarValueCallBack(SetProgressBarValue);
                this.Invoke(d, new object[] { control, value, maxValue });
            }
            else
            {
                control.Maximum = maxValue;
                control.Value = value;
            }
        }
        /// <summary>
        /// Same marshalling pattern as SetProgressBarValue, used for the status labels.
        /// </summary>
        private void SetText(ToolStripStatusLabel control, string text)
        {
            if (this.InvokeRequired)
            {
                SetTextCallBack d = new SetTextCallBack(SetText);
                this.Invoke(d, new object[] { control, text });
            }
            else
            {
                control.Text = text;
            }
        }
        /// <summary>
        /// Same marshalling pattern, used to re-enable buttons from the worker threads.
        /// </summary>
        private void SetEnable(Control control, bool EN)
        {
            if (this.InvokeRequired)
            {
                SetEnableCallBack d = new SetEnableCallBack(SetEnable);
                this.Invoke(d, new object[] { control, EN });
            }
            else
            {
                control.Enabled = EN;
            }
        }
        private void SetVisible(Control control, bool Vis)
        {
            if (this.InvokeRequired)
            {
                SetVisibleCallBack d = new SetVisibleCallBack(SetVisible);
                this.Invoke(d, new object[] { control, Vis });
            }
            else
            {
                control.Visible = Vis;
            }

        }

        // Constructor
        public FormConverter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Resets all loaded data and returns the controls to their startup state, so the hidden
        /// form can be shown again and reused.
        /// </summary>
        private void Init()
        {
            Dists = null;
            SeqCount = 0;
            InterInd = null;
            IntraInd = null;
            InterCount = 0;
            IntraCount = 0;
            AllSeq = null;
            ButtonOpen.Enabled = true;
            ButtonSaveInterExcel.Enabled = false;
            ButtonSaveInterText.Enabled = false;
            ButtonSaveIntraExcel.Enabled = false;
            ButtonSaveIntraText.Enabled = false;
            StripStatusLabelComment.Text = "Ready";
            StripStatusLabelSeqCount.Text = "     Sequences Count: 0";
            StripProgressBar.Value = 0;
            GC.Collect();
        }
        // Extract information
        private SeqInfo GetSeqInfo(string seq)
        {
            char[] del = { '_' };
            string[] subseq;
            SeqInfo tmp = new SeqInfo();
            // Expects the line to start with "[" followed by a number and "]". For example, "[3]
            // X1_sp_Gn" gives No = 3, and the remainder "X1_sp_Gn" splits into ID "X1", Species
            // "sp", Genus "Gn".
            tmp.No = int.Parse(seq.Substring(1, seq.IndexOf(']') - 1).Trim());
            tmp.Genus = "";
            tmp.Species = "";
            tmp.ID = "";
            seq = seq.Remove(0, seq.IndexOf(']') + 1).Trim();
            subseq = seq.Split(del);
            // Parts beyond the third are ignored. With fewer parts, the missing fields keep their
            // empty-string defaults, so "X1" alone yields only an ID.
            if (subseq.Length >= 3)
            {
                tmp.Genus = subseq[2];
            }
            if (subseq.Length >= 2)
            {
                tmp.Species = subseq[1];
            }
            if (subseq.Length >= 1)
            {
                tmp.ID = subseq[0];
            }
            return tmp;
        }
        /// <summary>
        /// Runs on the UI thread. The file is chosen here, and the parsing is handed to a worker
        /// thread so the form keeps responding.
        /// </summary>
        private void ButtonOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (OpenFileDialogFC.ShowDialog() == DialogResult.OK)
                {
                    // All buttons stay disabled until OpenFileThread finishes, so no save can read
                    // half-filled arrays and no second load can start.
                    ButtonSaveIntraExcel.Enabled = false;
                    ButtonSaveIntraText.Enabled = false;
                    ButtonSaveInterExcel.Enabled = false;
                    ButtonSaveInterText.Enabled = false;
                    ButtonOpen.Enabled = false;
                    GC.Collect();
                    StripStatusLabelComment.Text = "Opening files ...";
                    Thread tr = new Thread(OpenFileThread);
                    tr.Start();
                }
            }
            catch
            {
                // This catch only covers the dialog and starting the thread; failures inside the
                // worker are handled in OpenFileThread.
                MessageBox.Show("Files format is not correct.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds the label from GetSeqInfo's parts in ID_Species_Genus order. When Species is
        /// empty, it returns the ID alone, even if Genus is set.
        /// </summary>
        private string JoinData(string ID, string Species, string Genus)
        {
            if (Species != "" && Genus != "")
            {
                return ID + "_" + Species + "_" + Genus;
            }
            else
                if (Species != "" && Genus == "")
                {
                    return ID + "_" + Species;
                }
                else return ID;
        }
        /// <summary>
        /// Parses the file in two passes. The first pass takes the sequence count from the last
        /// bracketed line. The second pass reads the labels, skips two lines, and reads one matrix
        /// row per sequence.
        /// </summary>
        private void OpenFileThread()
        {
            StreamReader SR = null;
            try
            {
                // Reading Information
                SR = new StreamReader(OpenFileDialogFC.FileName);
                SeqCount = 0;
                string tmp = SR.ReadToEnd();
                // The +2 skips the newline and "[". For text ending "\n[12] ...", f points at "1",
                // the loop below stops at l1 = 2 on "]", and Substring yields "12".
                int f = tmp.LastIndexOf("\n[") + 2;
                int l1;
                for (l1 = 1; tmp[f + l1] != ']'; l1++) ;
                tmp = tmp.Substring(f, l1).Trim();
                SeqCount = int.Parse(tmp);
                SR.Close();
                // A fresh reader is opened because ReadToEnd left the first one at the end of the
                // file.
                SR = new StreamReader(OpenFileDialogFC.FileName);
                // Skips header lines until the first line containing "[", which is taken as the
                // first sequence label.
                do
                {
                    tmp = SR.ReadLine();
                } while (tmp.IndexOf("[") < 0);
                // Dists[i, j] is filled only for j < i, storing the distance text exactly as read;
                // the diagonal and the upper half stay null.
                Dists = new string[SeqCount, SeqCount];
                AllSeq = new SeqInfo[SeqCount];
                InterInd = new Point[SeqCount * (SeqCount + 1) / 2];
                IntraInd = new Point[SeqCount * (SeqCount + 1) / 2];
                AllSeq[0] = GetSeqInfo(tmp);
                // Progress counts one step per label plus one per distance. With SeqCount = 4,
                // MaxCount = 10: the labels bring PBC to 4, and the rows add 0+1+2+3, ending
                // exactly at 10.
                int MaxCount = (SeqCount * (SeqCount + 1)) / 2;
                int PBC = 1;
                int l;
                SetProgressBarValue(StripProgressBar, PBC, MaxCount);
                for (l = 1; l < SeqCount; l++)
                {
                    AllSeq[l] = GetSeqInfo(SR.ReadLine());
                    PBC++;
                    SetProgressBarValue(StripProgressBar, PBC, MaxCount);
                }
                // The two lines between the label block and the matrix are read and discarded.
                SR.ReadLine();
                SR.ReadLine();
                char[] del = { ' ' };
                int i;
                string[] buff;
                int j;
                for (i = 0; i < SeqCount; i++)
                {
                    tmp = SR.ReadLine();
                    // Drops everything up to "]" so only the distance values remain. Empty entries
                    // are removed, so runs of spaces act as one separator.
                    tmp = tmp.Remove(0, tmp.IndexOf(']') + 1).Trim();
                    buff = tmp.Split(del, StringSplitOptions.RemoveEmptyEntries);
                    // Only the first i values of row i are used, which is the strictly lower
                    // triangle.
                    for (j = 0; j < i; j++)
                    {
                        Dists[i, j] = buff[j];
                        PBC++;
                        SetProgressBarValue(StripProgressBar, PBC, MaxCount);
                    }
                }
                SR.Close();
                SetText(StripStatusLabelSeqCount, "     Sequence Count: " + SeqCount.ToString());
                SetText(StripStatusLabelComment, "Files successfully opened.");
                // Pair classification runs on this worker thread before the save buttons are
                // enabled, so exports always see complete index arrays.
                FillDataTable();
                SetEnable(ButtonSaveIntraExcel, true);
                SetEnable(ButtonSaveIntraText, true);
                SetEnable(ButtonSaveInterExcel, true);
                SetEnable(ButtonSaveInterText, true);
                SetEnable(ButtonOpen, true);
                GC.Collect();
            }
            catch
            {
                // Any parse failure, such as a missing "]" or too few lines or values, lands here;
                // only the open button is re-enabled.
                if (SR != null) SR.Close();
                SetEnable(ButtonOpen, true);
                SetText(StripStatusLabelComment, "Files didn't open.");
                MessageBox.Show("There is a problem in open procedure.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Walks every pair with j &lt; i once and records it as intraspecific when both Species
        /// and Genus are equal, otherwise as interspecific. Comparison is by exact string equality.
        /// </summary>
        private void FillDataTable()
        {
            InterCount = 0;
            IntraCount = 0;
            SetText(StripStatusLabelComment, "Extract inter and intra specifies ...");
            int i, j;
            for (i = 0; i < SeqCount; i++)
            {
                for (j = 0; j < i; j++)
                {
                    if (AllSeq[i].Species == AllSeq[j].Species &&
                        AllSeq[i].Genus == AllSeq[j].Genus)
                    {
                        IntraInd[IntraCount] = new Point(i, j);
                        IntraCount++;
                    }
                    else
                    {
                        InterInd[InterCount] = new Point(i, j);
                        InterCount++;
                    }
                    // The maximum is the pair count N(N-1)/2; with 4 sequences that is 6, reached
                    // on the last pair.
                    SetProgressBarValue(StripProgressBar, (IntraCount + InterCount),
                        (SeqCount * (SeqCount - 1)) / 2);
                }
            }
            SetText(StripStatusLabelComment, "Extraction successfully finished.");
        }
        /// <summary>
        /// Runs on a worker thread. It starts Excel, writes a header row, then writes all
        /// intraspecific pairs starting at row 2, and finally shows Excel to the user instead of
        /// saving a file.
        /// </summary>
        private void ExportIntraExcel()
        {
            try
            {
                int i1 = 0;
                int i2 = 0;
                SetText(StripStatusLabelComment, "saving files ...");
                Excel.Application excelApp = new Excel.ApplicationClass();
                if (excelApp == null)
                {
                    return;
                }
                // The thread culture is switched to en-US before any Excel calls and is never
                // restored afterwards.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Excel.Workbooks excelWbs = excelApp.Workbooks;
                Excel.Workbook excelWb = excelWbs.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Worksheet excelWs = (Excel.Worksheet)excelWb.Worksheets[1];
                Excel.Range r;
                int k = 0;
                SetProgressBarValue(StripProgressBar, k, IntraCount);
                int i;
                // Header cells are written one at a time and styled with palette colour index 15
                // and bold text.
                for (i = 0; i < Headers.Length; i++)
                {
                    excelWs.Cells[1, i + 1] = this.Headers[i];
                    r = (Excel.Range)excelWs.Cells[1, i + 1];
                    r.Interior.ColorIndex = 15;
                    r.Font.Bold = true;
                }
                // All rows are gathered into one array so they can be written in a single range
                // assignment instead of one call per cell.
                string[,] vals = new string[IntraCount, Headers.Length];
                int j;
                for (j = 0; j < IntraCount; j++)
                {
                    i1 = IntraInd[j].X;
                    i2 = IntraInd[j].Y;
                    vals[j, 0] = JoinData(AllSeq[i1].ID, AllSeq[i1].Species, AllSeq[i1].Genus);
                    vals[j, 1] = JoinData(AllSeq[i2].ID, AllSeq[i2].Species, AllSeq[i2].Genus);
                    vals[j, 2] = Dists[i1, i2];

                    k++;
                    SetProgressBarValue(StripProgressBar, k, IntraCount);
                }
                // The range spans columns A to C from row 2 to IntraCount + 1. For example, 5
                // pairs fill A2:C6, matching the array's 5 rows and 3 columns.
                Excel.Range RC = excelWs.get_Range("A2", "C" + (IntraCount + 1).ToString());
                RC.Value2 = vals;
                // The workbook is left open in a visible Excel window, and nothing is saved to
                // disk here.
                excelApp.Visible = true;
                SetText(StripStatusLabelComment, "Files successfully saved.");
            }
            catch
            {
                SetText(StripStatusLabelComment, "Files didn't save.");
                MessageBox.Show("There is a problem in save procedure.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Same steps as ExportIntraExcel, but driven by InterInd and InterCount.
        /// </summary>
        private void ExportInterExcel()
        {
            try
            {
                int i1 = 0;
                int i2 = 0;
                SetText(StripStatusLabelComment, "Saving files ...");
                Excel.Application excelApp = new Excel.ApplicationClass();
                if (excelApp == null)
                {
                    return;
                }
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Excel.Workbooks excelWbs = excelApp.Workbooks;
                Excel.Workbook excelWb = excelWbs.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Worksheet excelWs = (Excel.Worksheet)excelWb.Worksheets[1];
                Excel.Range r;
                int k = 0;
                SetProgressBarValue(StripProgressBar, k, InterCount);
                int i;
                for (i = 0; i < Headers.Length; i++)
                {
                    excelWs.Cells[1, i + 1] = this.Headers[i];
                    r = (Excel.Range)excelWs.Cells[1, i + 1];
                    r.Interior.ColorIndex = 15;
                    r.Font.Bold = true;
                }
                string[,] vals = new string[InterCount, Headers.Length];
                int j;
                for (j = 0; j < InterCount; j++)
                {
                    i1 = InterInd[j].X;
                    i2 = InterInd[j].Y;
                    vals[j, 0] = JoinData(AllSeq[i1].ID, AllSeq[i1].Species, AllSeq[i1].Genus);
                    vals[j, 1] = JoinData(AllSeq[i2].ID, AllSeq[i2].Species, AllSeq[i2].Genus);
                    vals[j, 2] = Dists[i1, i2];
                    k++;
                    SetProgressBarValue(StripProgressBar, k, InterCount);
                }
                Excel.Range RC = excelWs.get_Range("A2", "C" + (InterCount + 1).ToString());
                RC.Value2 = vals;
                excelApp.Visible = true;
                SetText(StripStatusLabelComment, "Files successfully saved.");
            }
            catch
            {
                SetText(StripStatusLabelComment, "Files didn't save.");
                MessageBox.Show("There is a problem in save procedure.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes the interspecific pairs to the path chosen in SaveFileDialogMain before this
        /// thread started, one pair per line.
        /// </summary>
        private void ExportInterText()
        {
            try
            {
                int i1 = 0;
                int i2 = 0;
                StreamWriter SW = new StreamWriter(SaveFileDialogMain.FileName);
                SetText(StripStatusLabelComment, "Saving files ...");
                // The extra "\r\n" leaves a blank line between the header and the first pair.
                SW.WriteLine("Sequence 1\t\t\tSequence 2\t\t\tDistance\r\n");
                int l = 0;
                SetProgressBarValue(StripProgressBar, l, InterCount);
                for (int i = 0; i < InterCount; i++)
                {
                    i1 = InterInd[i].X;
                    i2 = InterInd[i].Y;
                    // Each line is label, two tabs, label, two tabs, then the distance text
                    // exactly as it was read from the input.
                    SW.WriteLine(JoinData(AllSeq[i1].ID, AllSeq[i1].Species, AllSeq[i1].Genus) + "\t\t" +
                        JoinData(AllSeq[i2].ID, AllSeq[i2].Species, AllSeq[i2].Genus) + "\t\t" +
                        Dists[i1, i2]);
                    l++;
                    SetProgressBarValue(StripProgressBar, l, InterCount);
                }
                SW.Close();
                SetText(StripStatusLabelComment, "Files successfully saved.");
            }
            catch
            {
                SetText(StripStatusLabelComment, "Files didn't save.");
                MessageBox.Show("There is a problem in save procedure.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Same as ExportInterText, but driven by IntraInd and IntraCount.
        /// </summary>
        private void ExportIntraText()
        {
            try
            {
                int i1 = 0;
                int i2 = 0;
                StreamWriter SW = new StreamWriter(SaveFileDialogMain.FileName);
                SetText(StripStatusLabelComment, "Saving files ...");
                SW.WriteLine("Sequence 1\t\t\tSequence 2\t\t\tDistance\r\n");
                int l = 0;
                SetProgressBarValue(StripProgressBar, l, IntraCount);
                for (int i = 0; i < IntraCount; i++)
                {
                    i1 = IntraInd[i].X;
                    i2 = IntraInd[i].Y;
                    SW.WriteLine(JoinData(AllSeq[i1].ID, AllSeq[i1].Species, AllSeq[i1].Genus) + "\t\t" +
                        JoinData(AllSeq[i2].ID, AllSeq[i2].Species, AllSeq[i2].Genus) + "\t\t" +
                        Dists[i1, i2]);
                    l++;
                    SetProgressBarValue(StripProgressBar, l, IntraCount);
                }
                SW.Close();
                SetText(StripStatusLabelComment, "Files successfully saved.");
            }
            catch
            {
                SetText(StripStatusLabelComment, "Files didn't save.");
                MessageBox.Show("There is a problem in save procedure.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Excel exports need no file name, so the thread starts at once without a dialog.
        /// </summary>
        private void ButtonSaveInterExcel_Click(object sender, EventArgs e)
        {
            Thread tr = new Thread(ExportInterExcel);
            tr.Start();
        }

        /// <summary>
        /// The save dialog is shown on the UI thread first; the worker then reads its FileName.
        /// </summary>
        private void ButtonSaveInterText_Click(object sender, EventArgs e)
        {
            if (SaveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                Thread tr = new Thread(ExportInterText);
                tr.Start();
            }
        }

        private void ButtonSaveIntraExcel_Click(object sender, EventArgs e)
        {
            Thread tr = new Thread(ExportIntraExcel);
            tr.Start();
        }

        private void ButtonSaveIntraText_Click(object sender, EventArgs e)
        {
            if (SaveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                Thread tr = new Thread(ExportIntraText);
                tr.Start();
            }
        }

        /// <summary>
        /// Cancelling the close keeps the form object alive. It is only hidden, and Init clears its
        /// data so the next opening starts fresh.
        /// </summary>
        private void FormConverter_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Visible = false;
            Init();
        }

    }
}
