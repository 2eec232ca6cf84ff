namespace ExCaliBAR
{
    partial class FormConverter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.StripStatusLabelSeqCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripStatusLabelComment = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripStatus = new System.Windows.Forms.StatusStrip();
            this.StripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.OpenFileDialogMain = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialogFC = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ButtonSaveIntraExcel = new System.Windows.Forms.Button();
            this.ButtonSaveIntraText = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ButtonSaveInterExcel = new System.Windows.Forms.Button();
            this.ButtonSaveInterText = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ButtonOpen = new System.Windows.Forms.Button();
            this.StripStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // StripStatusLabelSeqCount
            // 
            this.StripStatusLabelSeqCount.Name = "StripStatusLabelSeqCount";
            this.StripStatusLabelSeqCount.Size = new System.Drawing.Size(126, 17);
            this.StripStatusLabelSeqCount.Text = "     Sequences Count: 0";
            // 
            // StripStatusLabelComment
            // 
            this.StripStatusLabelComment.AutoSize = false;
            this.StripStatusLabelComment.Name = "StripStatusLabelComment";
            this.StripStatusLabelComment.Size = new System.Drawing.Size(200, 17);
            this.StripStatusLabelComment.Text = "Ready";
            this.StripStatusLabelComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StripStatus
            // 
            this.StripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripStatusLabelComment,
            this.StripProgressBar,
            this.StripStatusLabelSeqCount});
            this.StripStatus.Location = new System.Drawing.Point(0, 232);
            this.StripStatus.Name = "StripStatus";
            this.StripStatus.Size = new System.Drawing.Size(509, 22);
            this.StripStatus.TabIndex = 27;
            this.StripStatus.Text = "StatusStrip";
            // 
            // StripProgressBar
            // 
            this.StripProgressBar.AutoSize = false;
            this.StripProgressBar.Name = "StripProgressBar";
            this.StripProgressBar.Size = new System.Drawing.Size(150, 16);
            // 
            // OpenFileDialogMain
            // 
            this.OpenFileDialogMain.Filter = "BioEdit Files (*.fasta)|*.fasta|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            this.OpenFileDialogMain.Multiselect = true;
            this.OpenFileDialogMain.RestoreDirectory = true;
            this.OpenFileDialogMain.ShowReadOnly = true;
            this.OpenFileDialogMain.SupportMultiDottedExtensions = true;
            // 
            // SaveFileDialogMain
            // 
            this.SaveFileDialogMain.FileName = "DBDCFile";
            this.SaveFileDialogMain.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            this.SaveFileDialogMain.RestoreDirectory = true;
            // 
            // OpenFileDialogFC
            // 
            this.OpenFileDialogFC.FileName = "OpenFileDialogFC";
            this.OpenFileDialogFC.RestoreDirectory = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ButtonSaveIntraExcel);
            this.groupBox1.Controls.Add(this.ButtonSaveIntraText);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(57, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 127);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Intraspecific";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 19);
            this.label2.TabIndex = 31;
            this.label2.Text = "Excel Output : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 19);
            this.label1.TabIndex = 30;
            this.label1.Text = "Text Output : ";
            // 
            // ButtonSaveIntraExcel
            // 
            this.ButtonSaveIntraExcel.BackgroundImage = global::ExCaliBAR.Properties.Resources.Excel;
            this.ButtonSaveIntraExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSaveIntraExcel.Enabled = false;
            this.ButtonSaveIntraExcel.Location = new System.Drawing.Point(111, 80);
            this.ButtonSaveIntraExcel.Name = "ButtonSaveIntraExcel";
            this.ButtonSaveIntraExcel.Size = new System.Drawing.Size(42, 40);
            this.ButtonSaveIntraExcel.TabIndex = 26;
            this.ButtonSaveIntraExcel.UseVisualStyleBackColor = true;
            this.ButtonSaveIntraExcel.Click += new System.EventHandler(this.ButtonSaveIntraExcel_Click);
            // 
            // ButtonSaveIntraText
            // 
            this.ButtonSaveIntraText.BackgroundImage = global::ExCaliBAR.Properties.Resources.Text;
            this.ButtonSaveIntraText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSaveIntraText.Enabled = false;
            this.ButtonSaveIntraText.Location = new System.Drawing.Point(111, 25);
            this.ButtonSaveIntraText.Name = "ButtonSaveIntraText";
            this.ButtonSaveIntraText.Size = new System.Drawing.Size(42, 40);
            this.ButtonSaveIntraText.TabIndex = 25;
            this.ButtonSaveIntraText.UseVisualStyleBackColor = true;
            this.ButtonSaveIntraText.Click += new System.EventHandler(this.ButtonSaveIntraText_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ButtonSaveInterExcel);
            this.groupBox2.Controls.Add(this.ButtonSaveInterText);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox2.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(311, 90);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 127);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Interspecific";
            // 
            // ButtonSaveInterExcel
            // 
            this.ButtonSaveInterExcel.BackgroundImage = global::ExCaliBAR.Properties.Resources.Excel;
            this.ButtonSaveInterExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSaveInterExcel.Enabled = false;
            this.ButtonSaveInterExcel.Location = new System.Drawing.Point(111, 80);
            this.ButtonSaveInterExcel.Name = "ButtonSaveInterExcel";
            this.ButtonSaveInterExcel.Size = new System.Drawing.Size(42, 40);
            this.ButtonSaveInterExcel.TabIndex = 33;
            this.ButtonSaveInterExcel.UseVisualStyleBackColor = true;
            this.ButtonSaveInterExcel.Click += new System.EventHandler(this.ButtonSaveInterExcel_Click);
            // 
            // ButtonSaveInterText
            // 
            this.ButtonSaveInterText.BackgroundImage = global::ExCaliBAR.Properties.Resources.Text;
            this.ButtonSaveInterText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSaveInterText.Enabled = false;
            this.ButtonSaveInterText.Location = new System.Drawing.Point(111, 25);
            this.ButtonSaveInterText.Name = "ButtonSaveInterText";
            this.ButtonSaveInterText.Size = new System.Drawing.Size(42, 40);
            this.ButtonSaveInterText.TabIndex = 32;
            this.ButtonSaveInterText.UseVisualStyleBackColor = true;
            this.ButtonSaveInterText.Click += new System.EventHandler(this.ButtonSaveInterText_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 19);
            this.label3.TabIndex = 31;
            this.label3.Text = "Excel Output : ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 19);
            this.label4.TabIndex = 30;
            this.label4.Text = "Text Output : ";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Image = global::ExCaliBAR.Properties.Resources.Right2;
            this.pictureBox2.Location = new System.Drawing.Point(311, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(62, 72);
            this.pictureBox2.TabIndex = 23;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::ExCaliBAR.Properties.Resources.Left2;
            this.pictureBox1.Location = new System.Drawing.Point(153, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 72);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // ButtonOpen
            // 
            this.ButtonOpen.BackgroundImage = global::ExCaliBAR.Properties.Resources.Open64;
            this.ButtonOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonOpen.Location = new System.Drawing.Point(223, 12);
            this.ButtonOpen.Name = "ButtonOpen";
            this.ButtonOpen.Size = new System.Drawing.Size(82, 72);
            this.ButtonOpen.TabIndex = 19;
            this.ButtonOpen.UseVisualStyleBackColor = true;
            this.ButtonOpen.Click += new System.EventHandler(this.ButtonOpen_Click);
            // 
            // FormConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 254);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.StripStatus);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ButtonOpen);
            this.Name = "FormConverter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Distance Calculator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConverter_FormClosing);
            this.StripStatus.ResumeLayout(false);
            this.StripStatus.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button ButtonOpen;
        private System.Windows.Forms.ToolStripStatusLabel StripStatusLabelSeqCount;
        private System.Windows.Forms.ToolStripStatusLabel StripStatusLabelComment;
        private System.Windows.Forms.StatusStrip StripStatus;
        private System.Windows.Forms.ToolStripProgressBar StripProgressBar;
        private System.Windows.Forms.OpenFileDialog OpenFileDialogMain;
        private System.Windows.Forms.SaveFileDialog SaveFileDialogMain;
        private System.Windows.Forms.OpenFileDialog OpenFileDialogFC;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ButtonSaveIntraExcel;
        private System.Windows.Forms.Button ButtonSaveIntraText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button ButtonSaveInterExcel;
        private System.Windows.Forms.Button ButtonSaveInterText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
