/*
 * Lets the user open a report template with CRAXDRT, find the report footer section named
 * SecWystOdebr with its two boxes and two signature texts, and resize both boxes to one height
 * entered in centimetres. Opening a file fills the report and object fields and enables the height
 * group and the save button. Saving reads those fields, so it works only after a successful open.
 * The report stores heights in twips, which are converted to and from centimetres with two decimal
 * places. The link label's menu offers preset heights that only set the numeric control.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using CRAXDRT;
#endregion // Using directives


namespace GTRozszerzenie
{
	public class formMain : Form
	{
		#region Private member variables
        /// <summary>
        /// Created once in the constructor; every template opened in this session comes from it.
        /// </summary>
        private CRAXDRT.Application _application;
        /// <summary>
        /// Template loaded by the last successful open; saving modifies and writes this object.
        /// </summary>
        private Report _report;
        /// <summary>
        /// Footer section found by name; its height is recomputed on save from the box and the text
        /// below it.
        /// </summary>
        private Section _sectionWystOdebr;
        /// <summary>
        /// Box named Box3; its height is shown as the current value and drives the section height.
        /// </summary>
        private BoxObject _boxWyst;
        /// <summary>
        /// Text named TxtPodpisWyst, optional; when present it is moved to sit under its box.
        /// </summary>
        private TextObject _textPodpisWyst;
        private BoxObject _boxOdebr;
        private TextObject _textPodpisOdebr;
        #endregion // Private member variables

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel linkLabelFirma;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button btnWzorzecPlik;
        private System.Windows.Forms.TextBox textBoxWzorzecPlik;
        private System.Windows.Forms.Label labelWzorzecPlik;
        private System.Windows.Forms.TextBox textBoxWysokoscAktualna;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.NumericUpDown numericUpDownWysokoscNowa;
        private System.Windows.Forms.Button btnZamknij;
        private System.Windows.Forms.GroupBox groupBoxWzorzec;
        private System.Windows.Forms.GroupBox groupBoxWystawilOdebral;
        private System.Windows.Forms.Button btnZapiszJako;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.LinkLabel linkLabelWysokoscNowa;
        private System.Windows.Forms.ContextMenuStrip contextMenuWysokoscNowa;
        private System.Windows.Forms.ToolStripMenuItem menuItemWysokoscNowaAktualna;
        private System.Windows.Forms.Label labelWysokoscAktualna;
        private System.Windows.Forms.Panel panelFormBorder;
        private System.Windows.Forms.Panel panelBorder;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItemWysokoscNowa1_0;
        private System.Windows.Forms.ToolStripMenuItem menuItemWysokoscNowa1_5;
        private System.Windows.Forms.ToolStripMenuItem menuItemWysokoscNowa2_0;
        private System.Windows.Forms.ToolStripMenuItem menuItemWysokoscNowa2_5;
        private System.Windows.Forms.ToolStripMenuItem menuItemWysokoscNowa3_0;
        private System.Windows.Forms.ToolStripMenuItem menuItemWysokoscNowaOryginalna;
        #endregion // Controls

        #region Constructor & Dispose
        public formMain()
		{
			InitializeComponent();

            // Creates the COM report engine before any file can be opened.
            this._application = new ApplicationClass();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion // Constructor & Dispose

        #region Events
        private void btnWzorzecPlik_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the previously loaded template and its fields untouched.
            if (this.openFileDialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // Lets the form repaint where the dialog was before the blocking report open begins.
            System.Windows.Forms.Application.DoEvents();

            try
            {
                // Wczytaj plik wydruku
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // Each open replaces the current report; the object fields are cleared next so
                    // none of them point into the old one.
                    this._report = this._application.OpenReport(this.openFileDialog.FileName, CROpenReportMethod.crOpenReportByTempCopy);

                    this._boxWyst = null;
                    this._boxOdebr = null;
                    this._textPodpisWyst = null;
                    this._textPodpisOdebr = null;

                    // Wyszukaj obiekt dotyczacy wystawil i odebral
                    bool czyZnalazlSekcje = false;
                    // Scans only report footer areas and stops at the first section named
                    // SecWystOdebr; within it, objects are matched by exact name, and a later
                    // object with the same name overwrites an earlier one.
                    foreach (Area area in this._report.Areas)
                    {
                        if (area.Kind == CRAreaKind.crReportFooter)
                        {
                            foreach (Section section in area.Sections)
                            {
                                if (section.Name == "SecWystOdebr")
                                {
                                    this._sectionWystOdebr = section;
                                    foreach (IReportObject reportObject in section.ReportObjects)
                                    {
                                        if (reportObject is BoxObject)
                                        {
                                            if (reportObject.Name == "Box3")
                                            {
                                                this._boxWyst = (BoxObject)reportObject;
                                            }
                                            if (reportObject.Name == "Box4")
                                            {
                                                this._boxOdebr = (BoxObject)reportObject;
                                            }
                                        }
                                        else if (reportObject is TextObject)
                                        {
                                            if (reportObject.Name == "TxtPodpisWyst")
                                            {
                                                this._textPodpisWyst = (TextObject)reportObject;
                                            }
                                            if (reportObject.Name == "TxtPodpisOdb")
                                            {
                                                this._textPodpisOdebr = (TextObject)reportObject;
                                            }
                                        }
                                    }

                                    czyZnalazlSekcje = true;
                                    break;
                                }
                            }
                        }

                        if (czyZnalazlSekcje) {
                            break;
                        }
                    }
                    // Without the section there is nothing to edit; the exception goes to the
                    // catch below, which resets the form.
                    if (!czyZnalazlSekcje) {
                        throw new Exception("Nie znaleziono obiektu do edycji wzorca wydruku.");
                    }
                }
                finally
                {
                    // Runs before the catch, so the wait cursor is cleared on failure too.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                this.textBoxWzorzecPlik.Text = this.openFileDialog.FileName;
                this.groupBoxWystawilOdebral.Enabled = true;

                // Wyswietl wysokosc aktualna
                decimal wysokoscAktualna = TwipToCm(this._boxWyst.Bottom - this._boxWyst.Top);
                this.textBoxWysokoscAktualna.Text = wysokoscAktualna.ToString();
                // The control accepts 0 to 99 with two decimals; a value outside that range throws
                // and lands in the catch.
                this.numericUpDownWysokoscNowa.Value = wysokoscAktualna;

                this.btnZapiszJako.Enabled = true;
            }
            catch (Exception wyjatek)
            {
                // Any failure returns the form to its start state, so saving stays disabled
                // without a loaded box.
                this.textBoxWzorzecPlik.Text = string.Empty;
                this.groupBoxWystawilOdebral.Enabled = false;
                this.textBoxWysokoscAktualna.Text = "0,00";
                this.numericUpDownWysokoscNowa.Value = 0.00m;
                this.btnZapiszJako.Enabled = false;

                string komunikat = "Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine;
                komunikat += wyjatek.Message;
                MessageBox.Show(komunikat, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void btnZapiszJako_Click(object sender, EventArgs e)
        {
            string sciezkaPlikuWzorca = this.textBoxWzorzecPlik.Text;
            // For a template faktura.rpt the proposed name is faktura - Kopia.rpt in the same
            // folder.
            this.saveFileDialog.InitialDirectory = Path.GetDirectoryName(sciezkaPlikuWzorca);
            this.saveFileDialog.FileName = Path.GetFileNameWithoutExtension(sciezkaPlikuWzorca) + " - Kopia" + Path.GetExtension(sciezkaPlikuWzorca);

            if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK) {
                this.ZapiszJako(this.saveFileDialog.FileName);
            }
        }

        private void ZapiszJako(string sciezka)
        {
            // Zapisz raport
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Both boxes get the same height; the conversion truncates, so 2.71 cm becomes
                    // 1536 twips.
                    int nowaWysokoscInt = CmToTwip(this.numericUpDownWysokoscNowa.Value);
                    // Only Bottom changes, so each box keeps its top edge and grows or shrinks
                    // downward.
                    this._boxWyst.Bottom = this._boxWyst.Top + nowaWysokoscInt;
                    if (this._textPodpisWyst != null) {
                        this._textPodpisWyst.Top = this._boxWyst.Bottom;
                    }

                    this._boxOdebr.Bottom = this._boxOdebr.Top + nowaWysokoscInt;
                    if (this._textPodpisOdebr != null) {
                        this._textPodpisOdebr.Top = this._boxOdebr.Bottom;
                    }

                    // Section height is box bottom plus the signature text height plus the box top
                    // again, e.g. top 100, height 1536 and text 200 give 1636 + 200 + 100 = 1936
                    // twips, which leaves the same gap below the text as above the box.
                    this._sectionWystOdebr.Height = this._boxWyst.Bottom;
                    if (this._textPodpisOdebr != null) {
                        this._sectionWystOdebr.Height += this._textPodpisOdebr.Height;
                    }
                    this._sectionWystOdebr.Height += this._boxWyst.Top;
                    


                    // Writes the edited report to the path chosen in the dialog, in the cr80 file
                    // format.
                    this._report.SaveAs(sciezka, CRReportFileFormat.cr80FileFormat);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception wyjatek)
            {
                // The edited values stay in the loaded report, so a later save starts from them.
                string komunikat = "Zapisanie wzorca wydruku nie powiodło się !" + Environment.NewLine;
                komunikat += wyjatek.Message;
                MessageBox.Show(komunikat, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelWysokoscNowa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a left click opens the preset menu.
            if (e.Button != MouseButtons.Left) {
                return;
            }

            Control control = (Control)sender;
            // Shows the menu just below the link label's bottom-left corner.
            this.contextMenuWysokoscNowa.Show(control, 0, control.Height);
        }

        /// <summary>
        /// Presets only set the numeric control; nothing changes in the report until saving.
        /// </summary>
        private void menuItemWysokoscNowa1_00_Click(object sender, EventArgs e)
        {
            this.numericUpDownWysokoscNowa.Value = 1.00m;
        }

        private void menuItemWysokoscNowa1_50_Click(object sender, EventArgs e)
        {
            this.numericUpDownWysokoscNowa.Value = 1.50m;
        }

        private void menuItemWysokoscNowa2_00_Click(object sender, EventArgs e)
        {
            this.numericUpDownWysokoscNowa.Value = 2.00m;
        }

        private void menuItemWysokoscNowa2_50_Click(object sender, EventArgs e)
        {
            this.numericUpDownWysokoscNowa.Value = 2.50m;
        }

        private void menuItemWysokoscNowa3_00_Click(object sender, EventArgs e)
        {
            this.numericUpDownWysokoscNowa.Value = 3.00m;
        }

        private void menuItemWysokoscNowaAktualna_Click(object sender, EventArgs e)
        {
            // Parses the displayed current height with the current culture, the same culture its
            // ToString used.
            this.numericUpDownWysokoscNowa.Value = decimal.Parse(this.textBoxWysokoscAktualna.Text);
        }

        private void menuItemWysokoscNowaOryginalna_Click(object sender, EventArgs e)
        {
            // Sets the fixed height named in the menu item text.
            this.numericUpDownWysokoscNowa.Value = 2.71m;
        }
        #endregion // Events


        /// <summary>
        /// One twip is 1/1440 inch, so multiplying by 2.54/1440 gives centimetres, rounded to two
        /// places: 1536 twips gives 2.7093, shown as 2.71.
        /// </summary>
        private static decimal TwipToCm(int value)
        {
            return decimal.Round(value * 0.0017638888888889m, 2);
        }


        /// <summary>
        /// Multiplies by 1440/2.54 twips per centimetre and truncates toward zero: 1.00 cm gives
        /// 566.93, stored as 566.
        /// </summary>
        private static int CmToTwip(decimal value)
        {
            return (int)(value * 566.9291338582677m);
        }


        private void linkLabelFirma_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.MivoFen.example");
        }


        private void btnZamknij_Click(object sender, EventArgs e)
        {
            // Closing the only form ends the message loop started in Main.
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the height group and the save button start disabled and are enabled
        /// only by a successful open; the numeric control holds two decimals up to 99.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.linkLabelFirma = new System.Windows.Forms.LinkLabel();
            this.btnWzorzecPlik = new System.Windows.Forms.Button();
            this.textBoxWzorzecPlik = new System.Windows.Forms.TextBox();
            this.labelWzorzecPlik = new System.Windows.Forms.Label();
            this.textBoxWysokoscAktualna = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.numericUpDownWysokoscNowa = new System.Windows.Forms.NumericUpDown();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.groupBoxWzorzec = new System.Windows.Forms.GroupBox();
            this.groupBoxWystawilOdebral = new System.Windows.Forms.GroupBox();
            this.labelWysokoscAktualna = new System.Windows.Forms.Label();
            this.linkLabelWysokoscNowa = new System.Windows.Forms.LinkLabel();
            this.btnZapiszJako = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuWysokoscNowa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemWysokoscNowa1_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWysokoscNowa1_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWysokoscNowa2_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWysokoscNowa2_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWysokoscNowa3_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemWysokoscNowaAktualna = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWysokoscNowaOryginalna = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFormBorder = new System.Windows.Forms.Panel();
            this.panelBorder = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWysokoscNowa)).BeginInit();
            this.groupBoxWzorzec.SuspendLayout();
            this.groupBoxWystawilOdebral.SuspendLayout();
            this.contextMenuWysokoscNowa.SuspendLayout();
            this.panelFormBorder.SuspendLayout();
            this.panelBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "1344105637_Save.png");
            // 
            // linkLabelFirma
            // 
            this.linkLabelFirma.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.linkLabelFirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelFirma.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabelFirma.LinkColor = System.Drawing.Color.Black;
            this.linkLabelFirma.Location = new System.Drawing.Point(116, 108);
            this.linkLabelFirma.Name = "linkLabelFirma";
            this.linkLabelFirma.Size = new System.Drawing.Size(232, 16);
            this.linkLabelFirma.TabIndex = 3;
            this.linkLabelFirma.TabStop = true;
            this.linkLabelFirma.Text = "www.MivoFen.example";
            this.linkLabelFirma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelFirma.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFirma_LinkClicked);
            // 
            // btnWzorzecPlik
            // 
            this.btnWzorzecPlik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWzorzecPlik.Location = new System.Drawing.Point(421, 14);
            this.btnWzorzecPlik.Name = "btnWzorzecPlik";
            this.btnWzorzecPlik.Size = new System.Drawing.Size(24, 24);
            this.btnWzorzecPlik.TabIndex = 2;
            this.btnWzorzecPlik.Text = "...";
            this.btnWzorzecPlik.UseVisualStyleBackColor = true;
            this.btnWzorzecPlik.Click += new System.EventHandler(this.btnWzorzecPlik_Click);
            // 
            // textBoxWzorzecPlik
            // 
            this.textBoxWzorzecPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWzorzecPlik.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWzorzecPlik.Location = new System.Drawing.Point(52, 16);
            this.textBoxWzorzecPlik.Name = "textBoxWzorzecPlik";
            this.textBoxWzorzecPlik.ReadOnly = true;
            this.textBoxWzorzecPlik.Size = new System.Drawing.Size(365, 20);
            this.textBoxWzorzecPlik.TabIndex = 1;
            // 
            // labelWzorzecPlik
            // 
            this.labelWzorzecPlik.AutoSize = true;
            this.labelWzorzecPlik.Location = new System.Drawing.Point(8, 20);
            this.labelWzorzecPlik.Name = "labelWzorzecPlik";
            this.labelWzorzecPlik.Size = new System.Drawing.Size(27, 13);
            this.labelWzorzecPlik.TabIndex = 0;
            this.labelWzorzecPlik.Text = "Plik:";
            // 
            // textBoxWysokoscAktualna
            // 
            this.textBoxWysokoscAktualna.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWysokoscAktualna.Location = new System.Drawing.Point(76, 16);
            this.textBoxWysokoscAktualna.Name = "textBoxWysokoscAktualna";
            this.textBoxWysokoscAktualna.ReadOnly = true;
            this.textBoxWysokoscAktualna.Size = new System.Drawing.Size(52, 20);
            this.textBoxWysokoscAktualna.TabIndex = 3;
            this.textBoxWysokoscAktualna.Text = "0,00";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Pliki raportów|*.rpt|Wszystkie pliki|*.*";
            this.openFileDialog.RestoreDirectory = true;
            // 
            // numericUpDownWysokoscNowa
            // 
            this.numericUpDownWysokoscNowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownWysokoscNowa.DecimalPlaces = 2;
            this.numericUpDownWysokoscNowa.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownWysokoscNowa.Location = new System.Drawing.Point(392, 16);
            this.numericUpDownWysokoscNowa.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownWysokoscNowa.Name = "numericUpDownWysokoscNowa";
            this.numericUpDownWysokoscNowa.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownWysokoscNowa.TabIndex = 5;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.Location = new System.Drawing.Point(352, 104);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(108, 24);
            this.btnZamknij.TabIndex = 4;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // groupBoxWzorzec
            // 
            this.groupBoxWzorzec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWzorzec.Controls.Add(this.labelWzorzecPlik);
            this.groupBoxWzorzec.Controls.Add(this.textBoxWzorzecPlik);
            this.groupBoxWzorzec.Controls.Add(this.btnWzorzecPlik);
            this.groupBoxWzorzec.Location = new System.Drawing.Point(4, 4);
            this.groupBoxWzorzec.Name = "groupBoxWzorzec";
            this.groupBoxWzorzec.Size = new System.Drawing.Size(453, 44);
            this.groupBoxWzorzec.TabIndex = 0;
            this.groupBoxWzorzec.TabStop = false;
            this.groupBoxWzorzec.Text = " Wzorzec wydruku ";
            // 
            // groupBoxWystawilOdebral
            // 
            this.groupBoxWystawilOdebral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWystawilOdebral.Controls.Add(this.labelWysokoscAktualna);
            this.groupBoxWystawilOdebral.Controls.Add(this.linkLabelWysokoscNowa);
            this.groupBoxWystawilOdebral.Controls.Add(this.textBoxWysokoscAktualna);
            this.groupBoxWystawilOdebral.Controls.Add(this.numericUpDownWysokoscNowa);
            this.groupBoxWystawilOdebral.Enabled = false;
            this.groupBoxWystawilOdebral.Location = new System.Drawing.Point(4, 48);
            this.groupBoxWystawilOdebral.Name = "groupBoxWystawilOdebral";
            this.groupBoxWystawilOdebral.Size = new System.Drawing.Size(452, 44);
            this.groupBoxWystawilOdebral.TabIndex = 1;
            this.groupBoxWystawilOdebral.TabStop = false;
            this.groupBoxWystawilOdebral.Text = " Wysokość pól wystawił i odebrał (w cm) ";
            // 
            // labelWysokoscAktualna
            // 
            this.labelWysokoscAktualna.AutoSize = true;
            this.labelWysokoscAktualna.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWysokoscAktualna.Location = new System.Drawing.Point(8, 20);
            this.labelWysokoscAktualna.Name = "labelWysokoscAktualna";
            this.labelWysokoscAktualna.Size = new System.Drawing.Size(52, 14);
            this.labelWysokoscAktualna.TabIndex = 2;
            this.labelWysokoscAktualna.Text = "Aktualna:";
            // 
            // linkLabelWysokoscNowa
            // 
            this.linkLabelWysokoscNowa.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.linkLabelWysokoscNowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelWysokoscNowa.AutoSize = true;
            this.linkLabelWysokoscNowa.Font = new System.Drawing.Font("Arial", 8.25F);
            this.linkLabelWysokoscNowa.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabelWysokoscNowa.LinkColor = System.Drawing.Color.Black;
            this.linkLabelWysokoscNowa.Location = new System.Drawing.Point(320, 20);
            this.linkLabelWysokoscNowa.Name = "linkLabelWysokoscNowa";
            this.linkLabelWysokoscNowa.Size = new System.Drawing.Size(53, 14);
            this.linkLabelWysokoscNowa.TabIndex = 4;
            this.linkLabelWysokoscNowa.TabStop = true;
            this.linkLabelWysokoscNowa.Text = "Nowa ▼:";
            this.linkLabelWysokoscNowa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelWysokoscNowa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWysokoscNowa_LinkClicked);
            // 
            // btnZapiszJako
            // 
            this.btnZapiszJako.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZapiszJako.Enabled = false;
            this.btnZapiszJako.ImageIndex = 0;
            this.btnZapiszJako.ImageList = this.imageList;
            this.btnZapiszJako.Location = new System.Drawing.Point(4, 104);
            this.btnZapiszJako.Name = "btnZapiszJako";
            this.btnZapiszJako.Size = new System.Drawing.Size(108, 24);
            this.btnZapiszJako.TabIndex = 2;
            this.btnZapiszJako.Text = "Zapisz jako...";
            this.btnZapiszJako.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZapiszJako.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZapiszJako.Click += new System.EventHandler(this.btnZapiszJako_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Pliki raportów|*.rpt";
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // contextMenuWysokoscNowa
            // 
            this.contextMenuWysokoscNowa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemWysokoscNowa1_0,
            this.menuItemWysokoscNowa1_5,
            this.menuItemWysokoscNowa2_0,
            this.menuItemWysokoscNowa2_5,
            this.menuItemWysokoscNowa3_0,
            this.toolStripMenuItem1,
            this.menuItemWysokoscNowaAktualna,
            this.menuItemWysokoscNowaOryginalna});
            this.contextMenuWysokoscNowa.Name = "contextMenuWysokoscNowa";
            this.contextMenuWysokoscNowa.Size = new System.Drawing.Size(165, 164);
            // 
            // menuItemWysokoscNowa1_0
            // 
            this.menuItemWysokoscNowa1_0.Name = "menuItemWysokoscNowa1_0";
            this.menuItemWysokoscNowa1_0.Size = new System.Drawing.Size(164, 22);
            this.menuItemWysokoscNowa1_0.Text = "1,00";
            this.menuItemWysokoscNowa1_0.Click += new System.EventHandler(this.menuItemWysokoscNowa1_00_Click);
            // 
            // menuItemWysokoscNowa1_5
            // 
            this.menuItemWysokoscNowa1_5.Name = "menuItemWysokoscNowa1_5";
            this.menuItemWysokoscNowa1_5.Size = new System.Drawing.Size(164, 22);
            this.menuItemWysokoscNowa1_5.Text = "1,50";
            this.menuItemWysokoscNowa1_5.Click += new System.EventHandler(this.menuItemWysokoscNowa1_50_Click);
            // 
            // menuItemWysokoscNowa2_0
            // 
            this.menuItemWysokoscNowa2_0.Name = "menuItemWysokoscNowa2_0";
            this.menuItemWysokoscNowa2_0.Size = new System.Drawing.Size(164, 22);
            this.menuItemWysokoscNowa2_0.Text = "2,00";
            this.menuItemWysokoscNowa2_0.Click += new System.EventHandler(this.menuItemWysokoscNowa2_00_Click);
            // 
            // menuItemWysokoscNowa2_5
            // 
            this.menuItemWysokoscNowa2_5.Name = "menuItemWysokoscNowa2_5";
            this.menuItemWysokoscNowa2_5.Size = new System.Drawing.Size(164, 22);
            this.menuItemWysokoscNowa2_5.Text = "2,50";
            this.menuItemWysokoscNowa2_5.Click += new System.EventHandler(this.menuItemWysokoscNowa2_50_Click);
            // 
            // menuItemWysokoscNowa3_0
            // 
            this.menuItemWysokoscNowa3_0.Name = "menuItemWysokoscNowa3_0";
            this.menuItemWysokoscNowa3_0.Size = new System.Drawing.Size(164, 22);
            this.menuItemWysokoscNowa3_0.Text = "3,00";
            this.menuItemWysokoscNowa3_0.Click += new System.EventHandler(this.menuItemWysokoscNowa3_00_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
            // 
            // menuItemWysokoscNowaAktualna
            // 
            this.menuItemWysokoscNowaAktualna.Name = "menuItemWysokoscNowaAktualna";
            this.menuItemWysokoscNowaAktualna.Size = new System.Drawing.Size(164, 22);
            this.menuItemWysokoscNowaAktualna.Text = "Aktualna";
            this.menuItemWysokoscNowaAktualna.Click += new System.EventHandler(this.menuItemWysokoscNowaAktualna_Click);
            // 
            // menuItemWysokoscNowaOryginalna
            // 
            this.menuItemWysokoscNowaOryginalna.Name = "menuItemWysokoscNowaOryginalna";
            this.menuItemWysokoscNowaOryginalna.Size = new System.Drawing.Size(164, 22);
            this.menuItemWysokoscNowaOryginalna.Text = "Oryginalna (2,71)";
            this.menuItemWysokoscNowaOryginalna.Click += new System.EventHandler(this.menuItemWysokoscNowaOryginalna_Click);
            // 
            // panelFormBorder
            // 
            this.panelFormBorder.BackColor = System.Drawing.Color.Gray;
            this.panelFormBorder.Controls.Add(this.panelBorder);
            this.panelFormBorder.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFormBorder.Location = new System.Drawing.Point(0, 0);
            this.panelFormBorder.Name = "panelFormBorder";
            this.panelFormBorder.Padding = new System.Windows.Forms.Padding(1);
            this.panelFormBorder.Size = new System.Drawing.Size(464, 100);
            this.panelFormBorder.TabIndex = 5;
            // 
            // panelBorder
            // 
            this.panelBorder.BackColor = System.Drawing.SystemColors.Window;
            this.panelBorder.Controls.Add(this.groupBoxWzorzec);
            this.panelBorder.Controls.Add(this.groupBoxWystawilOdebral);
            this.panelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBorder.Location = new System.Drawing.Point(1, 1);
            this.panelBorder.Name = "panelBorder";
            this.panelBorder.Size = new System.Drawing.Size(462, 98);
            this.panelBorder.TabIndex = 0;
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 132);
            this.Controls.Add(this.panelFormBorder);
            this.Controls.Add(this.btnZapiszJako);
            this.Controls.Add(this.linkLabelFirma);
            this.Controls.Add(this.btnZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zmiana wysokości pól wystawił i odebrał dla InsERT GT / Navireo";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWysokoscNowa)).EndInit();
            this.groupBoxWzorzec.ResumeLayout(false);
            this.groupBoxWzorzec.PerformLayout();
            this.groupBoxWystawilOdebral.ResumeLayout(false);
            this.groupBoxWystawilOdebral.PerformLayout();
            this.contextMenuWysokoscNowa.ResumeLayout(false);
            this.panelFormBorder.ResumeLayout(false);
            this.panelBorder.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion // Windows Form Designer generated code
    }
}
