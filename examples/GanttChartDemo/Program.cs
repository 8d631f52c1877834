/*
 * Shows one UserControl1 filling a new form, whose client area starts at the control's own size,
 * and runs that form as the application's message loop.
 */
using System;
using System.Windows.Forms;

using Project1;

namespace GanttChartDemo
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			UserControl1 control = new UserControl1();
			Form form = new Form();
			form.Text = "Gantt Chart Demo";
			form.ClientSize = control.Size;
			control.Dock = DockStyle.Fill;
			form.Controls.Add(control);
			Application.Run(form);
		}
	}
}
