namespace Project1
{
    partial class UserControl1
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			PlexityHide.GTP.CellLayout cellLayout1 = new PlexityHide.GTP.CellLayout();
			PlexityHide.GTP.CellLayout cellLayout2 = new PlexityHide.GTP.CellLayout();
			PlexityHide.GTP.LineOption lineOption1 = new PlexityHide.GTP.LineOption();
			PlexityHide.GTP.LineOption lineOption2 = new PlexityHide.GTP.LineOption();
			PlexityHide.GTP.LineOption lineOption3 = new PlexityHide.GTP.LineOption();
			PlexityHide.GTP.LineOption lineOption4 = new PlexityHide.GTP.LineOption();
			PlexityHide.GTP.LineOption lineOption5 = new PlexityHide.GTP.LineOption();
			PlexityHide.GTP.LineOption lineOption6 = new PlexityHide.GTP.LineOption();
			PlexityHide.GTP.LineOption lineOption7 = new PlexityHide.GTP.LineOption();
			PlexityHide.GTP.LineOption lineOption8 = new PlexityHide.GTP.LineOption();
			this.gantt1 = new PlexityHide.GTP.Gantt(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// gantt1
			// 
			this.gantt1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.gantt1.AutoScrollGridEnable = true;
			this.gantt1.AutoScrollTimeEnable = true;
			this.gantt1.CollisionDetectionSyncron = false;
			this.gantt1.DateScalerHeight = 46;
			this.gantt1.DateScalerProperties.FishEyeColor = System.Drawing.Color.AliceBlue;
			this.gantt1.DateScalerProperties.FishEyeenabled = false;
			this.gantt1.DateScalerProperties.FishEyeMagnification = PlexityHide.GTP.FishEyeMagnification.Double;
			this.gantt1.DateScalerProperties.LowerBound = new System.DateTime(1000, 1, 1, 0, 0, 0, 0);
			this.gantt1.DateScalerProperties.MarkerTextColor = System.Drawing.Color.Black;
			this.gantt1.DateScalerProperties.ResizeType = PlexityHide.GTP.ResizingType.AllBands;
			this.gantt1.DateScalerProperties.ScaleMarkerColor = System.Drawing.Color.Black;
			this.gantt1.DateScalerProperties.ShowWeekNumbers = false;
			this.gantt1.DateScalerProperties.SpanTextColor = System.Drawing.Color.SlateGray;
			this.gantt1.DateScalerProperties.StartOfWeek = System.DayOfWeek.Sunday;
			this.gantt1.DateScalerProperties.StartTime = new System.DateTime(2003, 8, 5, 4, 40, 33, 773);
			this.gantt1.DateScalerProperties.StopTime = new System.DateTime(2003, 9, 5, 7, 13, 44, 862);
			this.gantt1.DateScalerProperties.UpperBound = new System.DateTime(8000, 1, 1, 0, 0, 0, 0);
			this.gantt1.DateScalerProperties.UseDayNumbersNotWeeks = true;
			this.gantt1.DrawPyjamas = true;
			this.gantt1.FocusedTimeItem = null;
			// 
			// GridProperties
			// 
			this.gantt1.GridProperties.AutoCreateColumnsFromDataset = false;
			this.gantt1.GridProperties.BackColor = System.Drawing.SystemColors.Control;
			this.gantt1.GridProperties.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gantt1.GridProperties.BottomColor = System.Drawing.Color.White;
			cellLayout1.BackgroundColor = System.Drawing.Color.White;
			cellLayout1.BackgroundUse = false;
			cellLayout2.BackgroundColor = System.Drawing.Color.White;
			cellLayout2.BackgroundUse = false;
			new PlexityHide.GTP.CellLayouts().Add(cellLayout1);
			new PlexityHide.GTP.CellLayouts().Add(cellLayout2);
			cellLayout2.CellLayouts = this.gantt1.GridProperties.CellLayouts;
			cellLayout2.DeSelectedColor = System.Drawing.SystemColors.Highlight;
			cellLayout2.EndEllipsis = false;
			cellLayout2.Font = new System.Drawing.Font("Times New Roman", 14F);
			cellLayout2.FontColor = System.Drawing.SystemColors.ControlText;
			cellLayout2.FontColorSelected = System.Drawing.SystemColors.HighlightText;
			cellLayout2.HeaderBackgroundColor = System.Drawing.SystemColors.ControlDark;
			cellLayout2.HeaderBackgroundGradiantColor = System.Drawing.SystemColors.ControlLight;
			cellLayout2.HorzAlign = System.Drawing.StringAlignment.Near;
			cellLayout2.ImageIndex_Select = -1;
			cellLayout2.ImageIndex_UnSelect = -1;
			lineOption1.Color = System.Drawing.Color.LightGray;
			lineOption1.Use = true;
			lineOption1.Width = 1;
			cellLayout2.LineBottom = lineOption1;
			lineOption2.Color = System.Drawing.Color.LightGray;
			lineOption2.Use = false;
			lineOption2.Width = 1;
			cellLayout2.LineLeft = lineOption2;
			lineOption3.Color = System.Drawing.Color.LightGray;
			lineOption3.Use = true;
			lineOption3.Width = 1;
			cellLayout2.LineRight = lineOption3;
			lineOption4.Color = System.Drawing.Color.LightGray;
			lineOption4.Use = false;
			lineOption4.Width = 1;
			cellLayout2.LineTop = lineOption4;
			cellLayout2.MinHeight = 19;
			cellLayout2.Name = "Default";
			cellLayout2.Padding = new System.Drawing.Rectangle(0, 0, 0, 0);
			cellLayout2.SelectedColor = System.Drawing.SystemColors.Highlight;
			cellLayout2.Spacing = new System.Drawing.Rectangle(0, 0, 0, 0);
			cellLayout2.VertAlign = System.Drawing.StringAlignment.Near;
			new PlexityHide.GTP.CellLayouts().Add(cellLayout1);
			new PlexityHide.GTP.CellLayouts().Add(cellLayout2);
			cellLayout1.CellLayouts = this.gantt1.GridProperties.CellLayouts;
			cellLayout1.DeSelectedColor = System.Drawing.SystemColors.Highlight;
			cellLayout1.EndEllipsis = false;
			cellLayout1.Font = new System.Drawing.Font("Times New Roman", 14F);
			cellLayout1.FontColor = System.Drawing.SystemColors.ControlText;
			cellLayout1.FontColorSelected = System.Drawing.SystemColors.HighlightText;
			cellLayout1.HeaderBackgroundColor = System.Drawing.SystemColors.ControlDark;
			cellLayout1.HeaderBackgroundGradiantColor = System.Drawing.SystemColors.ControlLight;
			cellLayout1.HorzAlign = System.Drawing.StringAlignment.Near;
			cellLayout1.ImageIndex_Select = -1;
			cellLayout1.ImageIndex_UnSelect = -1;
			lineOption5.Color = System.Drawing.Color.LightGray;
			lineOption5.Use = true;
			lineOption5.Width = 1;
			cellLayout1.LineBottom = lineOption5;
			lineOption6.Color = System.Drawing.Color.LightGray;
			lineOption6.Use = false;
			lineOption6.Width = 1;
			cellLayout1.LineLeft = lineOption6;
			lineOption7.Color = System.Drawing.Color.LightGray;
			lineOption7.Use = true;
			lineOption7.Width = 1;
			cellLayout1.LineRight = lineOption7;
			lineOption8.Color = System.Drawing.Color.LightGray;
			lineOption8.Use = false;
			lineOption8.Width = 1;
			cellLayout1.LineTop = lineOption8;
			cellLayout1.MinHeight = 19;
			cellLayout1.Name = "Default";
			cellLayout1.Padding = new System.Drawing.Rectangle(0, 0, 0, 0);
			cellLayout1.SelectedColor = System.Drawing.SystemColors.Highlight;
			cellLayout1.Spacing = new System.Drawing.Rectangle(0, 0, 0, 0);
			cellLayout1.VertAlign = System.Drawing.StringAlignment.Near;
			this.gantt1.GridProperties.CellLayouts.Add(cellLayout1);
			this.gantt1.GridProperties.CellLayouts.Add(cellLayout2);
			this.gantt1.GridProperties.DrawPyjamas = true;
			this.gantt1.GridProperties.HasHeader = true;
			this.gantt1.GridProperties.ImageList = null;
			this.gantt1.GridProperties.PyjamasColor = System.Drawing.SystemColors.ControlLight;
			this.gantt1.GridProperties.PyjamasGradientColor = System.Drawing.SystemColors.ControlLightLight;
			this.gantt1.GridProperties.RootNodes_DataMember = null;
			this.gantt1.GridProperties.RootNodes_DataSource = null;
			this.gantt1.GridProperties.RootNodes_DataSourceList = null;
			this.gantt1.GridWidth = 250;
			this.gantt1.ImageList = null;
			this.gantt1.Location = new System.Drawing.Point(23, 14);
			this.gantt1.Name = "gantt1";
			this.gantt1.PyjamasColor = System.Drawing.SystemColors.ControlLightLight;
			this.gantt1.PyjamasGradientColor = System.Drawing.SystemColors.ControlLight;
			this.gantt1.ScheduleMode = false;
			this.gantt1.Size = new System.Drawing.Size(927, 579);
			this.gantt1.TabIndex = 0;
			this.gantt1.Text = "gantt1";
			this.gantt1.TimeMoveMarkerDate = true;
			this.gantt1.TimeMoveMarkerRow = true;
			this.gantt1.TodayLine = true;
			this.gantt1.TurnOffAllCollisionDetect = false;
			this.gantt1.VerticalDayStripes = false;
			this.gantt1.VerticalDayStripes_Days = new bool[] {
        true,
        false,
        false,
        false,
        false,
        false,
        true};
			this.gantt1.VerticalLines = true;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button1.Location = new System.Drawing.Point(23, 599);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button2.Location = new System.Drawing.Point(177, 598);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = "button2";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// UserControl1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.gantt1);
			this.Name = "UserControl1";
			this.Size = new System.Drawing.Size(966, 638);
			this.ResumeLayout(false);

        }

        #endregion

		private PlexityHide.GTP.Gantt gantt1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
    }
}
