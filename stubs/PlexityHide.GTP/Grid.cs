// Stand-in for PlexityHide's GTP.NET Gantt component (namespace PlexityHide.GTP), which no registry serves:
// the grid part, with only the members that UserControl1 uses and that the stand-in's drawing reads.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PlexityHide.GTP
{
	public enum CellType
	{
		Text,
		DateTime
	}

	public class Grid
	{
		public Grid(Gantt aGantt)
		{
			GridStructure = new GridStructure(aGantt);
		}

		public bool AutoCreateColumnsFromDataset { get; set; }
		public Color BackColor { get; set; }
		public BorderStyle BorderStyle { get; set; }
		public Color BottomColor { get; set; }
		public CellLayouts CellLayouts { get; } = new CellLayouts();
		public GridColumns Columns { get; } = new GridColumns();
		public bool DrawPyjamas { get; set; }
		public GridStructure GridStructure { get; }
		public bool HasHeader { get; set; }
		public ImageList ImageList { get; set; }
		public Color PyjamasColor { get; set; }
		public Color PyjamasGradientColor { get; set; }
		public string RootNodes_DataMember { get; set; }
		public object RootNodes_DataSource { get; set; }
		public object RootNodes_DataSourceList { get; set; }
	}

	public class GridStructure
	{
		public GridStructure(Gantt aGantt)
		{
			RootNodes = new GridNodes(aGantt, null);
		}

		public GridNodes RootNodes { get; }
	}

	public class GridNodes : List<GridNode>
	{
		private Gantt gantt;
		private GridNode parent;

		public GridNodes(Gantt aGantt, GridNode aParent)
		{
			gantt = aGantt;
			parent = aParent;
		}

		public GridNode AddNode()
		{
			GridNode node = new GridNode(gantt, this, parent);
			Add(node);
			gantt.Invalidate(true);
			return(node);
		}
	}

	public class GridNode
	{
		private GridNodes owner;
		private List<Cell> cells = new List<Cell>();

		public GridNode(Gantt aGantt, GridNodes aOwner, GridNode aParent)
		{
			owner = aOwner;
			ParentNode = aParent;
			SubNodes = new GridNodes(aGantt, this);
			Row = new GanttRow(aGantt);
		}

		public GridNode ParentNode { get; }
		public GridNodes SubNodes { get; }
		internal GanttRow Row { get; }

		public int Index
		{
			get
			{
				return(owner.IndexOf(this));
			}
		}

		public Cell GetCell(int aIndex)
		{
			while (cells.Count <= aIndex)
			{
				cells.Add(new Cell());
			}
			return(cells[aIndex]);
		}
	}

	public class Cell
	{
		public CellContent Content { get; } = new CellContent();
	}

	public class CellContent
	{
		public object Value { get; set; }
	}

	public class GridColumns : List<GridColumn>
	{
		/// <summary>
		/// The cell type argument is ignored in this stub, so every column is the same plain kind,
		/// unlike GTP.NET, where it sets the kind of cell the new column holds.
		/// </summary>
		public GridColumn AddNew(CellType aCellType)
		{
			GridColumn column = new GridColumn();
			Add(column);
			return(column);
		}
	}

	public class GridColumn
	{
		public string LayoutName { get; set; }
		public string Title { get; set; }
		public bool Tree { get; set; }
		public int Width { get; set; }
	}

	public class CellLayouts : List<CellLayout>
	{
	}

	public class CellLayout
	{
		public Color BackgroundColor { get; set; }
		public bool BackgroundUse { get; set; }
		public CellLayouts CellLayouts { get; set; }
		public Color DeSelectedColor { get; set; }
		public bool EndEllipsis { get; set; }
		public Font Font { get; set; }
		public Color FontColor { get; set; }
		public Color FontColorSelected { get; set; }
		public Color HeaderBackgroundColor { get; set; }
		public Color HeaderBackgroundGradiantColor { get; set; }
		public StringAlignment HorzAlign { get; set; }
		public int ImageIndex_Select { get; set; }
		public int ImageIndex_UnSelect { get; set; }
		public LineOption LineBottom { get; set; } = new LineOption();
		public LineOption LineLeft { get; set; } = new LineOption();
		public LineOption LineRight { get; set; } = new LineOption();
		public LineOption LineTop { get; set; } = new LineOption();
		public int MinHeight { get; set; }
		public string Name { get; set; }
		public Rectangle Padding { get; set; }
		public Color SelectedColor { get; set; }
		public Rectangle Spacing { get; set; }
		public StringAlignment VertAlign { get; set; }
	}

	public class LineOption
	{
		public Color Color { get; set; }
		public bool Use { get; set; }
		public int Width { get; set; }
	}
}
