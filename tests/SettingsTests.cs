/*
 * Checks that Common.SaveSettings and LoadSettings round-trip every public field and that a file
 * holding a type other than Settings loads as null. It also checks that the combo-index
 * conversions invert each other.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace Lormenix.iGrid.Tests
{
	/// <summary>
	/// A Settings subclass that the loader must refuse even though it derives from Settings.
	/// </summary>
	[Serializable]
	class Tampered : Settings
	{
	}

	public class SettingsTests : Sandbox
	{
		[Fact]
		public void SavedSettingsLoadBackWithEveryField()
		{
			Settings s = new Settings
			{
				GridType = GridType.Handwriting, GridStep = 33, DoubleLine = 3, TripleLine = 16,
				XAngle = 12.5, ZAngle = 40, ZScale = 0.7, YStep = 8,
				SecondLine = false, SecondPadding = 0.2, SlantingLines = true, SlantingStep = 55, SlantingAngle = 70,
				Color = Color.Navy, Opacity = 65, OrthogonalIndex = 2, AxonometricIndex = 5, HandwritingIndex = 9,
				HotKey = Keys.F9, Modifiers = Keys.Shift, GridVisible = false, Autorun = false
			};
			Common.SaveSettings(s);
			Settings back = Common.LoadSettings();
			// Compares every public field by reflection, so a newly added field is covered without
			// editing this test.
			foreach (FieldInfo f in typeof(Settings).GetFields())
				Assert.Equal(f.GetValue(s), f.GetValue(back));
		}

		[Fact]
		public void AFileHoldingAForeignTypeLoadsAsNothing()
		{
			using (FileStream fs = new FileStream(SettingsFile, FileMode.Create))
				new BinaryFormatter().Serialize(fs, new Tampered());
			Assert.Null(Common.LoadSettings());
		}

		[Fact]
		public void ListIndexesSurviveTheRoundTrip()
		{
			Settings s = new Settings();
			// Eight Y-axis entries and nine entries for each line-period list must each map back
			// to their own index.
			for (int i = 0; i < 8; i++)
			{
				s.Combo2YAxis(i);
				Assert.Equal(i, s.YAxis2Combo());
			}
			for (int i = 0; i < 9; i++)
			{
				s.Combo2DoubleLine(i);
				Assert.Equal(i, s.DoubleLine2Combo());
				s.Combo2TripleLine(i);
				Assert.Equal(i, s.TripleLine2Combo());
			}
		}
	}
}
