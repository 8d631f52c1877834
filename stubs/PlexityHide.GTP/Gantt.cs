// Stand-in for PlexityHide's GTP.NET Gantt component (namespace PlexityHide.GTP), which no registry serves:
// the Gantt control and its date scaler, with only the members that UserControl1 uses, and a plain drawing
// of the grid rows beside their time items, links and milestones.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PlexityHide.GTP
{
	public enum FishEyeMagnification
	{
		Double
	}

	public enum ResizingType
	{
		AllBands
	}

	public class DateScaler
	{
		private Gantt gantt;
		private DateTime startTime;
		private DateTime stopTime;

		public DateScaler(Gantt aGantt)
		{
			gantt = aGantt;
		}

		public Color FishEyeColor { get; set; }
		public bool FishEyeenabled { get; set; }
		public FishEyeMagnification FishEyeMagnification { get; set; }
		public DateTime LowerBound { get; set; }
		public Color MarkerTextColor { get; set; }
		public ResizingType ResizeType { get; set; }
		public Color ScaleMarkerColor { get; set; }
		public bool ShowWeekNumbers { get; set; }
		public Color SpanTextColor { get; set; }
		public DayOfWeek StartOfWeek { get; set; }
		public DateTime UpperBound { get; set; }
		public bool UseDayNumbersNotWeeks { get; set; }

		public DateTime StartTime
		{
			get
			{
				return(startTime);
			}
			set
			{
				startTime = value;
				gantt.Invalidate(true);
			}
		}

		public DateTime StopTime
		{
			get
			{
				return(stopTime);
			}
			set
			{
				stopTime = value;
				gantt.Invalidate(true);
			}
		}

		internal int TimeToX(DateTime aTime, int aWidth)
		{
			return((int)((aTime - startTime).Ticks * (double)aWidth / (stopTime - startTime).Ticks));
		}
	}

	public class Gantt : Control
	{
		private int dateScalerHeight;
		private int gridWidth;

		public Gantt(IContainer aContainer)
		{
			aContainer.Add(this);
			DateScaler = new DateScaler(this);
			Grid = new Grid(this);
			TimeItemLinks = new TimeItemLinks(this);
			TimeItemArea.Paint += TimeItemArea_Paint;
			Controls.Add(TimeItemArea);
			ResizeRedraw = true;
		}

		public bool AutoScrollGridEnable { get; set; }
		public bool AutoScrollTimeEnable { get; set; }
		public bool CollisionDetectionSyncron { get; set; }
		public DateScaler DateScaler { get; }
		public bool DrawPyjamas { get; set; }
		public TimeItem FocusedTimeItem { get; set; }
		public Grid Grid { get; }
		public ImageList ImageList { get; set; }
		public Color PyjamasColor { get; set; }
		public Color PyjamasGradientColor { get; set; }
		public bool ScheduleMode { get; set; }
		public Control TimeItemArea { get; } = new Control();
		public TimeItemLinks TimeItemLinks { get; }
		public bool TimeMoveMarkerDate { get; set; }
		public bool TimeMoveMarkerRow { get; set; }
		public bool TodayLine { get; set; }
		public bool TurnOffAllCollisionDetect { get; set; }
		public bool VerticalDayStripes { get; set; }
		public bool[] VerticalDayStripes_Days { get; set; }
		public bool VerticalLines { get; set; }

		public DateScaler DateScalerProperties
		{
			get
			{
				return(DateScaler);
			}
		}

		public Grid GridProperties
		{
			get
			{
				return(Grid);
			}
		}

		public int DateScalerHeight
		{
			get
			{
				return(dateScalerHeight);
			}
			set
			{
				dateScalerHeight = value;
				PerformLayout();
			}
		}

		public int GridWidth
		{
			get
			{
				return(gridWidth);
			}
			set
			{
				gridWidth = value;
				PerformLayout();
			}
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			TimeItemArea.SetBounds(gridWidth, dateScalerHeight, Math.Max(0, Width - gridWidth), Math.Max(0, Height - dateScalerHeight));
			TimeItemArea.Invalidate();
			base.OnLayout(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			List<GridNode> rows = Rows(Grid.GridStructure.RootNodes, new List<GridNode>());
			int rowHeight = RowHeight();
			int x = 0;
			for (int i = 0; i < Grid.Columns.Count; i++)
			{
				GridColumn column = Grid.Columns[i];
				CellLayout layout = LayoutOf(column);
				Rectangle header = new Rectangle(x, 0, column.Width, dateScalerHeight);
				using (Brush brush = new SolidBrush(layout.HeaderBackgroundColor))
				{
					e.Graphics.FillRectangle(brush, header);
				}
				DrawText(e.Graphics, column.Title, layout.Font, layout.FontColor, header, layout.HorzAlign, layout.VertAlign);
				for (int r = 0; r < rows.Count; r++)
				{
					int indent = column.Tree ? Depth(rows[r]) * 12 : 0;
					Rectangle cell = new Rectangle(x + indent, dateScalerHeight + r * rowHeight, column.Width - indent, rowHeight);
					DrawText(e.Graphics, Convert.ToString(rows[r].GetCell(i).Content.Value), layout.Font, layout.FontColor, cell, layout.HorzAlign, layout.VertAlign);
				}
				x += column.Width;
			}
			using (Pen pen = new Pen(DateScaler.ScaleMarkerColor))
			using (Brush span = new SolidBrush(DateScaler.SpanTextColor))
			using (Brush marker = new SolidBrush(DateScaler.MarkerTextColor))
			{
				int middle = dateScalerHeight / 2;
				e.Graphics.DrawString(DateScaler.StartTime.ToString("MMMM yyyy"), Font, span, gridWidth, 2);
				e.Graphics.DrawLine(pen, gridWidth, middle, Width, middle);
				for (DateTime day = DateScaler.StartTime.Date.AddDays(1); day < DateScaler.StopTime; day = day.AddDays(1))
				{
					int dayX = gridWidth + DateScaler.TimeToX(day, TimeItemArea.Width);
					e.Graphics.DrawLine(pen, dayX, middle, dayX, dateScalerHeight);
					e.Graphics.DrawString(day.Day.ToString(), Font, marker, dayX, middle + 2);
				}
			}
		}

		private void TimeItemArea_Paint(object sender, PaintEventArgs e)
		{
			List<GridNode> rows = Rows(Grid.GridStructure.RootNodes, new List<GridNode>());
			int rowHeight = RowHeight();
			int width = TimeItemArea.Width;
			Dictionary<TimeItem, Rectangle> bounds = new Dictionary<TimeItem, Rectangle>();
			for (int r = 0; r < rows.Count; r++)
			{
				foreach (Layer layer in GanttRow.FromGridNode(rows[r]).Layers)
				{
					foreach (TimeItem item in layer)
					{
						TimeItemLayout layout = item.TimeItemLayout;
						int x = DateScaler.TimeToX(item.Start, width);
						int top = r * rowHeight + rowHeight * layout.TopInset / 100;
						int bottom = (r + 1) * rowHeight - rowHeight * layout.BottomInset / 100;
						Rectangle bar;
						using (Brush brush = layout.BrushKind == BrushKind.HatchFill ? (Brush)new HatchBrush(layout.HatchStyle, layout.Color, layout.GradientColor) : new SolidBrush(layout.Color))
						using (Pen frame = new Pen(layout.FrameColor))
						{
							if (layout.TimeItemStyle == TimeItemStyle.Point)
							{
								int size = layout.FixedSizeUse ? layout.FixedSize : bottom - top;
								bar = new Rectangle(x - size / 2, r * rowHeight + (rowHeight - size) / 2, size, size);
								Point[] mark = { new Point(x, bar.Top), new Point(bar.Right, bar.Top + size / 2), new Point(x, bar.Bottom), new Point(bar.Left, bar.Top + size / 2) };
								e.Graphics.FillPolygon(brush, mark);
								e.Graphics.DrawPolygon(frame, mark);
							}
							else
							{
								bar = new Rectangle(x, top, DateScaler.TimeToX(item.Stop, width) - x, bottom - top);
								e.Graphics.FillRectangle(brush, bar);
								e.Graphics.DrawRectangle(frame, bar);
							}
						}
						bounds[item] = bar;
						foreach (TimeItemText text in item.TimeItemTexts)
						{
							TimeItemTextLayout textLayout = text.TimeItemTextLayout;
							Rectangle place = textLayout.OutsideText ? new Rectangle(bar.Right + 2, r * rowHeight, width, rowHeight) : bar;
							DrawText(e.Graphics, text.Text, textLayout.Font, textLayout.Color, place, textLayout.HorzAlign, textLayout.VertAlign);
						}
					}
				}
			}
			foreach (TimeItemLink link in TimeItemLinks)
			{
				Rectangle from = bounds[link.From];
				Rectangle to = bounds[link.To];
				PointF start = new PointF(from.Right, from.Top + from.Height / 2f);
				PointF end = new PointF(to.Left, to.Top + to.Height / 2f);
				using (Pen pen = new Pen(link.Color, link.Width))
				using (Brush brush = new SolidBrush(link.Color))
				{
					e.Graphics.DrawLine(pen, start, end);
					if (link.TimeItemLinkStyle == TimeItemLinkStyle.EndArrow)
					{
						double angle = Math.Atan2(end.Y - start.Y, end.X - start.X);
						PointF[] head = { end, new PointF(end.X - (float)(8 * Math.Cos(angle - 0.4)), end.Y - (float)(8 * Math.Sin(angle - 0.4))), new PointF(end.X - (float)(8 * Math.Cos(angle + 0.4)), end.Y - (float)(8 * Math.Sin(angle + 0.4))) };
						e.Graphics.FillPolygon(brush, head);
					}
				}
			}
		}

		private static List<GridNode> Rows(GridNodes aNodes, List<GridNode> aRows)
		{
			foreach (GridNode node in aNodes)
			{
				aRows.Add(node);
				Rows(node.SubNodes, aRows);
			}
			return(aRows);
		}

		private static int Depth(GridNode aNode)
		{
			return(aNode.ParentNode == null ? 0 : Depth(aNode.ParentNode) + 1);
		}

		private CellLayout LayoutOf(GridColumn aColumn)
		{
			return(Grid.CellLayouts.Find(layout => layout.Name == aColumn.LayoutName));
		}

		private int RowHeight()
		{
			int height = 0;
			foreach (GridColumn column in Grid.Columns)
			{
				height = Math.Max(height, LayoutOf(column).MinHeight);
			}
			return(height);
		}

		private static void DrawText(Graphics aGraphics, string aText, Font aFont, Color aColor, Rectangle aPlace, StringAlignment aHorzAlign, StringAlignment aVertAlign)
		{
			using (Brush brush = new SolidBrush(aColor))
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			{
				format.Alignment = aHorzAlign;
				format.LineAlignment = aVertAlign;
				aGraphics.DrawString(aText, aFont, brush, aPlace, format);
			}
		}
	}
}
