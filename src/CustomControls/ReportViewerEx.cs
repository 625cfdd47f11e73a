/*
 * Shows a local report in a ReportViewer, with a centred image covering the viewer while the
 * report loads. Betolt shows the image and fills LocalReport from FoRiport: its data sources, an
 * embedded definition named after it, and its parameters, with AlRiport's parameters added when
 * AlRiport supplies a subreport. The RenderingComplete handler hides the image and restores the
 * toolbar once the report is ready. Only the container constructor sets the image, Messages and
 * toolbar options and hooks OnDispose.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace Ber.CustomControls
{
	public class ReportViewerEx : ReportViewer
	{
		static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private System.ComponentModel.IContainer components;
		private PictureBox pictureBox;

		public RiportAlap FoRiport { get; set; }
		public RiportAlap AlRiport { get; set; }

		public ReportViewerEx() : base()
		{
			InitializeComponent();
		}

		private void OnDispose(object sender, EventArgs e)
		{
			// Runs on Disposed. It expects the image set in the container constructor.
			// Mono disposes the viewer twice (container, then the parent's controls): the second pass finds no image.
			if (pictureBox.Image == null) return;
			pictureBox.Image.Dispose();
			pictureBox.Image = null;
		}

		public ReportViewerEx(IContainer container) :
			base()
		{
			container.Add(this);
			InitializeComponent();
			// OnDispose is hooked only here, because only this constructor assigns the image that
			// it disposes.
			this.Disposed += new EventHandler(OnDispose);
			pictureBox.Image = Properties.Resources.loader;
			ReporViewerMagyarNyelv lsm = new ReporViewerMagyarNyelv();
			this.Messages = lsm;
			pictureBox.SendToBack();
			pictureBox.Visible = false;
			this.ShowToolBar = false;
			(typeof(ReportViewer).GetField("reportToolBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this) as Control).TabStop = false;
			this.ShowRefreshButton = false;
			this.ShowStopButton = false;
			this.ShowPrintButton = false;
			this.ShowExportButton = false;
		}

		private void SubreportProcessingEventHandler(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
		{
			// Without AlRiport the subreport's data sources are left as they are; otherwise they
			// are replaced with AlRiport's.
			if (AlRiport != null)
			{
				e.DataSources.Clear();
				foreach (ReportDataSource rds in AlRiport.AdatForras())
				{
					e.DataSources.Add(rds);

				}
			}
		}

		public void AnimacioMegjelenik()
		{
			this.ShowToolBar = false;
			this.Clear();
			this.LocalReport.DataSources.Clear();
			// Centres the image: an 800x600 viewer and a 100x50 image give (350, 275).
			pictureBox.Location = new Point((Size.Width - pictureBox.Size.Width) / 2, (Size.Height - pictureBox.Size.Height) / 2);
			pictureBox.BringToFront();
			pictureBox.Visible = true;
			// Pumps pending messages so the image is drawn before the caller goes on working.
			Application.DoEvents();
		}

		public void Betolt()
		{
			// Does nothing when no main report is set.
			if (FoRiport == null)
				return;
			this.Reset();
			this.Cursor = Cursors.WaitCursor;
			this.ShowToolBar = false;
			this.Clear();
			this.LocalReport.DataSources.Clear();

			pictureBox.Location = new Point((Size.Width - pictureBox.Size.Width) / 2, (Size.Height - pictureBox.Size.Height) / 2);
			pictureBox.BringToFront();
			pictureBox.Visible = true;
			Application.DoEvents();

			this.LocalReport.EnableHyperlinks = true;
			this.LocalReport.EnableExternalImages = true;

			Application.DoEvents();
			foreach (ReportDataSource rds in FoRiport.AdatForras())
			{
				this.LocalReport.DataSources.Add(rds);

			}

			// The resource name is the prefix plus the definition name; if no such resource
			// exists, objStream and sr are null.
			Stream objStream =  Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.Definiciok." + FoRiport.RiportDefinicioNev());
			StreamReader sr = objStream != null ? new StreamReader(objStream) : null;

			if (Globalis.Tulajdonos.VanEngedely(Globalis.Tulajdonos.SPECENG_RiportBetoltesFilebol))
			{
				if (Program.TestMod)
				{
					// With the permission in test mode, the definition name is opened as a file
					// path instead of a resource.
					this.LocalReport.LoadReportDefinition(new StreamReader(FoRiport.RiportDefinicioNev()));
				}
				else
				{
					this.LocalReport.LoadReportDefinition(sr);
				}
			}
			else
			{
				this.LocalReport.LoadReportDefinition(sr);
			}

			if (AlRiport != null)
			{

				// Removing before adding keeps exactly one subscription, even when Betolt runs
				// repeatedly.
				this.LocalReport.SubreportProcessing -= new SubreportProcessingEventHandler(SubreportProcessingEventHandler);
				this.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(SubreportProcessingEventHandler);

				Stream objStream2 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.Definiciok." + AlRiport.RiportDefinicioNev());
				StreamReader sr2 = objStream2 != null ? new StreamReader(objStream2) : null;

				if (Globalis.Tulajdonos.VanEngedely(Globalis.Tulajdonos.SPECENG_RiportBetoltesFilebol))
				{
					if (Program.TestMod)
					{
						// The subreport definition is registered under the name "alriport".
						this.LocalReport.LoadSubreportDefinition("alriport", new StreamReader(AlRiport.RiportDefinicioNev()));
					}
					else
					{
						this.LocalReport.LoadSubreportDefinition("alriport", sr2);
					}
				}
				else
				{
					this.LocalReport.LoadSubreportDefinition("alriport", sr2);
				}


				// Subreport parameters are added to FoRiport so that the single SetParameters call
				// below also sets them.
				foreach (ReportParameter reportParameter in AlRiport.Parameterek())
				{
					FoRiport.ParameterHozzaad(reportParameter);
				}

			}
			try
			{
				// A failure to set parameters is logged, and loading still goes on to refresh the
				// report.
				this.LocalReport.SetParameters(FoRiport.Parameterek());
			}
			catch (Exception ex)
			{
				log.Error(ex);
			}
			this.LocalReport.Refresh();
			this.RefreshReport();
			this.Cursor = Cursors.Default;
		}

		private void ReportViewerEx_RenderingComplete(object sender, RenderingCompleteEventArgs e)
		{
			// The image stays in place until LocalReport exists and is ready for rendering.
			if (this.LocalReport == null)
				return;
			if (!this.LocalReport.IsReadyForRendering)
				return;
			this.ShowToolBar = true;
			pictureBox.SendToBack();
			pictureBox.Visible = false;
			this.Visible = true;
		}

		private void ReportViewerEx_ReportError(object sender, ReportErrorEventArgs e)
		{
			log.Error("Hiba riportgenerálás közben:", e.Exception);
			// Marks the error as handled once it is logged, so the viewer does not handle it
			// itself.
			e.Handled = true;
		}

		// <summary>
		// Clean up any resources being used.
		// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer-created components are disposed only on an explicit Dispose, not on
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// <summary>
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerEx));
			this.pictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// pictureBox
			resources.ApplyResources(this.pictureBox, "pictureBox");
			this.pictureBox.BackColor = System.Drawing.Color.White;
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.TabStop = false;
			// $this
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pictureBox);
			this.Name = "ReportViewerEx";
			this.ShowCredentialPrompts = false;
			this.ShowDocumentMapButton = false;
			this.ShowProgress = false;
			this.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.ReportViewerEx_RenderingComplete);
			this.ReportError += new Microsoft.Reporting.WinForms.ReportErrorEventHandler(this.ReportViewerEx_ReportError);
			this.Controls.SetChildIndex(this.pictureBox, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}



	}
}
