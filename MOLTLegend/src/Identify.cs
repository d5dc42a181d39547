using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


using AxMapObjectsLT2;
using MapObjectsLT2;

namespace MOLTLegend
{
	
	public class Identify : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lvResults;
		private System.ComponentModel.Container components = null;
		private ArrayList selRecordList = new ArrayList();
		private System.Windows.Forms.TreeView tvThemes;
		private System.Windows.Forms.Splitter splitter1;

		public Identify()
		{
			InitializeComponent();
			this.lvResults.Columns.Add("Field",-2,HorizontalAlignment.Left);
			this.lvResults.Columns.Add("Value",-2,HorizontalAlignment.Left);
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvResults = new System.Windows.Forms.ListView();
			this.tvThemes = new System.Windows.Forms.TreeView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.SuspendLayout();
			// 
			// lvResults
			// 
			this.lvResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvResults.Location = new System.Drawing.Point(176, 0);
			this.lvResults.Name = "lvResults";
			this.lvResults.Size = new System.Drawing.Size(296, 401);
			this.lvResults.TabIndex = 1;
			this.lvResults.View = System.Windows.Forms.View.Details;
			// 
			// tvThemes
			// 
			this.tvThemes.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvThemes.ImageIndex = -1;
			this.tvThemes.Location = new System.Drawing.Point(0, 0);
			this.tvThemes.Name = "tvThemes";
			this.tvThemes.SelectedImageIndex = -1;
			this.tvThemes.Size = new System.Drawing.Size(176, 401);
			this.tvThemes.TabIndex = 2;
			this.tvThemes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvThemes_AfterSelect);
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(468, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 401);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// Identify
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(472, 401);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.lvResults);
			this.Controls.Add(this.tvThemes);
			this.Name = "Identify";
			this.Text = "Identify";
			this.ResumeLayout(false);

		}
		#endregion 


		 /// <summary>
		 /// Called by the Legend when the Map is clicked.
		 /// </summary>
		 /// <param name="mapObj"></param>
		 /// <param name="e"></param>
		public void IdentifyPoint(AxMap mapObj,_DMapEvents_MouseUpEvent e)
		{
			selRecordList.Clear();
			tvThemes.Nodes.Clear();

			// for each layer in current map, search layer
			for (int i = 0; i < mapObj.Layers.Count; i++)
			{
				MapLayer	tLayer;

				tLayer = (MapLayer)mapObj.Layers.Item(i);
			
				Recordset tRecs = DoMapSearch(mapObj, tLayer, e.x, e.y);

				// Only layers with at least one hit get a node in the tree.
				if (tRecs.Count > 0)
				{
					TreeNode[] tTreeNodes = new TreeNode[tRecs.Count];					

					// Descriptor Node
					short DescripIndex = GetDescripFieldIndex(tRecs.TableDesc);
					String DescripFieldName = tRecs.TableDesc.get_FieldName(DescripIndex);

					// Descriptor childnodes
					tRecs.MoveFirst();
					int RecordNo = 0;
					while (!tRecs.EOF)
					{
						tTreeNodes[RecordNo] = new TreeNode(tRecs.Fields.Item(DescripFieldName).ValueAsString);
						// The post-increment makes the stored Tag 1-based: the first record gets
						// 1. tvThemes_AfterSelect counts from 1 to match.
						tTreeNodes[RecordNo++].Tag = RecordNo;
						tRecs.MoveNext();
					}


					// Add Layer (parent) node
					TreeNode treeItem = new TreeNode(tLayer.Name,tTreeNodes);
					// Set the layer's index.
					treeItem.Tag = this.selRecordList.Count;

					// Add Layer node to theme tree
					this.tvThemes.Nodes.Add(treeItem);

					// Add this layer to the selected layer collection
					this.selRecordList.Add(tRecs);
				}
			}
		}
		
		/// <summary>
		/// Do a map search.
		/// </summary>
		/// <param name="layer"></param>
		/// <param name="X"></param>
		/// <param name="Y"></param>
		/// <returns></returns>
		public Recordset DoMapSearch(AxMap mapObj, MapLayer layer, int X, int Y)
		{
			Recordset tRecs = null;

			MapObjectsLT2.Point point = mapObj.ToMapPoint(X, Y);

			// Polygon Search
			if (layer.ShapeType == ShapeTypeConstants.moShapeTypePolygon)
				tRecs = layer.SearchShape(point, SearchMethodConstants.moPointInPolygon, "");
			// Default - Not a polygon.
			else
				tRecs = layer.SearchByDistance(point, mapObj.ToMapDistance(10), "");

			return tRecs;
		}

		private void tvThemes_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Remove the Prior view
			this.lvResults.Items.Clear();

			// Add the new view.
			if (e.Node.Parent != null)
			{
				int layerIndex,recordIndex;

				layerIndex=(int)e.Node.Parent.Tag;
				recordIndex=(int)e.Node.Tag;

				Recordset tmpRecs = (Recordset)selRecordList[layerIndex];
				TableDesc desc = tmpRecs.TableDesc;				

				// Match the recordIndex to the data. We have to move through to do it..

				tmpRecs.MoveFirst();
				int currIndex = 0;

				while (!tmpRecs.EOF)
				{
					currIndex++;
					if (currIndex==recordIndex) 
					{
						// Write out the values
						for (short i = 0; i < desc.FieldCount; i++)
						{
							String Name = desc.get_FieldName(i);
 

							ListViewItem item = new ListViewItem(Name,-1);								
							item.SubItems.Add(tmpRecs.Fields.Item(Name).ValueAsString);							

							lvResults.Items.Add(item);
						}

						// A width of -2 sizes each column to fit its contents and header.
						this.lvResults.Columns[0].Width=-2;
						this.lvResults.Columns[1].Width=-2;

						return;
					}
					tmpRecs.MoveNext();
				}
			}
		}

		

		public short GetDescripFieldIndex(TableDesc desc)
		{
			for (short i = 0; i < desc.FieldCount; i++)
			{
				// The comparison ignores case. With no match the first field is used, so every
				// layer always gets a label field.
				if (desc.get_FieldName(i).ToUpper() == "NAME")
					return i;
			}
			return 0;
		}

		

	}
}
