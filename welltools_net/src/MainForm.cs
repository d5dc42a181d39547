/*
 * Hosts the map and the legend, joins them with SetMap, and hands the map's mouse-up and
 * after-layer-draw events to the legend. The legend does the identify and the highlight. The File
 * menu adds themes through the legend and opens or saves a project file. In that file the
 * project's part comes before the legend's, in one stream, and is read back in the same order. The
 * project keeps the current file name, which both dialogs offer as their default.
 */
using System;
using System.IO;
using System.Windows.Forms;

using AxMapObjectsLT2;
using MOLTLegend;

namespace welltools_net
{
	/// <summary>
	/// The main window: the map with the legend beside it, joined, and the File menu.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem miFile;
		private System.Windows.Forms.MenuItem miAddTheme;
		private System.Windows.Forms.MenuItem miOpen;
		private System.Windows.Forms.MenuItem miSave;
		private System.Windows.Forms.OpenFileDialog dlgOpen;
		private System.Windows.Forms.SaveFileDialog dlgSave;
		private MOLTLegend.LegendManager legend;
		private AxMapObjectsLT2.AxMap map;

		/// <summary>
		/// Holds the project's own state and its currentFileName, which every open and every save
		/// sets.
		/// </summary>
		private PLSS_Project project = new PLSS_Project();

		public MainForm()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the legend and the map are only created
			// there.
			legend.SetMap(map);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.miFile = new System.Windows.Forms.MenuItem();
			this.miAddTheme = new System.Windows.Forms.MenuItem();
			this.miOpen = new System.Windows.Forms.MenuItem();
			this.miSave = new System.Windows.Forms.MenuItem();
			this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
			this.dlgSave = new System.Windows.Forms.SaveFileDialog();
			this.legend = new MOLTLegend.LegendManager();
			this.map = new AxMapObjectsLT2.AxMap();
			this.SuspendLayout();
			//
			// mainMenu1
			//
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.miFile});
			//
			// miFile
			//
			this.miFile.Index = 0;
			this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miAddTheme,
																				   this.miOpen,
																				   this.miSave});
			this.miFile.Text = "&File";
			//
			// miAddTheme
			//
			this.miAddTheme.Index = 0;
			this.miAddTheme.Text = "&Add Theme...";
			this.miAddTheme.Click += new System.EventHandler(this.miAddTheme_Click);
			//
			// miOpen
			//
			this.miOpen.Index = 1;
			this.miOpen.Text = "&Open...";
			this.miOpen.Click += new System.EventHandler(this.miOpen_Click);
			//
			// miSave
			//
			this.miSave.Index = 2;
			this.miSave.Text = "&Save...";
			this.miSave.Click += new System.EventHandler(this.miSave_Click);
			//
			// legend
			//
			this.legend.Dock = System.Windows.Forms.DockStyle.Left;
			this.legend.Name = "legend";
			this.legend.Size = new System.Drawing.Size(160, 441);
			this.legend.TabIndex = 0;
			//
			// map
			//
			this.map.Dock = System.Windows.Forms.DockStyle.Fill;
			this.map.Name = "map";
			this.map.TabIndex = 1;
			this.map.MouseUpEvent += new AxMapObjectsLT2._DMapEvents_MouseUpEventHandler(this.map_MouseUpEvent);
			this.map.AfterLayerDraw += new AxMapObjectsLT2._DMapEvents_AfterLayerDrawEventHandler(this.map_AfterLayerDraw);
			//
			// MainForm
			//
			this.ClientSize = new System.Drawing.Size(640, 441);
			this.Controls.Add(this.map);
			this.Controls.Add(this.legend);
			this.Menu = this.mainMenu1;
			this.Name = "MainForm";
			this.Text = "welltools";
			this.ResumeLayout(false);

		}
		#endregion

		private void miAddTheme_Click(object sender, System.EventArgs e)
		{
			String[] newThemes;
			legend.AddThemes(out newThemes);
		}

		private void miOpen_Click(object sender, System.EventArgs e)
		{
			// Open also starts at the project's current file.
			dlgOpen.FileName = project.currentFileName;
			if (dlgOpen.ShowDialog(this) == DialogResult.OK)
				OpenProject(dlgOpen.FileName);
		}

		private void miSave_Click(object sender, System.EventArgs e)
		{
			// Save offers the project's current file first.
			dlgSave.FileName = project.currentFileName;
			if (dlgSave.ShowDialog(this) == DialogResult.OK)
				SaveProject(dlgSave.FileName);
		}

		/// <summary>
		/// Reads the project, then the legend, from the file, which becomes the project's file.
		/// </summary>
		internal void OpenProject(string fileName)
		{
			project.currentFileName = fileName;
			using (StreamReader fstr = new StreamReader(fileName))
			{
				// The order matters: the project reads its part from the shared reader first,
				// which leaves the reader at the legend's part, the same order SaveProject writes.
				project.Read(fstr);
				legend.Read(fstr);
			}
		}

		/// <summary>
		/// Writes the project, then the legend, into the file, which becomes the project's file.
		/// </summary>
		internal void SaveProject(string fileName)
		{
			project.currentFileName = fileName;
			// StreamWriter replaces any existing file. The end of the using block flushes both
			// parts and closes the file.
			using (StreamWriter fstr = new StreamWriter(fileName))
			{
				project.Save(fstr);
				legend.Save(fstr);
			}
		}

		private void map_MouseUpEvent(object sender, AxMapObjectsLT2._DMapEvents_MouseUpEvent e)
		{
			// Every mouse-up on the map goes to the legend's Identify, whatever the button.
			legend.Identify(e);
		}

		private void map_AfterLayerDraw(object sender, AxMapObjectsLT2._DMapEvents_AfterLayerDrawEvent e)
		{
			// Lets the legend paint its selected records after each layer is drawn.
			legend.AfterLayerDraw(e);
		}
	}
}
