using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

using AxMapObjectsLT2;
using MapObjectsLT2;
using FP;

namespace MOLTLegend
{
	[Serializable()]
	public class LegendManager : System.Windows.Forms.UserControl
	{
		public delegate void LegendChangeHandler(LegendManager lm);
		public  event LegendChangeHandler LayersChanged=null;


		private System.Windows.Forms.Panel LegPanel;
		private System.Windows.Forms.OpenFileDialog dlgFileOpen;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem miDelete;
		Identify frmIdentify = new Identify();
		private System.ComponentModel.Container components;
		private int selectedField;
		private int selectedFieldY;

		private AxMap MapObj;

		public LegendManager()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
			this.dlgFileOpen = new System.Windows.Forms.OpenFileDialog();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.miDelete = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// LegPanel
			// 
			this.LegPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.LegPanel.AutoScroll = true;
			this.LegPanel.ContextMenu = this.contextMenu1;
			this.LegPanel.Location = new System.Drawing.Point(8, 8);
			this.LegPanel.Name = "LegPanel";
			this.LegPanel.Size = new System.Drawing.Size(120, 114);
			this.LegPanel.TabIndex = 0;
			this.LegPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LegPanel_MouseDown);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.miDelete});
			// 
			// miDelete
			// 
			this.miDelete.Index = 0;
			this.miDelete.Text = "&Delete Selected";
			this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
			// 
			// LegendManager
			// 
			this.Controls.Add(this.LegPanel);
			this.Name = "LegendManager";
			this.Size = new System.Drawing.Size(136, 130);
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Add a Single Layer to the DataView and the LegendView
		/// </summary>
		public bool AddLayer(ref MapLayer mapLayer)
		{
			if (!mapLayer.Valid)
			{
				MessageBox.Show("Path "+ mapLayer.File + " is invalid.");
				return false;			
			}

			MapObj.Layers.Add(mapLayer);
		
			LegendItem li = new LegendItem(this,mapLayer,(short)LegPanel.Controls.Count,mapLayer.Name,mapLayer.File);			

			// Count is read before Add, so the new item's Index equals its position, and it is
			// stacked directly below the last item. For example, with 2 items of height 32, the
			// new item goes at Y 64 with index 2.
			li.Location = new System.Drawing.Point(0,LegPanel.Controls.Count*li.Height);
			LegPanel.Controls.Add(li);
			
			if (this.LayersChanged!=null)
				this.LayersChanged(this);
			
			return true;
		}



		/// <summary>
		/// Add a layer from a string.
		/// </summary>
		public MapLayer AddLayer(String mappath)
		{
			MapLayer mapLayer = new MapLayer();
			mapLayer.File=mappath;
			AddLayer(ref mapLayer);

			return mapLayer;
		}


		/// <summary>
		/// Read a layer from a text file.
		/// </summary>
		public MapLayer AddLayer(System.IO.TextReader fstr)
		{
			// Reads exactly the six properties written by LegendItem.Save.
			Hashtable ht = FileParser.GetProperties(fstr,6);
			MapLayer mapLayer = new MapLayer();
			mapLayer.File = (String)ht["File"];
			mapLayer.Name = (String)ht["Title"];
			mapLayer.Symbol.Color = (uint)int.Parse((String)ht["Color"]);
			mapLayer.Symbol.Style = (short)int.Parse((String)ht["Style"]);
			mapLayer.Symbol.Size = (short)int.Parse((String)ht["Size"]);
			// The outline colour is applied only to polygons. ShapeType can be tested here because
			// File has already been set.
			if (mapLayer.ShapeType == ShapeTypeConstants.moShapeTypePolygon )
				mapLayer.Symbol.OutlineColor = (uint)int.Parse((String)ht["OutlineColor"]);
							
			AddLayer(ref mapLayer);

			return mapLayer;
		}


		/// <summary>
		/// Set the Map.
		/// </summary>
		public void SetMap(AxMap map)
		{
			MapObj=map;

			if (MapObj==null)
				MessageBox.Show("SetMap Failed.");
		}

		private void LegPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Trace.WriteLine("MouseMove: " + e.Button + " " + e.X + ", "+e.Y);
		}

		/// <summary>
		/// Something has been selected
		/// </summary>
		/// <param name="whichItem"></param>
		/// <param name="e"></param>
		public void ItemSelect(int whichItem,MouseEventArgs e)
		{
			// Note the Index of the Field Clicked.
			Trace.WriteLine("Selected #"+whichItem);
			selectedField = whichItem;
			selectedFieldY = e.Y;			
		}

		/// <summary>
		/// Something has been unselected. Move it to where it's supposed to be.
		/// </summary>
		/// <param name="whichItem"></param>
		public void ItemUnselect(int whichItem,int Y)
		{
			int newIndex = whichItem;
			// Every item is assumed to have the same height, so one item's Height converts a pixel
			// offset into a count of rows.
			LegendItem li = LegPanel.Controls[whichItem] as LegendItem;

			// Scroll Up
			if (Y<0)
			{
				// Each full item height above the top moves the item one slot up. For Y = -40 with
				// height 32: -40 becomes -8, then 24, so newIndex = whichItem - 2.
				while (Y<0)
				{
					newIndex--;
					Y+=li.Height;
				}
			}
			// Scroll Down
			else if (Y>(li.Height))
			{
				// For Y = 70 with height 32: 70 becomes 38, then 6, so newIndex = whichItem + 2.
				while (Y>(li.Height))
				{
					newIndex++;
					Y-=li.Height;
				}			
			}

			// A drag past the first or last item stops at that end.
			newIndex = Math.Max(0, Math.Min(newIndex, LegPanel.Controls.Count - 1));
			Trace.WriteLine("Dragged to #"+newIndex);

			if (selectedField != newIndex)
				MoveItem(selectedField,newIndex);
		}


		/// <summary>
		/// Move an item from one index to another. Insert it into position and update ALL index's
		/// </summary>
		/// <param name="oldIndex"></param>
		/// <param name="newIndex"></param>
		/// <returns></returns>
		public bool MoveItem(int oldIndex,int newIndex)
		{
			// Make a seperate array to store the new control order in
			Control[] newControls = new LegendItem[LegPanel.Controls.Count];

			// Copy into it the controls up until the oldIndex/newIndex exchange point.
			int i;
			int start = Math.Min(oldIndex,newIndex);
			int end  = Math.Max(oldIndex,newIndex);

			for (i=0; i<start;i++)
			{
				newControls[i]=LegPanel.Controls[i];
			}

			// Up  - Copy each item up from oldIndex+1 to newIndex + 1
			if (oldIndex<newIndex)
			{
				// Moving down the list shifts the items between the two positions up by one. For A
				// B C D E, moving 1 to 3 gives A C D B E.
				for (;i<end;i++)
				{
					newControls[i]=LegPanel.Controls[i+1];
				}
		
				// Store the moved control at the new location.
				newControls[i++] = LegPanel.Controls[oldIndex];			
			}
			// Down - Copy each item down from newIndex up to oldIndex +1
			else
			{
				// Store the moved control at the new location.
				newControls[i++] = LegPanel.Controls[oldIndex];
				// Moving up the list shifts the items between the two positions down by one. For A
				// B C D E, moving 3 to 1 gives A D B C E.
				for (;i<=end;i++)
				{
					newControls[i]=LegPanel.Controls[i-1];
				}
			}


			// Copy in the remaining controls.
			for (;i<LegPanel.Controls.Count;i++)
			{
				newControls[i]=LegPanel.Controls[i];
			}

			// And Update.
			LegPanel.Controls.Clear();
			// The whole collection is replaced at once because a panel's child order is its
			// Controls order.
			LegPanel.Controls.AddRange(newControls);


			// Fix Location in the Panel and in the LM.
			UpdateMap();

			return true;
		}

		

		/// <summary>
		/// Update all the indexes and rebuild the map's layer list.
		/// </summary>
		public void UpdateMap()
		{
			// The map's layer list is rebuilt in legend order. This keeps map layer i paired with
			// legend item i, which AfterLayerDraw depends on.
			MapObj.Layers.Clear();

			// Fix Location in the Panel and in the LM.
			for (short i=0;i<LegPanel.Controls.Count;i++)
			{
				LegendItem li = LegPanel.Controls[i] as LegendItem;
				// Indexes and positions are rewritten for every item, because a move or delete
				// shifts all items after it.
				li.Index=i;
				li.Location = new System.Drawing.Point(0,i*li.Height);
				MapObj.Layers.Add(li.MapLayer);
			}

			// Paint		
			LegPanel.Refresh();			
		}

		/// <summary>
		/// Refresh the Map.
		/// </summary>
		public void RefreshMap()
		{
			MapObj.Refresh();
		}

		/// <summary>
		/// Refresh a single layer. 
		/// </summary>
		public void RefreshMap(MapLayer which)
		{
			MapObj.RefreshRect(which.Extent);
		}


		/// <summary>
		/// Add a new layer from user input.
		/// </summary>
		public bool AddThemes(out String[] newThemes)
		{
			newThemes=null;
			// The map zooms to its full extent only when the legend was empty before this add.
			bool ShouldZoomFullExtent = (LegPanel.Controls.Count==0);


			dlgFileOpen.Filter =  "Shape Files (*.shp)|*.shp|" +
				"Image Files (*.tif, *.jpg, *.bmp, *.sid)|*.tif;*.bmp;*.jpg;*.sid";
			
			dlgFileOpen.CheckFileExists = true;
			dlgFileOpen.Multiselect=true;

			if (dlgFileOpen.ShowDialog(this) == DialogResult.OK)
			{
				newThemes = new String[dlgFileOpen.FileNames.GetLength(0)];

				for (int i=0;i<dlgFileOpen.FileNames.GetLength(0);i++)
				{
					String fileName = dlgFileOpen.FileNames[i];
					newThemes[i]=fileName;
					AddLayer(fileName);
				}				
			}

			if (ShouldZoomFullExtent)
				MapObj.Extent=MapObj.FullExtent;

			return true;
		}

		private void miDelete_Click(object sender, System.EventArgs e)
		{
			// Cant use foreach with control lists becuase it uses an iterator. Remove
			// would Invalidate the iterator.
			int i;
			// i advances only when nothing was removed, because a removal shifts the next item
			// into slot i.
			for (i=0;i<LegPanel.Controls.Count;)
			{
				LegendItem li = LegPanel.Controls[i] as LegendItem;

				if (li.Active)
				{
					LegPanel.Controls.Remove(li);
					li.Dispose();
				}
				else
				{
					i++;
				}
			}

			// Rebuilds the map's layers without the removed items and renumbers the remaining
			// ones.
			UpdateMap();			

			if (LayersChanged!=null) 
				LayersChanged(this);
		}

		private void LegPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button==MouseButtons.Right)
			{
				ShowContextMenu(e.X,e.Y);
			}
		}

		public void ShowContextMenu(int X,int Y)
		{
			this.contextMenu1.Show(this,new System.Drawing.Point(X,Y));
		}

		public void ShowContextMenu(int X,int Y,LegendItem li)
		{
			
			this.contextMenu1.Show(this,LegPanel.PointToClient(Cursor.Position));
		}

		
		/// <summary>
		/// Save the legend view
		/// </summary>
		public void Save(System.IO.TextWriter fstr)
		{
			// The count line comes first. Read parses it before reading one six-line block per
			// layer.
			fstr.WriteLine("Layer Count:"+LegPanel.Controls.Count);
			foreach (LegendItem li in LegPanel.Controls)
			{
				li.Save(fstr);
			}
		}

		/// <summary>
		/// Read the Legend File.
		/// </summary>
		/// <param name="fstr"></param>
		public void Read(System.IO.TextReader fstr)
		{
			// The legend's items are disposed and the legend and the map's layers cleared before the
			// saved layers are added back.
			for (int i = LegPanel.Controls.Count - 1; i >= 0; i--)
				LegPanel.Controls[i].Dispose();
			LegPanel.Controls.Clear();
			MapObj.Layers.Clear();
			Hashtable ht = FileParser.GetProperties(fstr,1);
			int count=int.Parse((String)ht["Layer Count"]);
			for (int i=0;i<count;i++)
			{
				AddLayer(fstr);
			}			
			// Done.
		}

		/// <summary>
		///  Called when the map is clicked. 
		/// </summary>
		/// <param name="e"></param>
		public void Identify(AxMapObjectsLT2._DMapEvents_MouseUpEvent e)
		{
			// Once the user closes the form it is disposed, so a new one is created.
			if (frmIdentify.IsDisposed)
				frmIdentify = new Identify();

			frmIdentify.IdentifyPoint(this.MapObj,e);
			frmIdentify.Show();
		}

		public void AfterLayerDraw(AxMapObjectsLT2._DMapEvents_AfterLayerDrawEvent e)
		{
			
			
			MapObjectsLT2.Symbol highlight = new MapObjectsLT2.Symbol();
			highlight.SymbolType = SymbolTypeConstants.moFillSymbol;
			highlight.Style=(short)FillStyleConstants.moSolidFill;
			highlight.Color=(uint)ColorConstants.moYellow;

			// e.index is used as a legend position, which holds only while UpdateMap keeps both
			// lists in the same order.
			LegendItem li = (LegendItem)LegPanel.Controls[e.index];
			// The selected shapes are drawn over the layer just drawn, so the highlight stays
			// above its own layer.
			if (li.SelectedRecs != null && !li.SelectedRecs.EOF )
			{				
				MapObj.DrawShape(li.SelectedRecs,highlight);
				
			}
		}

		/// <summary>
		/// Return an Item from the list
		/// </summary>
		public LegendItem this[int index] 
		{
			get 
			{
				return (LegendItem)LegPanel.Controls[index]; 
			}
		}

		public int LegendCount 
		{
			get { return LegPanel.Controls.Count;}
		}

		public System.Collections.Generic.List<MapObjectsLT2.MapLayer> GetMapLayers() 
		{
			var result = new System.Collections.Generic.List<MapObjectsLT2.MapLayer>();
			foreach (LegendItem li in this.LegPanel.Controls) 
			{
				result.Add(li.MapLayer);
			}
			return result;
		}
             

	}
}
