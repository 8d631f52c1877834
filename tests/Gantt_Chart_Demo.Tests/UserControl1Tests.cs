/*
 * Builds UserControl1 instances and inspects the single Gantt control each one holds. The tests
 * check the tasks, subtasks, bars, links and milestones it creates on construction and after
 * clicks on button1. Small helpers find that Gantt, click the button by name, and flatten the
 * first level of subtasks. They also read a cell's text and take the first item of a row's first
 * layer as its bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PlexityHide.GTP;
using Project1;
using Xunit;

namespace Gantt_Chart_Demo.Tests
{
	public class UserControl1Tests
	{
		/// <summary>
		/// The date scaler start a new control is expected to have; bar and milestone dates are
		/// measured from it.
		/// </summary>
		private static readonly DateTime DesignerStartTime = new DateTime(2003, 8, 5, 4, 40, 33, 773);

		/// <summary>
		/// Single throws when the control holds no Gantt or more than one, so a changed layout
		/// fails here first.
		/// </summary>
		private static Gantt GanttOf(UserControl1 aControl)
		{
			return(aControl.Controls.OfType<Gantt>().Single());
		}

		private static void ClickButton1(UserControl1 aControl)
		{
			aControl.Controls.OfType<Button>().Single(button => button.Name == "button1").PerformClick();
		}

		/// <summary>
		/// Takes only the first level under each root; deeper nodes are not in this list.
		/// </summary>
		private static List<GridNode> SubNodes(Gantt aGantt)
		{
			return(aGantt.Grid.GridStructure.RootNodes.SelectMany(node => node.SubNodes).ToList());
		}

		private static IEnumerable<string> Cells(IEnumerable<GridNode> aNodes, int aColumn)
		{
			// The cast needs each value to be a string or null; any other type throws
			// InvalidCastException.
			return(aNodes.Select(node => (string)node.GetCell(aColumn).Content.Value));
		}

		/// <summary>
		/// The first item in a row's first layer counts as the task bar; a milestone, where there
		/// is one, sits after it at index 1.
		/// </summary>
		private static TimeItem Bar(GridNode aNode)
		{
			return(GanttRow.FromGridNode(aNode).Layers[0][0]);
		}

		[Fact]
		public void CreatingFillsThreeTasksWithThreeSubTasksEach()
		{
			Gantt gantt = GanttOf(new UserControl1());
			GridNodes roots = gantt.Grid.GridStructure.RootNodes;
			List<GridNode> subs = SubNodes(gantt);

			Assert.Equal(DesignerStartTime, gantt.DateScaler.StartTime);
			Assert.Equal(new[] { "1", "2", "3" }, Cells(roots, 0));
			// By these expected lists, root names step by seven (1, 8, 15) and subtask names by
			// two within a task (2, 4, 6, then 9).
			Assert.Equal(new[] { "<new1>", "<new8>", "<new15>" }, Cells(roots, 1));
			Assert.Equal(new[] { "1.1", "1.2", "1.3", "2.1", "2.2", "2.3", "3.1", "3.2", "3.3" }, Cells(subs, 0));
			Assert.Equal(new[] { "<new2>", "<new4>", "<new6>", "<new9>", "<new11>", "<new13>", "<new16>", "<new18>", "<new20>" }, Cells(subs, 1));
			Assert.All(roots.Concat(subs), node =>
			{
				// Each bar must start 1 to 19 days after the scaler start and last 10 to 19 days.
				Assert.InRange((Bar(node).Start - DesignerStartTime).TotalDays, 1, 19);
				Assert.InRange((Bar(node).Stop - Bar(node).Start).TotalDays, 10, 19);
			});
			Assert.All(roots, node => Assert.Equal(TimeItemStyle.SpanningBar, Bar(node).TimeItemLayout.TimeItemStyle));
			Assert.All(subs, node =>
			{
				Assert.Equal(BrushKind.HatchFill, Bar(node).TimeItemLayout.BrushKind);
				Assert.Contains(Bar(node).TimeItemTexts.Single().Text, new[] { "First", "Second", "Third", "Fourth", "Fifth" });
			});
		}

		[Fact]
		public void Button1AddsThreeMoreTasksNumberedOn()
		{
			UserControl1 control = new UserControl1();
			ClickButton1(control);
			Gantt gantt = GanttOf(control);
			GridNodes roots = gantt.Grid.GridStructure.RootNodes;

			Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Cells(roots, 0));
			// Numbering goes on from the first three tasks: the fourth task gets <new22>, seven
			// past <new15>, and its subtasks get 23, 25 and 27.
			Assert.Equal(new[] { "<new22>", "<new29>", "<new36>" }, Cells(roots.Skip(3), 1));
			Assert.Equal(new[] { "4.1", "4.2", "4.3" }, Cells(roots[3].SubNodes, 0));
			Assert.Equal(new[] { "<new23>", "<new25>", "<new27>" }, Cells(roots[3].SubNodes, 1));
		}

		[Fact]
		public void LinksJoinConsecutiveSubTasksAndMilestonesMoveStopTime()
		{
			UserControl1 control = new UserControl1();
			// Each click adds three tasks, so five clicks give 18 tasks and 54 subtasks to check
			// links and milestones over.
			for (int i = 0; i < 5; i++)
			{
				ClickButton1(control);
			}
			Gantt gantt = GanttOf(control);
			List<GridNode> subs = SubNodes(gantt);
			List<TimeItem> bars = subs.Select(Bar).ToList();
			// A subtask row with two items in its first layer is taken to hold a bar plus a
			// milestone.
			List<GridNode> withMilestone = subs.Where(node => GanttRow.FromGridNode(node).Layers[0].Count == 2).ToList();

			Assert.NotEmpty(gantt.TimeItemLinks);
			Assert.All(gantt.TimeItemLinks, link =>
			{
				// Each link must start at the bar just before its target in the flattened subtask
				// order; a target outside that list gives IndexOf -1 and an out-of-range index.
				Assert.Same(bars[bars.IndexOf(link.To) - 1], link.From);
				Assert.Equal(TimeItemLinkStyle.EndArrow, link.TimeItemLinkStyle);
			});
			Assert.All(gantt.Grid.GridStructure.RootNodes, node => Assert.Single(GanttRow.FromGridNode(node).Layers[0]));
			Assert.NotEmpty(withMilestone);
			Assert.All(withMilestone, node =>
			{
				TimeItem milestone = GanttRow.FromGridNode(node).Layers[0][1];
				Assert.Equal(TimeItemStyle.Point, milestone.TimeItemLayout.TimeItemStyle);
				Assert.Equal(DesignerStartTime, milestone.Start);
			});
			// The scaler stop is expected three days past the stop of the last subtask bar that
			// has a milestone.
			Assert.Equal(Bar(withMilestone.Last()).Stop.AddDays(3), gantt.DateScaler.StopTime);
		}
	}
}
