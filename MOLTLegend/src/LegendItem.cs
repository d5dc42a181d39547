/*
 * Represents one map layer as a legend row: a check box that shows or hides the layer, a swatch
 * drawn from the layer's symbol colours, and a read-only title that becomes editable on
 * double-click. Mouse events on the title send this item's Index and the pointer's Y to the
 * LegendManager, which uses them to select items and to reorder them by dragging. Edits made in
 * the symbol dialog are written back to the MapLayer, and then the layer's map area and the swatch
 * are redrawn. Save writes the title, file and symbol values as Key:Value lines.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;


using AxMapObjectsLT2;
using MapObjectsLT2;
using FP;

namespace MOLTLegend
{
	/// <summary>
	/// Summary description for LegendItem.
	/// </summary>
	public class LegendItem : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Panel LegPanel;
		private System.Windows.Forms.CheckBox LegCheck;
		private System.Windows.Forms.PictureBox pbSymbol;
		private System.Windows.Forms.TextBox LegText;

		// Private Variables
		private String			_Title;
		/// <summary>
		/// Position among the manager's legend controls; the manager's UpdateMap rewrites it after
		/// items are reordered or removed.
		/// </summary>
		private short			_Index;
		/// <summary>
		/// Starts true, so a new item counts as selected; the manager's delete command removes
		/// every active item.
		/// </summary>
		private bool			_Active=true;
		private LegendManager	_LM;	
		private MapLayer		_MapLayer;
		/// <summary>
		/// Records the manager draws in yellow after this layer is drawn, when they are non-null
		/// and not at EOF.
		/// </summary>
		private Recordset selRecs;

		private ToolTip toolTip = new ToolTip();

		/// <summary>
		/// Create a Default Legend Item
		/// </summary>
		public LegendItem(LegendManager lm, MapLayer ml, short index, String title,string ttip)
		{			
			InitializeComponent();
			LM=lm;
			Index=index;
			Title=title;
			MapLayer=ml;
			LegText.Text = title;

			this.toolTip.SetToolTip(this, ttip);

			LegCheck.Checked=true;
		
			// MapLayer must already be set here, because the swatch is drawn from its symbol.
			UpdateSymbol();
		}

		/// <summary>
		/// Create a Legend Item read from a file;
		/// </summary>
		public LegendItem(LegendManager lm, System.IO.TextReader fstr)
		{
			InitializeComponent();

			LM=lm;	

			UpdateSymbol();
		}
			


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LegPanel = new System.Windows.Forms.Panel();
			this.LegText = new System.Windows.Forms.TextBox();
			this.pbSymbol = new System.Windows.Forms.PictureBox();
			this.LegCheck = new System.Windows.Forms.CheckBox();
			this.LegPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// LegPanel
			// 
			this.LegPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LegPanel.Controls.Add(this.LegText);
			this.LegPanel.Controls.Add(this.pbSymbol);
			this.LegPanel.Controls.Add(this.LegCheck);
			this.LegPanel.Location = new System.Drawing.Point(0, 0);
			this.LegPanel.Name = "LegPanel";
			this.LegPanel.Size = new System.Drawing.Size(136, 32);
			this.LegPanel.TabIndex = 2;
			// 
			// LegText
			// 
			this.LegText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LegText.Cursor = System.Windows.Forms.Cursors.Default;
			this.LegText.Location = new System.Drawing.Point(40, 0);
			this.LegText.Multiline = true;
			this.LegText.Name = "LegText";
			this.LegText.ReadOnly = true;
			this.LegText.Size = new System.Drawing.Size(88, 32);
			this.LegText.TabIndex = 3;
			this.LegText.Text = "textBox1";
			this.LegText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LegText_MouseDown);
			this.LegText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LegText_KeyPress);
			this.LegText.Validated += new System.EventHandler(this.LegText_Validated);
			this.LegText.DoubleClick += new System.EventHandler(this.LegText_DoubleClick);
			this.LegText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LegText_MouseUp);
			this.LegText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LegText_MouseMove);
			// 
			// pbSymbol
			// 
			this.pbSymbol.Location = new System.Drawing.Point(16, 8);
			this.pbSymbol.Name = "pbSymbol";
			this.pbSymbol.Size = new System.Drawing.Size(20, 16);
			this.pbSymbol.TabIndex = 2;
			this.pbSymbol.TabStop = false;
			this.pbSymbol.DoubleClick += new System.EventHandler(this.pbSymbol_DoubleClick);
			// 
			// LegCheck
			// 
			this.LegCheck.Location = new System.Drawing.Point(0, 0);
			this.LegCheck.Name = "LegCheck";
			this.LegCheck.Size = new System.Drawing.Size(16, 32);
			this.LegCheck.TabIndex = 1;
			this.LegCheck.CheckedChanged += new System.EventHandler(this.LegCheck_CheckedChanged);
			// 
			// LegendItem
			// 
			this.Controls.Add(this.LegPanel);
			this.Name = "LegendItem";
			this.Size = new System.Drawing.Size(136, 32);
			this.LegPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		

		private void LegText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button==MouseButtons.Left)
			{
				if (LegText.ReadOnly)
				{
					Active=!Active;
					LegPanel.BorderStyle=((Active==true)?BorderStyle.Fixed3D:BorderStyle.None);
					// The manager stores this index and the press Y so that the matching mouse-up
					// can work out how far the item was dragged.
					LM.ItemSelect(Index,e);
				}
			} 
			else
			{
				LM.ShowContextMenu(e.X,e.Y,this);
			}
		}

		private void LegText_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void LegText_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Y is relative to the text box, so a Y below zero or above the item height means the
			// item was dragged past other rows; with a height of 32 and Y = 70, the manager moves
			// it two places down.
			LM.ItemUnselect(Index,e.Y);
		}

		private void LegText_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			LM.ItemUnselect(Index,e.Y);
		}

		private void LegText_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{

		}

		private void LegCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// RefreshRect on the layer's extent redraws only that area instead of the whole map.
			this.MapLayer.Visible=this.LegCheck.Checked;
			LM.RefreshMap(MapLayer);
		}
		#region Properties
		/// <summary>
		/// Title of the LegendItem
		/// </summary>
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				_Title=value;
			}
		}

		/// <summary>
		/// Index in the LegendManager collection
		/// </summary>
		public short Index
		{
			get
			{
				return _Index;
			}
			set
			{
				_Index=value;
			}
		}


		/// <summary>
		/// Whether the LegendITem is selected 
		/// </summary>
		public bool Active
		{
			get
			{
				return _Active;
			}

			set
			{
				_Active=value;
			}
		}		

		/// <summary>
		/// The LegendManager Control
		/// </summary>
		public LegendManager LM
		{
			get
			{
				return _LM;
			}

			set
			{
				_LM=value;
			}
		}
		
		/// <summary>
		/// The LM MapLayer
		/// </summary>
		public MapLayer MapLayer
		{
			get
			{
				return _MapLayer;
			}

			set
			{
				_MapLayer=value;
			}
		}

		#endregion


		

		public void UpdateSymbol()
		{
			// Create image.
			Image hSymbol= new Bitmap(pbSymbol.Width,pbSymbol.Height);

			// Create graphics object for alteration.
			Graphics g = Graphics.FromImage(hSymbol);
			Brush b;

			// If it's a polygon then draw it's inside
			if ((this.MapLayer.ShapeType==ShapeTypeConstants.moShapeTypePolygon) && (this.MapLayer.Symbol.Style!=(short)FillStyleConstants.moTransparentFill)
				|| (this.MapLayer.ShapeType!=ShapeTypeConstants.moShapeTypePolygon))
			{			
				// Symbol colours are OLE colour values, hence FromOle; the fill and the outline
				// share the same inset rectangle, so the outline frames the fill.
				b = new SolidBrush(System.Drawing.ColorTranslator.FromOle((int)this.MapLayer.Symbol.Color));
				g.FillRectangle	(b,1,1,pbSymbol.Width-2,pbSymbol.Height-2);
				b.Dispose();
			}
			
			// Always Draw it's outline. Polygon or not.
			Pen p = new Pen(System.Drawing.ColorTranslator.FromOle((int)this.MapLayer.Symbol.OutlineColor));
			g.DrawRectangle(p,1,1,pbSymbol.Width-2,pbSymbol.Height-2); 
			p.Dispose();
			g.Dispose();
			
			// The new bitmap is assigned before the old one is disposed, so the picture box never
			// holds a disposed image.
			Image hOld = this.pbSymbol.Image;
			this.pbSymbol.Image =hSymbol;
			if (hOld != null)
				hOld.Dispose();
			pbSymbol.Invalidate();
					   
		}



		private void pbSymbol_DoubleClick(object sender, System.EventArgs e)
		{
			LegendItemProps frmLegendItemProps = new LegendItemProps(MapLayer.ShapeType);
			frmLegendItemProps.Symbol = MapLayer.Symbol;
			if (frmLegendItemProps.ShowDialog(this) == DialogResult.OK)
			{
				MapLayer.Symbol.Color = frmLegendItemProps.Symbol.Color;
				// The outline colour is copied back only for polygons, just as the manager's
				// reader restores it only for polygon layers.
				if (MapLayer.ShapeType == ShapeTypeConstants.moShapeTypePolygon)
				 MapLayer.Symbol.OutlineColor = frmLegendItemProps.Symbol.OutlineColor;
				MapLayer.Symbol.Size = frmLegendItemProps.Symbol.Size;
				MapLayer.Symbol.Style = frmLegendItemProps.Symbol.Style;
				this.LM.RefreshMap(this.MapLayer);
				UpdateSymbol();
			}
			frmLegendItemProps.Dispose();
		}

		private void LegText_Validated(object sender, System.EventArgs e)
		{
			// Runs after focus leaves the box (Enter and Escape both move focus to the parent); it
			// commits the text as the title and returns the box to read-only.
			LegText.ReadOnly = true;
			this.Title=LegText.Text;
			LegText.Cursor = Cursors.Default;
		}

		private void LegText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Hit Return?
			if (e.KeyChar == (char)Keys.Enter)
			{
				// Move onto Parent Object.
				this.Parent.Focus();
				e.Handled = true;
			}
			// Hit Escape?
			else if (e.KeyChar == (char)Keys.Escape)
			{
				// Escape puts back the last committed title before focus leaves, so Validated
				// commits the old text again.
				LegText.Text=Title;
				this.Parent.Focus();
			}

		}

		private void LegText_DoubleClick(object sender, System.EventArgs e)
		{
			LegText.ReadOnly = false;
			LegText.Cursor = Cursors.IBeam;
		}

		/// <summary>
		/// Writes six lines in this order; LegendManager reads them back with
		/// FileParser.GetProperties(fstr, 6), so that count must change with any line added here.
		/// </summary>
		public void Save(System.IO.TextWriter fstr)
		{
			fstr.WriteLine("Title:"+Title);
			fstr.WriteLine("File:"+MapLayer.File);
			fstr.WriteLine("Color:"+this.MapLayer.Symbol.Color);
			fstr.WriteLine("Size:"+this.MapLayer.Symbol.Size);
			fstr.WriteLine("Style:"+this.MapLayer.Symbol.Style);
			fstr.WriteLine("OutlineColor:"+this.MapLayer.Symbol.OutlineColor);
		}

		public Recordset SelectedRecs 
		{
			get 
			{
				return selRecs;
			}
			set
			{
				selRecs = value;
			}
		}
	}
	
}
