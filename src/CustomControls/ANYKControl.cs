/*
 * A WinForms user control that drives an external form program: it runs its abevjava_start.bat
 * under Globalis.ANYKHelye to open, import or silently check one file, and it can upload that file
 * through NAVM2MCmd. The FileNev setter normalizes the path and enables the buttons. The check run
 * reads its report from the folder in dirPathTextBox, and only a check run turns on the upload
 * button. When enabled, the check also calls PDFNyomtatas to export and merge PDFs. HibaLista lets
 * outside code show error and warning lists in the grid that sits in the report's place.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
   public class ANYKControl : UserControl
   {
      /// <summary>
      /// Holds the normalized path that every batch command and the upload use.
      /// </summary>
      string _FilNev;
      public string FileNev
      {
         get => _FilNev;
         // Only the file-name part goes through Segedeszkoz.Ekezetmentesites; the directory is
         // recombined unchanged. For a null value, Path.Combine throws on the null directory, so
         // the catch stores null and the finally disables the buttons.
         set
         {
            try
            {
               var kiterj = Path.GetFileName(value);
               var konyvtar = Path.GetDirectoryName(value);
               _FilNev = Path.Combine(konyvtar, Segedeszkoz.Ekezetmentesites(kiterj));

            }
            catch
            {
               _FilNev = value;
            }
            finally
            {
               // This runs on both paths. A non-empty name enables three buttons but never the
               // upload button, which only a check run enables. An empty or null name disables all
               // four, so a cleared file cannot be sent.
               if (_FilNev != null && !_FilNev.Equals(""))
               {
                  ANYMegnyitButton.Enabled = true;
                  ANYEllenorizButton.Enabled = true;
                  ANYImportButton.Enabled = true;
               }
               else
               {
                  ANYMegnyitButton.Enabled = false;
                  ANYEllenorizButton.Enabled = false;
                  ANYImportButton.Enabled = false;
                  M2MBekuldesButton.Enabled = false;
               }
            }
         }
      }

      public ANYKControl()
      {
         InitializeComponent();

         // When a program folder is set, the buttons are shown but stay disabled until FileNev is
         // set. The batch path is built by plain concatenation, so this value needs a trailing
         // separator.
         if (!Globalis.ANYKHelye.Equals(""))
         {
            ANYMegnyitButton.Visible = true;
            ANYMegnyitButton.Enabled = false;
            ANYEllenorizButton.Visible = true;
            ANYEllenorizButton.Enabled = false;
            ANYImportButton.Visible = true;
            ANYImportButton.Enabled = false;
            M2MBekuldesButton.Enabled = false;
            ANYKHelyLabel.Visible = false;
         }
         else
            ANYKHelyLabel.Visible = true;

         // A saved folder wins; otherwise the default from Segedeszkoz.ANYKPath(false) is used.
         if (Properties.Settings.Default.ImportSavePath != "")
            dirPathTextBox.Text = Properties.Settings.Default.ImportSavePath;
         else
            dirPathTextBox.Text = Segedeszkoz.ANYKPath(false);
      }

      /// <summary>
      /// Read by PDFNyomtatas, so PDF export happens only when upload was allowed through
      /// NAVM2MBekuldesEngedelyez.
      /// </summary>
      private bool M2MBekuldes;
      public bool NAVM2MBekuldesEngedelyez
      {
         set
         {
            // This is a write-only property; one assignment sets both the button's visibility and
            // the flag.
            M2MBekuldesButton.Visible = M2MBekuldes = value;
         }
      }

      private void tallozButton_Click(object sender, EventArgs e)
      {
         // The dialog opens at the folder currently typed in.
         folderBrowserDialog.SelectedPath = dirPathTextBox.Text;
         if (DialogResult.OK == folderBrowserDialog.ShowDialog())
            dirPathTextBox.Text = folderBrowserDialog.SelectedPath;
      }

      private void dirPathTextBox_Leave(object sender, EventArgs e)
      {
         // An emptied folder box is refilled on leave, because the check and PDF steps build file
         // paths from this text.
         if (dirPathTextBox.Text.Equals(""))
            dirPathTextBox.Text = Segedeszkoz.ANYKPath(false);
      }

      /// <summary>
      /// Persists the folder currently in the box to the settings and returns it to the caller.
      /// </summary>
      public string ImportMappa()
      {
         Properties.Settings.Default.ImportSavePath = dirPathTextBox.Text;
         Properties.Settings.Default.Save();
         return dirPathTextBox.Text;
      }

      void ANYMegnyitButton_Click(object sender, EventArgs e)
      {
         try
         {
            Process process = new Process();
            // Path.GetFullPath resolves a relative FileNev against the process's current
            // directory, not against WorkingDirectory. The path is wrapped in its own quotes
            // inside the quoted command argument.
            ProcessStartInfo startInfo = new ProcessStartInfo(Globalis.ANYKHelye + "abevjava_start.bat", "\"cmd:open.xml \"" + Path.GetFullPath(FileNev) + "\"\"");
            startInfo.WorkingDirectory = Globalis.ANYKHelye;
            process.StartInfo = startInfo;
            process.Start();
         }
         catch (Exception exc)
         {
            MsgBox.Show(string.Format("Hiba!: {0}({1})", exc.Message, exc.InnerException != null ? exc.InnerException.Message : ""),
                  "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
         }
      }

      void ANYImportButton_Click(object sender, EventArgs e)
      {
         try
         {
            Process process = new Process();
            // Unlike the open command, the import command passes FileNev as stored, without
            // GetFullPath or inner quotes.
            ProcessStartInfo startInfo = new ProcessStartInfo(Globalis.ANYKHelye + "abevjava_start.bat", "\"cmd:file.import " + FileNev + "\"");
            startInfo.WorkingDirectory = Globalis.ANYKHelye;
            process.StartInfo = startInfo;
            process.Start();
         }
         catch (Exception exc)
         {
            MsgBox.Show(string.Format("Hiba!: {0}({1})", exc.Message, exc.InnerException != null ? exc.InnerException.Message : ""),
                  "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
         }
      }

      void ANYEllenorizButton_Click(object sender, EventArgs e)
      {
         try
         {
            string PDFKimenet = null;
            // The HourGlass object is disposed when the block ends, also when an exception leaves
            // it.
            using (new HourGlass())
            {
               Process process = new Process();
               // The check writes its report to hiba.txt in the chosen folder; the same path is
               // read back below.
               ProcessStartInfo startInfo = new ProcessStartInfo(Globalis.ANYKHelye + "abevjava_start.bat", "\"cmd:check.xml.silent " + FileNev + ";" + dirPathTextBox.Text + "\\hiba.txt\"");
               startInfo.WorkingDirectory = Globalis.ANYKHelye;
               startInfo.WindowStyle = ProcessWindowStyle.Minimized;
               process.StartInfo = startInfo;
               process.Start();
               // Waits at most 60000 ms and then reads the report whether or not the process has
               // ended. A missing report makes ReadAllText throw, and the catch shows the error.
               process.WaitForExit(60 * 1000);

               richTextBox.Visible = true;
               GridView.Visible = false;
               richTextBox.Text = File.ReadAllText(dirPathTextBox.Text + "\\hiba.txt", System.Text.Encoding.Default);

               //M2M Beküldés
               if (NAVM2MCmd.NAVM2MCredentials.Aktivalt && Globalis.Tulajdonos.MaxVerziosFunkciok)
               {
                  // The upload button is enabled only after a check run, and only when the
                  // credentials are activated and the owner has MaxVerziosFunkciok.
                  M2MBekuldesButton.Enabled = true;

                  //PDF Nyomtatás és megnyitás
                  PDFKimenet = PDFNyomtatas();
               }
            }

            // The PDF result is appended after the wait block ends. When PDFNyomtatas returned ""
            // because export is off, nothing is added.
            if (PDFKimenet.NotNullOrEmpty())
               richTextBox.Text += "\nPDF export:\n" + PDFKimenet;
         }
         catch (Exception exc)
         {
            MsgBox.Show(string.Format("Hiba!: {0}({1})", exc.Message, exc.InnerException != null ? exc.InnerException.Message : ""),
                  "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
         }
      }

      void M2MBekuldesButton_Click(object sender, EventArgs e)
      {
         try
         {
            richTextBox.Visible = true;
            GridView.Visible = false;
            richTextBox.Text = "";

            NAVM2MCmd.NAVM2MManager ManagerM2M = new NAVM2MCmd.NAVM2MManager();

            // Sends the stored FileNev with the saved user name, password and signing key.
            NAVM2MCmd.NAVM2MStatusz M2MStatusz = ManagerM2M.FileUpload(NAVM2MCmd.NAVM2MCredentials.FelhasznaloNev,
               NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo, NAVM2MCmd.NAVM2MCredentials.AlairoKulcs, FileNev, 10);

            // A null status shows nothing beyond the cleared text box.
            if (M2MStatusz != null)
            {
               // A successful upload and a file that was accepted but not yet processed (no fatal
               // or communication error) are both saved through UjDokumentum. Other failures are
               // not saved and only show a message.
               if (M2MStatusz.result)
               {
                  NAVM2MCmd.NAVM2MAdatbazisManager.UjDokumentum(M2MStatusz);

                  MsgBox.Informacio("A nyomtatvány feltöltése sikeres!", "Információ");
                  richTextBox.Text = "A nyomtatvány feltöltése sikeres volt! \n" +
                     "Az érkeztetési azonosító: " + M2MStatusz.ArrivalNumber;
               }
               else if (!M2MStatusz.VegzetesHiba && !M2MStatusz.KommunikaciosHiba)
               {
                  NAVM2MCmd.NAVM2MAdatbazisManager.UjDokumentum(M2MStatusz);

                  MsgBox.Figyelmeztetes("A nyomtatványt a rendszer befogadta, de még nem dolgozta fel.\n" +
                     "Azonosító: " + M2MStatusz.fileID, "Figyelem");
                  richTextBox.Text = "A nyomtatványt a rendszer befogadta, de még nem dolgozta fel.\n" +
                     "Azonosító:" + M2MStatusz.fileID;
               }
               else if (M2MStatusz.errorMessage.NotNullOrEmpty())
               {
                  // Shows the server's message when one came back; the next branch covers failures
                  // without it.
                  MsgBox.Hiba("A nyomtatvány feltöltése sikertelen!\n" +
                     "Üzenet a kiszolgálótól: " + M2MStatusz.errorMessage, "Hiba!");
               }
               else
               {
                  MsgBox.Hiba("A nyomtatvány feltöltése sikertelen!", "Hiba!");
               }
            }
         }
         catch (Exception e1)
         {
            MsgBox.Hiba("Hiba!:", e1);
         }
      }

      string PDFNyomtatas()
      {
         // Returns "" unless both the PDF setting and the upload flag are on; the caller treats ""
         // as no export.
         if (!Properties.Settings.Default.NAVM2MPDFMentes || !M2MBekuldes)
            return "";

         // An empty PDF path setting falls back to the import folder in the text box.
         string PDFMentesUtvonal = Properties.Settings.Default.NAVM2MPDFMentesUtvonal.NullOrEmpty()
            ? dirPathTextBox.Text
            : Properties.Settings.Default.NAVM2MPDFMentesUtvonal;

         // Returned unchanged when the export list yields no usable PDF.
         string PDFFile = "Hiba a PDF generálása közben!";

         using (new HourGlass())
         {
            Process process = new Process();
            // The three semicolon-separated parts are the form file, the list file the export
            // writes, and the output folder.
            ProcessStartInfo startInfo = new ProcessStartInfo(Globalis.ANYKHelye + "abevjava_start.bat",
               "\"cmd:pdf.print.xml.silent " + FileNev + ";" + PDFMentesUtvonal + "\\pdf_export.txt;" + PDFMentesUtvonal + "\"");
            startInfo.WorkingDirectory = Globalis.ANYKHelye;
            startInfo.WindowStyle = ProcessWindowStyle.Minimized;
            process.StartInfo = startInfo;
            process.Start();
            process.WaitForExit(60 * 1000);

            // The export list is read as UTF-8 and split on both '\r' and '\n', so the empty
            // pieces between them are skipped below.
            string[] PDFExport = File.ReadAllText(PDFMentesUtvonal + "\\pdf_export.txt", System.Text.Encoding.UTF8).Split(new char[] { '\r', '\n' });
            List<string> PDFFiles = new List<string>();

            // If any listed path does not exist, the loop stops and the merge, the opening and the
            // list deletion are skipped, so the error text is returned.
            bool Kilepes = false;
            foreach (var PDFFilePath in PDFExport)
            {
               if (!PDFFilePath.NullOrEmpty())
               {
                  if (File.Exists(PDFFilePath))
                     PDFFiles.Add(PDFFilePath.Trim());
                  else
                  {
                     Kilepes = true;
                     break;
                  }
               }
            }

            if (!Kilepes && PDFFiles.Count() > 0)
            {
               // Several PDFs are merged into one named after the form. For example, FileNev
               // C:\d\bev.xml with output folder C:\out gives C:\out\bev.pdf. The part files are
               // then deleted, and a single PDF is returned as is.
               if (PDFFiles.Count() > 1)
               {
                  PDFFile = PDFMentesUtvonal + "\\" + Path.GetFileNameWithoutExtension(FileNev) + ".pdf";
                  PDFManager.Osszefuz(PDFFiles, PDFFile, "");

                  for (int i = 0; i < PDFFiles.Count; i++)
                     File.Delete(PDFFiles[i]);
               }
               else
                  PDFFile = PDFFiles[0];

               // Process.Start with a file path opens the PDF in its associated viewer.
               if (File.Exists(PDFFile))
                  Process.Start(PDFFile);

               // The export list is deleted only on this success path; after a failed export it
               // stays for inspection.
               File.Delete(PDFMentesUtvonal + "\\pdf_export.txt");
            }
         }

         return PDFFile;
      }

      /// <summary>
      /// Switches the shared area from the report text to the grid, clearing old rows unless
      /// torolListat is false. If either list is null, nothing is added. Otherwise errors are
      /// listed before warnings, each row tagged with its type.
      /// </summary>
      public void HibaLista(List<string> HibaLista, List<string> FigyelmeztetsLista, bool torolListat = true)
      {
         richTextBox.Visible = false;
         GridView.Visible = true;
         if (torolListat)
            GridView.Rows.Clear();

         if (HibaLista == null || FigyelmeztetsLista == null)
            return;

         foreach (var Hiba in HibaLista)
            GridView.Rows.Add(new object[] { "hiba", Hiba });

         foreach (var Figyelmezetes in FigyelmeztetsLista)
            GridView.Rows.Add(new object[] { "figyelmeztetés", Figyelmezetes });
      }

      #region Component Designer generated code

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      private System.ComponentModel.IContainer components;
      private TextBox dirPathTextBox;
      private FolderBrowserDialog folderBrowserDialog;
      private Label label2;
      private GridViewControl GridView;
      /// <summary>
      /// Occupies nearly the same area as GridView; the handlers show only one of the two at a
      /// time.
      /// </summary>
      private RichTextBox richTextBox;
      private Label label1;
      public Button tallozButton;
      public Button ANYImportButton;
      public Button ANYEllenorizButton;
      public Button ANYMegnyitButton;
      private Label ANYKHelyLabel;
      private System.Windows.Forms.DataGridViewTextBoxColumn TIPUS;
      private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
      private Label label3;
      public Button M2MBekuldesButton;
      #endregion

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
         this.dirPathTextBox = new System.Windows.Forms.TextBox();
         this.tallozButton = new System.Windows.Forms.Button();
         this.label2 = new System.Windows.Forms.Label();
         this.ANYImportButton = new System.Windows.Forms.Button();
         this.ANYEllenorizButton = new System.Windows.Forms.Button();
         this.ANYMegnyitButton = new System.Windows.Forms.Button();
         this.richTextBox = new System.Windows.Forms.RichTextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.ANYKHelyLabel = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.M2MBekuldesButton = new System.Windows.Forms.Button();
         this.GridView = new Ber.GridViewControl();
         this.TIPUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
         ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
         this.SuspendLayout();
         // 
         // folderBrowserDialog
         // 
         this.folderBrowserDialog.Description = "Az elkészült import fájl mentésének helye";
         // 
         // dirPathTextBox
         // 
         this.dirPathTextBox.BackColor = System.Drawing.Color.White;
         this.dirPathTextBox.Location = new System.Drawing.Point(0, 20);
         this.dirPathTextBox.Margin = new System.Windows.Forms.Padding(4);
         this.dirPathTextBox.Name = "dirPathTextBox";
         this.dirPathTextBox.Size = new System.Drawing.Size(518, 23);
         this.dirPathTextBox.TabIndex = 0;
         this.dirPathTextBox.Leave += new System.EventHandler(this.dirPathTextBox_Leave);
         // 
         // tallozButton
         // 
         this.tallozButton.BackColor = System.Drawing.Color.Transparent;
         this.tallozButton.Font = new System.Drawing.Font("Verdana", 9.75F);
         this.tallozButton.Location = new System.Drawing.Point(527, 20);
         this.tallozButton.Margin = new System.Windows.Forms.Padding(4);
         this.tallozButton.Name = "tallozButton";
         this.tallozButton.Size = new System.Drawing.Size(112, 28);
         this.tallozButton.TabIndex = 1;
         this.tallozButton.Text = "Tallóz (Z)";
         this.tallozButton.UseVisualStyleBackColor = false;
         this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
         // 
         // label2
         // 
         this.label2.BackColor = System.Drawing.Color.Transparent;
         this.label2.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label2.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
         this.label2.Location = new System.Drawing.Point(3, 49);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(632, 18);
         this.label2.TabIndex = 60;
         this.label2.Text = "* ha üresen marad, a program megpróbálja megkeresni az abev import könyvtárat";
         // 
         // ANYImportButton
         // 
         this.ANYImportButton.Location = new System.Drawing.Point(164, 69);
         this.ANYImportButton.Name = "ANYImportButton";
         this.ANYImportButton.Size = new System.Drawing.Size(155, 27);
         this.ANYImportButton.TabIndex = 63;
         this.ANYImportButton.Text = "ÁNYK-importálás (O)";
         this.ANYImportButton.UseVisualStyleBackColor = true;
         this.ANYImportButton.Visible = false;
         this.ANYImportButton.Click += new System.EventHandler(this.ANYImportButton_Click);
         // 
         // ANYEllenorizButton
         // 
         this.ANYEllenorizButton.Location = new System.Drawing.Point(323, 69);
         this.ANYEllenorizButton.Name = "ANYEllenorizButton";
         this.ANYEllenorizButton.Size = new System.Drawing.Size(155, 27);
         this.ANYEllenorizButton.TabIndex = 64;
         this.ANYEllenorizButton.Text = "ÁNYK-ellenőrzés (E)";
         this.ANYEllenorizButton.UseVisualStyleBackColor = true;
         this.ANYEllenorizButton.Visible = false;
         this.ANYEllenorizButton.Click += new System.EventHandler(this.ANYEllenorizButton_Click);
         // 
         // ANYMegnyitButton
         // 
         this.ANYMegnyitButton.Location = new System.Drawing.Point(5, 69);
         this.ANYMegnyitButton.Name = "ANYMegnyitButton";
         this.ANYMegnyitButton.Size = new System.Drawing.Size(155, 27);
         this.ANYMegnyitButton.TabIndex = 61;
         this.ANYMegnyitButton.Text = "ÁNYK-megnyitás (M)";
         this.ANYMegnyitButton.UseVisualStyleBackColor = true;
         this.ANYMegnyitButton.Visible = false;
         this.ANYMegnyitButton.Click += new System.EventHandler(this.ANYMegnyitButton_Click);
         // 
         // richTextBox
         // 
         this.richTextBox.Location = new System.Drawing.Point(7, 102);
         this.richTextBox.Name = "richTextBox";
         this.richTextBox.ReadOnly = true;
         this.richTextBox.Size = new System.Drawing.Size(632, 170);
         this.richTextBox.TabIndex = 65;
         this.richTextBox.Text = "";
         this.richTextBox.Visible = false;
         this.richTextBox.WordWrap = false;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.BackColor = System.Drawing.Color.Transparent;
         this.label1.Location = new System.Drawing.Point(-3, 0);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(238, 16);
         this.label1.TabIndex = 66;
         this.label1.Text = "A nyomtatvány mentésének helye:";
         // 
         // ANYKHelyLabel
         // 
         this.ANYKHelyLabel.BackColor = System.Drawing.Color.Transparent;
         this.ANYKHelyLabel.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.ANYKHelyLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ANYKHelyLabel.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
         this.ANYKHelyLabel.Location = new System.Drawing.Point(3, 73);
         this.ANYKHelyLabel.Name = "ANYKHelyLabel";
         this.ANYKHelyLabel.Size = new System.Drawing.Size(632, 22);
         this.ANYKHelyLabel.TabIndex = 67;
         this.ANYKHelyLabel.Text = "* adja meg az ÁNYK helyét a beállítások menüben,ha használni akarja az ÁNYK funkci" +
    "ókat";
         // 
         // label3
         // 
         this.label3.BackColor = System.Drawing.Color.Transparent;
         this.label3.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label3.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
         this.label3.Location = new System.Drawing.Point(4, 274);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(632, 18);
         this.label3.TabIndex = 68;
         this.label3.Text = "Importálás előtt javasoljuk, hogy futtassa az Ellenőrzés ÁNYK-val funkciót!";
         // 
         // M2MBekuldesButton
         // 
         this.M2MBekuldesButton.Location = new System.Drawing.Point(482, 68);
         this.M2MBekuldesButton.Name = "M2MBekuldesButton";
         this.M2MBekuldesButton.Size = new System.Drawing.Size(155, 27);
         this.M2MBekuldesButton.TabIndex = 65;
         this.M2MBekuldesButton.Text = "M2M Beküldés (B)";
         this.M2MBekuldesButton.UseVisualStyleBackColor = true;
         this.M2MBekuldesButton.Visible = false;
         this.M2MBekuldesButton.Click += new System.EventHandler(this.M2MBekuldesButton_Click);
         // 
         // GridView
         // 
         this.GridView.AllowUserToAddRows = false;
         this.GridView.AllowUserToDeleteRows = false;
         this.GridView.AtugorjaNemolvashatoCellakat = false;
         this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
         this.GridView.CheckBoxbolKiugrik = true;
         this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TIPUS,
            this.UZENET});
         this.GridView.ComboBoxLenyilik = false;
         this.GridView.CsakSzamTipusuMezok = false;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F);
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
         this.GridView.DuplaKattGomb = null;
         this.GridView.DynamicBackGround = true;
         this.GridView.errorProvider = null;
         this.GridView.KeresesEngedelyezett = true;
         this.GridView.Location = new System.Drawing.Point(6, 106);
         this.GridView.Name = "GridView";
         this.GridView.NemKellCombotNyitniLegkozelebb = false;
         this.GridView.ReadOnly = true;
         this.GridView.RowHeadersVisible = false;
         this.GridView.Size = new System.Drawing.Size(629, 170);
         this.GridView.TabIndex = 62;
         this.GridView.TabStop = false;
         this.GridView.UresCellabolEnterreKovetkezoCella = false;
         // 
         // TIPUS
         // 
         this.TIPUS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
         this.TIPUS.HeaderText = "Típus";
         this.TIPUS.Name = "TIPUS";
         this.TIPUS.ReadOnly = true;
         this.TIPUS.Width = 67;
         // 
         // UZENET
         // 
         this.UZENET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.UZENET.HeaderText = "Üzenet";
         this.UZENET.MinimumWidth = 550;
         this.UZENET.Name = "UZENET";
         this.UZENET.ReadOnly = true;
         // 
         // ANYKControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.label3);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.tallozButton);
         this.Controls.Add(this.dirPathTextBox);
         this.Controls.Add(this.GridView);
         this.Controls.Add(this.richTextBox);
         this.Controls.Add(this.ANYKHelyLabel);
         this.Controls.Add(this.ANYEllenorizButton);
         this.Controls.Add(this.M2MBekuldesButton);
         this.Controls.Add(this.ANYMegnyitButton);
         this.Controls.Add(this.ANYImportButton);
         this.Font = new System.Drawing.Font("Verdana", 9.75F);
         this.Margin = new System.Windows.Forms.Padding(4);
         this.Name = "ANYKControl";
         this.Size = new System.Drawing.Size(645, 297);
         ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
   }
}
