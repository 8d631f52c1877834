/*
 * Builds a demo Gantt chart inside a user control. The constructor sets up the grid layouts and
 * columns, then adds a first batch of rows by calling the button handler directly. Each batch
 * makes three top-level spanning rows with three child rows each. It fills each row's ID and title
 * cells and adds randomly timed bars to the row's first layer. Two fields persist across batches:
 * ind numbers the titles and prevti holds the last child bar, so numbering and links carry on from
 * one click to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using PlexityHide.GTP;

namespace Project1
{
    public partial class UserControl1 : System.Windows.Forms.UserControl
    {
		/// <summary>
		/// Counter for the "&lt;newN&gt;" titles. Span rows advance it by one and child rows by
		/// two, so the first batch gives titles 1, 2, 4, 6, 8 and so on.
		/// </summary>
		int ind = 1; 
		/// <summary>
		/// Seeded from the current millisecond, so seeds range from 0 to 999 and runs differ in
		/// dates, texts and links.
		/// </summary>
		Random random = new Random(DateTime.Now.Millisecond);
        public UserControl1()
        {
            InitializeComponent();
			InitGrid();
			// Called with null sender and args, which the handler does not read, so the chart
			// already holds one batch before any click.
			button1_Click(null, null);
        }

		private void InitGrid()
		{
			gantt1.VerticalDayStripes = true;			

			// The Name given to each layout here must match the LayoutName strings assigned to the
			// columns below, or the columns will not pick these layouts up by name.
			CellLayout cl = new CellLayout();
			cl.MinHeight = 20;
			cl.Font = new Font("Microsoft Sans Serif",10);
			cl.FontColor = Color.Black;
			cl.VertAlign = StringAlignment.Center;
			cl.Name = "layout";
			cl.HeaderBackgroundColor = SystemColors.Control;
			cl.HeaderBackgroundGradiantColor = cl.HeaderBackgroundColor;
			cl.LineRight.Use = true;
			cl.LineRight.Color = SystemColors.ControlDark;
			cl.LineTop.Use = false;
			cl.LineBottom.Use = false;
			gantt1.Grid.CellLayouts.Add(cl);

			CellLayout cl1 = new CellLayout();
			cl1.MinHeight = 20; 
			cl1.LineRight.Use = true;
			cl1.LineRight.Color = SystemColors.ControlDark;
			cl1.LineTop.Use = false;
			cl1.LineBottom.Use = false;
			cl1.Font = new Font("Microsoft Sans Serif",10);
			cl1.FontColor = Color.Black;
			cl1.Name = "layoutrightjust";
			cl1.HorzAlign = StringAlignment.Far;
			cl1.VertAlign = StringAlignment.Center;
			cl1.HeaderBackgroundColor = cl.HeaderBackgroundColor;
			cl1.HeaderBackgroundGradiantColor = cl.HeaderBackgroundColor;
			gantt1.Grid.CellLayouts.Add(cl1);

			// PyjamasColor
			gantt1.Grid.PyjamasColor = Color.White;
			gantt1.Grid.PyjamasGradientColor = Color.White;
			

			GridColumn gc;
			// Column order fixes the cell indexes used by InitSpanNode and InitNode: cell 0 holds
			// the ID and cell 1 holds the title.
			gc = gantt1.Grid.Columns.AddNew(CellType.Text);
			gc.Title = "Id";
			gc.LayoutName = "layoutrightjust";
			gc.Width = 20;

			gc = gantt1.Grid.Columns.AddNew(CellType.Text);
			gc.Title = "Title";
			gc.LayoutName = "layout";
			gc.Tree = true;
			gc.Width = 100;

			gc = gantt1.Grid.Columns.AddNew(CellType.DateTime);
			gc.Title = "Start";
			gc.LayoutName = "layout";
			gc.Width = 80;

			gantt1.PyjamasColor = Color.White;
			gantt1.PyjamasGradientColor = gantt1.PyjamasColor;
			gantt1.TimeItemArea.BackColor = Color.White;
			gantt1.GridWidth = 200;
		}

		/// <summary>
		/// Each click appends three more root rows with three children each; rows from earlier
		/// batches stay in place.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{

			GridNode gn1 = InitSpanNode(gantt1.Grid.GridStructure.RootNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());
			gn1 = InitSpanNode(gantt1.Grid.GridStructure.RootNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());
			gn1 = InitSpanNode(gantt1.Grid.GridStructure.RootNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());
			InitNode(gn1.SubNodes.AddNode());

		}

		/// <summary>
		/// Recurses up to the root and joins each level's 1-based index with dots; for example, the
		/// second child of the third root node gives "3.2".
		/// </summary>
		private string GetIdStringFromNode(GridNode aNode)
		{
			if (aNode.ParentNode != null)
			{
				return(GetIdStringFromNode(aNode.ParentNode) + "." + (aNode.Index+1).ToString());
			}
			else
				return((aNode.Index+1).ToString());
		}

		private GridNode InitSpanNode(GridNode aNode)
		{
			// Init Nodes
			
			aNode.GetCell(0).Content.Value = GetIdStringFromNode(aNode);
			
			aNode.GetCell(1).Content.Value = "<new" + ind.ToString() + ">";

			ind++;

			// Create TimeItems
			TimeItem newti = GanttRow.FromGridNode(aNode).Layers[0].AddNewTimeItem();

			// Random.Next excludes its upper bound, so the bar starts 1 to 19 days after the
			// scaler's start time and lasts 10 to 19 days.
			newti.Start = gantt1.DateScaler.StartTime.AddDays(random.Next(1, 20));
			newti.Stop = newti.Start.AddDays(random.Next(10, 20));

			newti.TimeItemLayout = new TimeItemLayout();
			newti.TimeItemLayout.TimeItemStyle = TimeItemStyle.SpanningBar;
			newti.TimeItemLayout.BrushKind = BrushKind.Solid;
			newti.TimeItemLayout.Color = Color.Black;
			newti.TimeItemLayout.TopInset = 20;
			newti.TimeItemLayout.BottomInset = 20;
			newti.TimeItemLayout.FrameColor = Color.Black;

			return(aNode);
		}

		private GridNode InitNode(GridNode aNode)
		{
			// Init Nodes
			
			aNode.GetCell(0).Content.Value = GetIdStringFromNode(aNode);
			
			aNode.GetCell(1).Content.Value = "<new" + ind.ToString() + ">";
			

			ind++;

			// Create TimeItems
			TimeItem newti = GanttRow.FromGridNode(aNode).Layers[0].AddNewTimeItem();

			newti.Start = gantt1.DateScaler.StartTime.AddDays(random.Next(1, 20));
			newti.Stop = newti.Start.AddDays(random.Next(10, 20));

			newti.TimeItemLayout = new TimeItemLayout();
			newti.TimeItemLayout.TimeItemStyle = TimeItemStyle.Normal;
			newti.TimeItemLayout.BrushKind = BrushKind.HatchFill;
			newti.TimeItemLayout.HatchStyle = HatchStyle.Percent50;
			newti.TimeItemLayout.Color = Color.Blue;
			newti.TimeItemLayout.GradientColor = Color.White;
			newti.TimeItemLayout.TopInset = 20;
			newti.TimeItemLayout.BottomInset = 20;
			newti.TimeItemLayout.FrameColor = Color.Blue;

			TimeItemText ttext = new TimeItemText();
			string[] contents = new string[5] {"First", "Second", "Third", "Fourth", "Fifth"};
			ttext.Text = contents[random.Next(0, contents.Length)];
			ttext.TimeItemTextLayout = new TimeItemTextLayout();
			ttext.TimeItemTextLayout.Font = new Font("Microsoft Sans Serif",8,FontStyle.Bold);
			ttext.TimeItemTextLayout.Color = Color.Black;
			ttext.TimeItemTextLayout.HorzAlign = StringAlignment.Near;
			ttext.TimeItemTextLayout.VertAlign = StringAlignment.Center;
			ttext.TimeItemTextLayout.OutsideText = true;
			ttext.TimeItemTextLayout.ImageIndex = random.Next(0,4);
			newti.TimeItemTexts.Add(ttext);

			// Roughly one child in three gets a link from the previous child's bar. Because prevti
			// outlives parent rows and clicks, links can cross groups, and span bars never become
			// the link source.
			if ((prevti != null) && (random.Next(0,3) == 0))
			{
				TimeItemLink tlink = gantt1.TimeItemLinks.AddLink(prevti, newti);

				tlink.Color = Color.Black;
				tlink.Width = 1 ;
				tlink.TimeItemLinkDrawStyle = TimeItemLinkDrawStyle.LinkTimeItemStyle;
				tlink.TimeItemLinkStyle= TimeItemLinkStyle.EndArrow;
			}
			prevti = newti;
	
			ind ++;


			// With even odds, adds a fixed-size point marker at the scaler's start and moves the
			// visible stop time.
			if (random.Next(2) == 1)
			{
				// The bar's Stop is saved before newti is replaced by the marker.
				DateTime dt = newti.Stop;
				newti = GanttRow.FromGridNode(aNode).Layers[0].AddNewTimeItem();

				newti.Start = gantt1.DateScaler.StartTime;
				// StopTime is overwritten rather than widened, so the visible end lands 3 days
				// after the last child that takes this branch, even if an earlier one ended later.
				gantt1.DateScaler.StopTime = dt.AddDays(3);

				newti.TimeItemLayout = new TimeItemLayout();
				newti.TimeItemLayout.TimeItemStyle = TimeItemStyle.Point;
				newti.TimeItemLayout.BrushKind = BrushKind.Solid;
				newti.TimeItemLayout.Color = Color.Black;
				newti.TimeItemLayout.TopInset = 22;
				newti.TimeItemLayout.BottomInset = 22;
				newti.TimeItemLayout.FrameColor = Color.Black;
				newti.TimeItemLayout.FixedSize = 10;
				newti.TimeItemLayout.FixedSizeUse = true;

			    
			}
			return(aNode);
		}
  

		/// <summary>
		/// The most recent child bar, used as the source of the next random link; it stays null
		/// until the first child row is made.
		/// </summary>
		private TimeItem prevti=null;
    }
}
