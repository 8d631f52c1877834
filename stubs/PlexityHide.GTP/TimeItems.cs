// Stand-in for PlexityHide's GTP.NET Gantt component (namespace PlexityHide.GTP), which no registry serves:
// rows, time items and links, with only the members that UserControl1 uses and that the stand-in's drawing reads.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PlexityHide.GTP
{
	public enum TimeItemStyle
	{
		Normal,
		SpanningBar,
		Point
	}

	public enum BrushKind
	{
		Solid,
		HatchFill
	}

	public enum TimeItemLinkDrawStyle
	{
		LinkTimeItemStyle
	}

	public enum TimeItemLinkStyle
	{
		EndArrow
	}

	public class GanttRow
	{
		public GanttRow(Gantt aGantt)
		{
			Layers.Add(new Layer(aGantt));
		}

		public List<Layer> Layers { get; } = new List<Layer>();

		public static GanttRow FromGridNode(GridNode aNode)
		{
			return(aNode.Row);
		}
	}

	public class Layer : List<TimeItem>
	{
		private Gantt gantt;

		public Layer(Gantt aGantt)
		{
			gantt = aGantt;
		}

		public TimeItem AddNewTimeItem()
		{
			TimeItem item = new TimeItem();
			Add(item);
			gantt.Invalidate(true);
			return(item);
		}
	}

	public class TimeItem
	{
		public DateTime Start { get; set; }
		public DateTime Stop { get; set; }
		public TimeItemLayout TimeItemLayout { get; set; }
		public List<TimeItemText> TimeItemTexts { get; } = new List<TimeItemText>();
	}

	public class TimeItemLayout
	{
		public int BottomInset { get; set; }
		public BrushKind BrushKind { get; set; }
		public Color Color { get; set; }
		public int FixedSize { get; set; }
		public bool FixedSizeUse { get; set; }
		public Color FrameColor { get; set; }
		public Color GradientColor { get; set; }
		public HatchStyle HatchStyle { get; set; }
		public TimeItemStyle TimeItemStyle { get; set; }
		public int TopInset { get; set; }
	}

	public class TimeItemText
	{
		public string Text { get; set; }
		public TimeItemTextLayout TimeItemTextLayout { get; set; }
	}

	public class TimeItemTextLayout
	{
		public Color Color { get; set; }
		public Font Font { get; set; }
		public StringAlignment HorzAlign { get; set; }
		public int ImageIndex { get; set; }
		public bool OutsideText { get; set; }
		public StringAlignment VertAlign { get; set; }
	}

	public class TimeItemLinks : List<TimeItemLink>
	{
		private Gantt gantt;

		public TimeItemLinks(Gantt aGantt)
		{
			gantt = aGantt;
		}

		public TimeItemLink AddLink(TimeItem aFrom, TimeItem aTo)
		{
			TimeItemLink link = new TimeItemLink(aFrom, aTo);
			Add(link);
			gantt.Invalidate(true);
			return(link);
		}
	}

	public class TimeItemLink
	{
		public TimeItemLink(TimeItem aFrom, TimeItem aTo)
		{
			From = aFrom;
			To = aTo;
		}

		public TimeItem From { get; }
		public TimeItem To { get; }
		public Color Color { get; set; }
		public int Width { get; set; }
		public TimeItemLinkDrawStyle TimeItemLinkDrawStyle { get; set; }
		public TimeItemLinkStyle TimeItemLinkStyle { get; set; }
	}
}
