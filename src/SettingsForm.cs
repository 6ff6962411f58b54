/*
 * Runs the grid settings dialog. The form edits its own Settings instance: each control handler
 * writes its value into it and invalidates the preview panel, whose Paint handler draws the grid
 * with Common.Draw. The Shown handler loads the controls from the settings while init is set,
 * which keeps the Click methods from copying control values back during loading. OrthogonalClick,
 * AxonometricClick and HandwritingClick act only for the current grid type. A preset list entry
 * loads defaults through SetDefaults, and the last (Custom) entry enables the edit panel; either
 * way the resulting values are pushed back into the controls. OK copies the hotkey and list
 * selections into the settings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Lormenix.iGrid
{
	partial class SettingsForm : Form
	{
		/// <summary>
		/// True only while SettingsForm_Shown fills the controls. The Click methods and the
		/// orthogonal list handler check it so that loading does not overwrite the stored custom
		/// values with control defaults.
		/// </summary>
		bool init;
		Settings settings;
		internal Settings Settings
		{
			get
			{
				return settings;
			}
			set
			{
				// The setter constructs a new Settings from the assigned one. The getter returns
				// that new instance, which the dialog has edited, not the object the caller passed
				// in.
				settings = new Settings(value);
			}
		}

		public SettingsForm()
		{
			InitializeComponent();
			Font = SystemFonts.MessageBoxFont;
		}

		/// <summary>
		/// The order matters: comboBoxColor draws item i with Colors[i], and FindColor returns
		/// positions in this array.
		/// </summary>
		Color[] Colors = new Color[]
		{
			Color.SkyBlue,
			Color.DarkSeaGreen,
			Color.LightSalmon,
			Color.Gold,
			
			Color.Black,
			Color.Gray,
			Color.Silver,
			Color.White,


			Color.Red,
			Color.Yellow,
			Color.Lime,
			Color.Cyan,
			Color.Blue,
			Color.Fuchsia,
			
			Color.Maroon,		
			Color.Olive,
			Color.DarkGreen,
			Color.DarkCyan,
			Color.Navy,		
			Color.DarkMagenta
			
		};

		/// <summary>
		/// Returns the position of c in Colors, or 0 (SkyBlue) when no entry matches. Color
		/// equality also compares how the color was created, so a value built from ARGB may fail to
		/// match a named entry with the same components.
		/// </summary>
		int FindColor(Color c)
		{
			for (int i = 0; i < Colors.Length; i++)
			{
				if (Colors[i] == c)
				{
					return i;
				}
			}
			return 0;
		}
		void trackBarOpacity_Scroll(object sender, EventArgs e)
		{
			// The track bar runs from 1 to 20, so opacity moves in steps of 5 from 5 to 100
			// percent; for example, value 10 gives 50%.
			settings.Opacity = trackBarOpacity.Value * 5;
			labelOpacityValue.Text = settings.Opacity.ToString() + '%';
			panelPreview.Invalidate();
		}

		private void SettingsForm_Shown(object sender, EventArgs e)
		{
			init = true;
			// The items are only placeholders for the index. DrawItem paints each one from Colors,
			// so the item count must equal Colors.Length.
			for (int i = 0; i < Colors.Length; i++)
			{
				comboBoxColor.Items.Add(i.ToString());
			}
			comboBoxColor.SelectedIndex = FindColor(settings.Color);
			labelOpacityValue.Text = (trackBarOpacity.Value * 5).ToString() + '%';
	
			// Setting these indices raises their SelectedIndexChanged handlers. The axonometric
			// and handwriting handlers run their Click methods, which act only if that grid type
			// is current.
			listBoxOrthogonal.SelectedIndex = settings.OrthogonalIndex;
			listBoxAxonometric.SelectedIndex = settings.AxonometricIndex;
			listBoxHandwriting.SelectedIndex = settings.HandwritingIndex;
			switch (settings.GridType)
			{
				case GridType.Orthogonal:
				{
					// The designer already checks the orthogonal button, so setting Checked to
					// true again raises no CheckedChanged event, and the Click method is called
					// directly.
					radioButtonOrthogonal.Checked = true;
					OrthogonalClick();
					break;
				}
				case GridType.Axonometric:
				{
					radioButtonAxonometric.Checked = true;
					AxonometricClick();
					break;
				}
				default:
				{
					radioButtonHandwriting.Checked = true;
					HandwritingClick();
					break;
				}
			}
			// Integer division drops the remainder: 37 becomes 7, so the slider shows 35% while
			// the label shows 37%. An opacity below 5 or above 104 falls outside the track bar's
			// 1–20 range, and TrackBar throws an exception for it.
			trackBarOpacity.Value = settings.Opacity / 5;
			labelOpacityValue.Text = settings.Opacity.ToString() + '%';
			hotkeyControl.Hotkey = settings.HotKey;
			hotkeyControl.HotkeyModifiers = settings.Modifiers;
			checkBoxAutorun.Checked = settings.Autorun;
			panelPreview.Invalidate();
            init = false;
		}

		
		void comboBoxColor_DrawItem(object sender, DrawItemEventArgs e)
		{
			// The selection area of an empty combo, or one with nothing selected, comes with index -1.
			if (e.Index < 0) return;
			using (Brush brush = new SolidBrush(Colors[e.Index]))
			{
				e.Graphics.FillRectangle(brush, e.Bounds);
			}
		}

		private void panelPreview_Paint(object sender, PaintEventArgs e)
		{
			using (Brush brush = new LinearGradientBrush(panelPreview.ClientRectangle, Color.White, Color.Black, 90))
			{
				e.Graphics.FillRectangle(brush, panelPreview.ClientRectangle);
				// Alpha comes from the slider, not from settings.Opacity. For example, 255 * 10 /
				// 20 gives 127 in integer arithmetic.
				using (Pen pen = new Pen(Color.FromArgb(255 * trackBarOpacity.Value / 20, settings.Color)))
				{
					Common.Draw(e.Graphics, pen, panelPreview.Width, panelPreview.Height, settings);
				}
			}			
		}

		private void comboBoxColor_SelectedIndexChanged(object sender, EventArgs e)
		{
			settings.Color = Colors[comboBoxColor.SelectedIndex];
			panelPreview.Invalidate();
		}

		private void listBoxOrthogonal_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!init)
			{
				OrthogonalClick();
			}
		}

		void OrthogonalClick()
		{
			if (settings.GridType == GridType.Orthogonal)
			{
				// Only the last list entry, Custom, enables the editable controls. Every other
				// entry is a preset.
				panelOrthogonalControls.Enabled = listBoxOrthogonal.SelectedIndex == listBoxOrthogonal.Items.Count - 1;
				if (panelOrthogonalControls.Enabled)
				{
					// For Custom, the settings take the values the user left in the controls.
					// During loading this step is skipped so that the stored custom values
					// survive.
					if (!init)
					{
						settings.GridType = GridType.Orthogonal;
						settings.GridStep = (int)numericUpDownGridStep.Value;
						settings.Combo2DoubleLine(comboBoxDoubleStep.SelectedIndex);
						settings.Combo2TripleLine(comboBoxTripleStep.SelectedIndex);					
					}
				}
				else
				{
					settings.SetDefaults(GridType.Orthogonal, listBoxOrthogonal.SelectedIndex);
				}
				// Writing the control values raises their ValueChanged and SelectedIndexChanged
				// handlers, which store the same values again. A NumericUpDown throws an exception
				// if the value lies outside its range; for grid step the minimum is 5.
				numericUpDownGridStep.Value = settings.GridStep;
				comboBoxDoubleStep.SelectedIndex = settings.DoubleLine2Combo();
				comboBoxTripleStep.SelectedIndex = settings.TripleLine2Combo();
				
				// In the Custom case the settings were just copied from these same controls, so
				// only a preset change invalidates the preview here.
				if (!panelOrthogonalControls.Enabled)
				{
					panelPreview.Invalidate();
				}
			}
		}

		private void listBoxAxonometric_SelectedIndexChanged(object sender, EventArgs e)
		{
			AxonometricClick();
		}

		void AxonometricClick()
		{
			if (settings.GridType == GridType.Axonometric)
			{
				// This follows the orthogonal logic, with two more angles (0 to 89), a Z scale
				// (0.1 to 1) and a Y-axis choice.
				panelAxonometricControls.Enabled = listBoxAxonometric.SelectedIndex == listBoxAxonometric.Items.Count - 1;
				if (panelAxonometricControls.Enabled)
				{
					if (!init)
					{
						settings.GridType = GridType.Axonometric;
						settings.GridStep = (int)numericUpDownAGridStep.Value;
						settings.Combo2DoubleLine(comboBoxADoubleStep.SelectedIndex);
						settings.Combo2TripleLine(comboBoxATripleStep.SelectedIndex);					
						settings.XAngle = (double)numericUpDownXAngle.Value;
						settings.ZAngle = (double)numericUpDownZAngle.Value;
						settings.ZScale = (double)numericUpDownZScale.Value;
						settings.Combo2YAxis(comboBoxYAxes.SelectedIndex);
					}
				}
				else
				{
					settings.SetDefaults(GridType.Axonometric, listBoxAxonometric.SelectedIndex);
				}
				numericUpDownAGridStep.Value = settings.GridStep;
				comboBoxADoubleStep.SelectedIndex = settings.DoubleLine2Combo();
				comboBoxATripleStep.SelectedIndex = settings.TripleLine2Combo();
				numericUpDownXAngle.Value = (decimal)settings.XAngle;
				numericUpDownZAngle.Value = (decimal)settings.ZAngle;
				numericUpDownZScale.Value = (decimal)settings.ZScale;
				comboBoxYAxes.SelectedIndex = settings.YAxis2Combo();
				
				if (!panelAxonometricControls.Enabled)
				{
					panelPreview.Invalidate();
				}
			}
		}

		private void numericUpDownGridStep_ValueChanged(object sender, EventArgs e)
		{
			settings.GridStep = (int)numericUpDownGridStep.Value;
			panelPreview.Invalidate();
		}

		private void comboBoxDoubleStep_SelectedIndexChanged(object sender, EventArgs e)
		{
			settings.Combo2DoubleLine(comboBoxDoubleStep.SelectedIndex);
			panelPreview.Invalidate();
		}

		private void comboBoxTripleStep_SelectedIndexChanged(object sender, EventArgs e)
		{
			settings.Combo2TripleLine(comboBoxTripleStep.SelectedIndex);
			panelPreview.Invalidate();
		}


		private void numericUpDownAGridStep_ValueChanged(object sender, EventArgs e)
		{
			settings.GridStep = (int)numericUpDownAGridStep.Value;
			panelPreview.Invalidate();
		}

		private void comboBoxADoubleStep_SelectedIndexChanged(object sender, EventArgs e)
		{
			settings.Combo2DoubleLine(comboBoxADoubleStep.SelectedIndex);
			panelPreview.Invalidate();
		}

		private void comboBoxATripleStep_SelectedIndexChanged(object sender, EventArgs e)
		{
			settings.Combo2TripleLine(comboBoxATripleStep.SelectedIndex);
			panelPreview.Invalidate();
		}

		private void numericUpDownXAngle_ValueChanged(object sender, EventArgs e)
		{
			settings.XAngle = (double)numericUpDownXAngle.Value;
			panelPreview.Invalidate();
		}

		private void numericUpDownZAngle_ValueChanged(object sender, EventArgs e)
		{
			settings.ZAngle = (double)numericUpDownZAngle.Value;
			panelPreview.Invalidate();
		}

		private void numericUpDownZScale_ValueChanged(object sender, EventArgs e)
		{
			settings.ZScale = (double)numericUpDownZScale.Value;
			panelPreview.Invalidate();
		}

		private void comboBoxYAxes_SelectedIndexChanged(object sender, EventArgs e)
		{
			settings.Combo2YAxis(comboBoxYAxes.SelectedIndex);
			panelPreview.Invalidate();
		}

		private void listBoxHandwriting_SelectedIndexChanged(object sender, EventArgs e)
		{
			HandwritingClick();
			
		}

		void HandwritingClick()
		{
			if (settings.GridType == GridType.Handwriting)
			{
				// Unlike the other two types, this path always invalidates the preview. When
				// Custom is selected it does not set GridType itself.
				panelHandwritingControls.Enabled = listBoxHandwriting.SelectedIndex == listBoxHandwriting.Items.Count - 1;
				if (panelHandwritingControls.Enabled)
				{
					if (!init)
					{
						settings.GridStep = (int)numericUpDownHGridStep.Value;
						settings.SecondLine = checkBoxSecondLine.Checked;
						settings.SlantingLines = checkBoxSlantingLines.Checked;
						settings.SecondPadding = (double)numericUpDownSecondLine.Value;
						settings.SlantingStep = (int)numericUpDownSlantingStep.Value;
						settings.SlantingAngle = (double)numericUpDownSlantingAngle.Value;
					}
				}
				else
				{
					settings.SetDefaults(GridType.Handwriting, listBoxHandwriting.SelectedIndex);
				}
				numericUpDownHGridStep.Value = settings.GridStep;
				// Setting each checkbox raises its CheckedChanged handler, which enables or
				// disables the step, padding and angle inputs that depend on it.
				checkBoxSecondLine.Checked = settings.SecondLine;
				// The padding control allows 0.1 to 0.45, the slanting step 10 to 200 and the
				// angle 10 to 90. Values outside these ranges are rejected with an exception.
				numericUpDownSecondLine.Value = (decimal)settings.SecondPadding;
				checkBoxSlantingLines.Checked = settings.SlantingLines;
				numericUpDownSlantingStep.Value = settings.SlantingStep;
				numericUpDownSlantingAngle.Value = (decimal)settings.SlantingAngle;

				panelPreview.Invalidate();
			}
		}

		private void checkBoxSecondLine_CheckedChanged(object sender, EventArgs e)
		{
			settings.SecondLine = checkBoxSecondLine.Checked;
			labelSecondLinePadding.Enabled = settings.SecondLine;
			numericUpDownSecondLine.Enabled = settings.SecondLine;
			panelPreview.Invalidate();
		}

		private void checkBoxSlantingLines_CheckedChanged(object sender, EventArgs e)
		{
			settings.SlantingLines = checkBoxSlantingLines.Checked;
			labelSlantingStep.Enabled = settings.SlantingLines;
			labelSlantingAngle.Enabled = settings.SlantingLines;
			numericUpDownSlantingStep.Enabled = settings.SlantingLines;
			numericUpDownSlantingAngle.Enabled = settings.SlantingLines;
			panelPreview.Invalidate();
		}

		private void numericUpDownSecondLine_ValueChanged(object sender, EventArgs e)
		{
			settings.SecondPadding = (double)numericUpDownSecondLine.Value;
			panelPreview.Invalidate();
		}

		private void numericUpDownSlantingStep_ValueChanged(object sender, EventArgs e)
		{
			settings.SlantingStep = (int) numericUpDownSlantingStep.Value;
			panelPreview.Invalidate();
		}

		private void numericUpDownSlantingAngle_ValueChanged(object sender, EventArgs e)
		{
			settings.SlantingAngle = (double) numericUpDownSlantingAngle.Value;
			panelPreview.Invalidate();
		}

		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (sender == radioButtonOrthogonal && radioButtonOrthogonal.Checked)
			{
				settings.GridType = GridType.Orthogonal;
				// The three settings panels fill the same group box, so bringing one to the front
				// is what makes it visible.
				panelOrthogonal.BringToFront();
				OrthogonalClick();
			}
			else if (sender == radioButtonAxonometric && radioButtonAxonometric.Checked)
			{
				settings.GridType = GridType.Axonometric;
				panelAxonometric.BringToFront();
				AxonometricClick();
			}
			else if (radioButtonHandwriting.Checked)
			{
				settings.GridType = GridType.Handwriting;
				panelHandwriting.BringToFront();
				HandwritingClick();
			}
			panelPreview.Invalidate();
		}

		private void numericUpDownHGridStep_ValueChanged(object sender, EventArgs e)
		{
			settings.GridStep = (int)numericUpDownHGridStep.Value;
			panelPreview.Invalidate();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			settings.HotKey = hotkeyControl.Hotkey;
			settings.Modifiers = hotkeyControl.HotkeyModifiers;

			settings.OrthogonalIndex = listBoxOrthogonal.SelectedIndex;
			settings.AxonometricIndex = listBoxAxonometric.SelectedIndex;
			settings.HandwritingIndex = listBoxHandwriting.SelectedIndex;

			// Only the active grid type keeps its list position; the other two are reset to 0. For
			// example, with Axonometric active and its list at entry 4, the saved indices are 0, 4
			// and 0.
			switch (settings.GridType)
			{
				case GridType.Orthogonal:
				{
					settings.AxonometricIndex = 0;
					settings.HandwritingIndex = 0;
					break;
				}
				case GridType.Axonometric:
				{
					settings.OrthogonalIndex = 0;
					settings.HandwritingIndex = 0;
					break;
				}
				case GridType.Handwriting:
				{
					settings.OrthogonalIndex = 0;
					settings.AxonometricIndex = 0;
					break;
				}
			}
		}

		private void checkBoxAutorun_CheckedChanged(object sender, EventArgs e)
		{
			// The value is written as soon as the box changes, not when OK is pressed.
			settings.Autorun = checkBoxAutorun.Checked;
		}
	}
}
