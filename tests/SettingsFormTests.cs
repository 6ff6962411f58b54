/*
 * Opens SettingsForm without showing it and checks how presets, the colour list, custom values and
 * the hotkey control change the form's Settings object. Selecting a list item or a radio button
 * writes straight into Settings. The hotkey and the active list index are stored only when OK is
 * handled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Lormenix.iGrid.Tests
{
	public class SettingsFormTests : Sandbox
	{
		static SettingsForm Open(Settings s)
		{
			SettingsForm form = new SettingsForm();
			form.Settings = s;
			// The form is never shown, so its Shown handler is called directly to fill the
			// controls from the settings just assigned.
			Call(form, "SettingsForm_Shown", form, EventArgs.Empty);
			return form;
		}

		[Fact]
		public void PickingAPresetWritesItsValues()
		{
			using (SettingsForm form = Open(new Settings()))
			{
				// Orthogonal preset 2 is step 50 with no double or triple lines, and it leaves the
				// custom controls disabled.
				Get<ListBox>(form, "listBoxOrthogonal").SelectedIndex = 2;
				Assert.Equal(50, form.Settings.GridStep);
				Assert.Equal(0, form.Settings.DoubleLine);
				Assert.Equal(0, form.Settings.TripleLine);
				Assert.False(Get<Panel>(form, "panelOrthogonalControls").Enabled);

				Get<RadioButton>(form, "radioButtonAxonometric").Checked = true;
				// Axonometric preset 3 sets both angles to 45 degrees.
				Get<ListBox>(form, "listBoxAxonometric").SelectedIndex = 3;
				Assert.Equal(GridType.Axonometric, form.Settings.GridType);
				Assert.Equal(45, form.Settings.XAngle);
				Assert.Equal(45, form.Settings.ZAngle);
				// The top view's Z step rises 0.4 of a grid step at atan(2).
				Get<ListBox>(form, "listBoxAxonometric").SelectedIndex = 7;
				Assert.Equal(0.4, form.Settings.ZScale * Math.Sin(Math.Atan(2)), 2);

				Get<RadioButton>(form, "radioButtonHandwriting").Checked = true;
				// Handwriting preset 7 uses step 100 with both the second line and the slanting
				// lines turned on.
				Get<ListBox>(form, "listBoxHandwriting").SelectedIndex = 7;
				Assert.Equal(GridType.Handwriting, form.Settings.GridType);
				Assert.Equal(100, form.Settings.GridStep);
				Assert.True(form.Settings.SecondLine);
				Assert.True(form.Settings.SlantingLines);
			}
		}

		[Fact]
		public void ColourListPaintsAndPicksItsSwatches()
		{
			using (SettingsForm form = Open(new Settings { Color = Color.Gold }))
			using (Bitmap b = new Bitmap(10, 10))
			using (Graphics g = Graphics.FromImage(b))
			{
				ComboBox colours = Get<ComboBox>(form, "comboBoxColor");
				Assert.Equal(20, colours.Items.Count);
				// Gold is the fourth of the twenty swatches, so it is selected on opening.
				Assert.Equal(3, colours.SelectedIndex);

				// Index -1 must be handled without throwing; index 12 then fills the rectangle's
				// centre with blue.
				Call(form, "comboBoxColor_DrawItem", colours, new DrawItemEventArgs(g, colours.Font, new Rectangle(0, 0, 10, 10), -1, DrawItemState.None));
				Call(form, "comboBoxColor_DrawItem", colours, new DrawItemEventArgs(g, colours.Font, new Rectangle(0, 0, 10, 10), 12, DrawItemState.None));
				Assert.Equal(Color.Blue.ToArgb(), b.GetPixel(5, 5).ToArgb());

				// Selecting swatch 12 writes blue into Settings.Color.
				colours.SelectedIndex = 12;
				Assert.Equal(Color.Blue, form.Settings.Color);
			}
		}

		[Fact]
		public void CustomTakesTheValuesOfItsControls()
		{
			Settings s = new Settings { OrthogonalIndex = 6, GridStep = 30, DoubleLine = 3, TripleLine = 16 };
			using (SettingsForm form = Open(s))
			{
				// OrthogonalIndex 6 is the Custom entry, so its controls start enabled and hold
				// the saved 30, 3 and 16.
				Assert.True(Get<Panel>(form, "panelOrthogonalControls").Enabled);
				// Another grid type's preset overwrites the step and the periods ...
				Get<RadioButton>(form, "radioButtonAxonometric").Checked = true;
				Assert.Equal(50, form.Settings.GridStep);
				// ... and coming back to Custom reads them from the orthogonal controls again.
				Get<RadioButton>(form, "radioButtonOrthogonal").Checked = true;
				Assert.Equal(GridType.Orthogonal, form.Settings.GridType);
				Assert.Equal(30, form.Settings.GridStep);
				Assert.Equal(3, form.Settings.DoubleLine);
				Assert.Equal(16, form.Settings.TripleLine);
			}
		}

		[Fact]
		public void ReopenedAxonometricCustomKeepsItsYLines()
		{
			// AxonometricIndex 8 is custom; YStep 8 must map to combo entry 6 and stay 8 after
			// Shown fills the controls.
			Settings s = new Settings { GridType = GridType.Axonometric, AxonometricIndex = 8, YStep = 8 };
			using (SettingsForm form = Open(s))
			{
				Assert.Equal(6, Get<ComboBox>(form, "comboBoxYAxes").SelectedIndex);
				Assert.Equal(8, form.Settings.YStep);
			}
		}

		[Fact]
		public void OkStoresTheHotkeyAndOnlyTheActiveListIndex()
		{
			// Only the list for the active grid type keeps its index; OK zeroes the orthogonal and
			// handwriting ones.
			Settings s = new Settings { GridType = GridType.Axonometric, AxonometricIndex = 3, HandwritingIndex = 2 };
			using (SettingsForm form = Open(s))
			{
				HotkeyControl hotkey = Get<HotkeyControl>(form, "hotkeyControl");
				hotkey.Hotkey = Keys.F8;
				hotkey.HotkeyModifiers = Keys.Shift;
				Call(form, "buttonOK_Click", null, EventArgs.Empty);
				Assert.Equal(Keys.F8, form.Settings.HotKey);
				Assert.Equal(Keys.Shift, form.Settings.Modifiers);
				Assert.Equal(3, form.Settings.AxonometricIndex);
				Assert.Equal(0, form.Settings.OrthogonalIndex);
				Assert.Equal(0, form.Settings.HandwritingIndex);
			}
		}

		[Fact]
		public void HotkeyControlRecordsWhatIsPressed()
		{
			using (HotkeyControl control = new HotkeyControl())
			{
				// Key data that combines G with Control and Alt is split into the key and its
				// modifiers.
				Press(control, Keys.G | Keys.Control | Keys.Alt);
				Assert.Equal(Keys.G, control.Hotkey);
				Assert.Equal(Keys.Control | Keys.Alt, control.HotkeyModifiers);
				Assert.Equal("Control, Alt + G", control.Text);

				// A modifier pressed on its own leaves the recorded hotkey and its text unchanged.
				Press(control, Keys.ShiftKey | Keys.Shift);
				Assert.Equal("Control, Alt + G", control.Text);

				// A bare key keeps the earlier modifiers.
				Press(control, Keys.G);
				Assert.Equal(Keys.G, control.Hotkey);
				Assert.Equal(Keys.Control | Keys.Alt, control.HotkeyModifiers);
				Assert.Equal("Control, Alt + G", control.Text);

				// Backspace clears both the key and the modifiers.
				Press(control, Keys.Back);
				Assert.Equal(Keys.None, control.Hotkey);
				Assert.Equal(Keys.None, control.HotkeyModifiers);
				Assert.Equal("None", control.Text);
			}
		}

		static void Press(HotkeyControl control, Keys keys)
		{
			Call(control, "OnKeyDown", new KeyEventArgs(keys));
		}
	}
}
