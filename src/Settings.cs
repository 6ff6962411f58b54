/*
 * Holds every user option for the grid with its default, and is what Common serializes with
 * BinaryFormatter. Renaming or retyping a field therefore makes older files fail to load, and
 * loading then falls back to defaults. The copy constructor lets the settings dialog edit a
 * separate instance that is copied back only on OK. The paired mapping methods translate between
 * list positions and stored values. SetDefaults fills a preset chosen by grid type and index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormenix.iGrid
{
    [Serializable]
    class Settings
    {
        public GridType GridType;
        public int GridStep = 25;
        public int DoubleLine = 5;
        public int TripleLine = 10;
        public double XAngle = 30;
        public double ZAngle = 30;
        public double ZScale = 0.5;
        public int YStep = 1;
        public bool SecondLine = true;
        public double SecondPadding = 0.36;
        public bool SlantingLines = false;
        public int SlantingStep = 100;
        public double SlantingAngle = 65;
        public Color Color = Color.SkyBlue;
        public int Opacity = 30;
        public int OrthogonalIndex = 4;
        public int AxonometricIndex = 0;
        public int HandwritingIndex = 0;
        public Keys HotKey = Keys.None;
        public Keys Modifiers = Keys.None;
        public bool GridVisible = true;
        public bool Autorun = true;

        public Settings()
        {}

        /// <summary>
        /// Copies field by field, and every field is a value type, so the copy shares nothing with
        /// the source. A new field must be added here, or it reverts to its default whenever
        /// settings pass through the settings dialog.
        /// </summary>
        public Settings(Settings s)
        {
            GridType = s.GridType;
            GridStep = s.GridStep;
            DoubleLine = s.DoubleLine;
            TripleLine = s.TripleLine;
            XAngle = s.XAngle;
            ZAngle = s.ZAngle;
            ZScale = s.ZScale;
            YStep = s.YStep;
            SecondLine = s.SecondLine;
            SecondPadding = s.SecondPadding;
            SlantingLines = s.SlantingLines;
            SlantingStep = s.SlantingStep;
            SlantingAngle = s.SlantingAngle;
            Color = s.Color;
            Opacity = s.Opacity;
            OrthogonalIndex = s.OrthogonalIndex;
            AxonometricIndex = s.AxonometricIndex;
            HandwritingIndex = s.HandwritingIndex;
            HotKey = s.HotKey;
            Modifiers = s.Modifiers;
            GridVisible = s.GridVisible;
            Autorun = s.Autorun;
        }

        /// <summary>
        /// Positions 0 to 8 map to 0, 2, 3, 4, 5, 8, 10, 16 and 25, and any other index leaves
        /// DoubleLine unchanged. Combo2TripleLine uses the same table.
        /// </summary>
        internal void Combo2DoubleLine(int i)
        {
            switch (i)
            {
                case 0: DoubleLine = 0; break;
                case 1:
                case 2:
                case 3:
                case 4: DoubleLine = i + 1; break;
                case 5: DoubleLine = 8; break;
                case 6: DoubleLine = 10; break;
                case 7: DoubleLine = 16; break;
                case 8: DoubleLine = 25; break;
            }
        }

        internal void Combo2TripleLine(int i)
        {
            switch (i)
            {
                case 0: TripleLine = 0; break;
                case 1:
                case 2:
                case 3:
                case 4: TripleLine = i + 1; break;
                case 5: TripleLine = 8; break;
                case 6: TripleLine = 10; break;
                case 7: TripleLine = 16; break;
                case 8: TripleLine = 25; break;
            }
        }

        /// <summary>
        /// Inverse of Combo2DoubleLine: 10 gives 6, which maps back to 10. Values outside the
        /// table, including 1, give position 0, which stores 0.
        /// </summary>
        internal int DoubleLine2Combo()
        {
            switch (DoubleLine)
            {
                case 2:
                case 3:
                case 4:
                case 5: return DoubleLine - 1;
                case 8: return 5;
                case 10: return 6;
                case 16: return 7;
                case 25: return 8;
                default: return 0;
            }
        }

        internal int TripleLine2Combo()
        {
            switch (TripleLine)
            {
                case 2:
                case 3:
                case 4:
                case 5: return TripleLine - 1;
                case 8: return 5;
                case 10: return 6;
                case 16: return 7;
                case 25: return 8;
                default: return 0;
            }
        }

        /// <summary>
        /// Positions 1 to 5 store the same number, and 6 and 7 store 8 and 10. Position 0 and any
        /// other index store 0, unlike the line mappers, which leave their field alone.
        /// </summary>
        internal void Combo2YAxis(int i)
        {
            switch (i)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5: YStep = i; break;
                case 6: YStep = 8; break;
                case 7: YStep = 10; break;
                default: YStep = 0; break;
            }
        }

        /// <summary>
        /// Inverse of Combo2YAxis. A YStep other than 1 to 5, 8 or 10 reads as position 0.
        /// </summary>
        internal int YAxis2Combo()
        {
            switch (YStep)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5: return YStep;
                case 8: return 6;
                case 10: return 7;
                default: return 0;
            }
        }

        internal void SetDefaults(GridType gridType, int i)
        {
            double zAngle;
            switch (gridType)
            {
                // Six presets: i % 3 picks GridStep 10, 25 or 50, and i / 3 picks
                // DoubleLine/TripleLine 0/0 or 5/10. Example: i = 4 gives 25, 5 and 10, the same
                // as the field defaults with OrthogonalIndex 4. Other indexes change nothing.
                case GridType.Orthogonal:
                    switch (i)
                    {
                        case 0:
                        case 3: GridStep = 10; break;
                        case 1:
                        case 4: GridStep = 25; break;
                        case 2:
                        case 5: GridStep = 50; break;
                    }

                    switch (i)
                    {
                        case 0:
                        case 1:
                        case 2: DoubleLine = 0; TripleLine = 0; break;
                        case 3:
                        case 4:
                        case 5: DoubleLine = 5; TripleLine = 10; break;
                    }
                    break;

                case GridType.Axonometric:
                    switch (i)
                    {
                        case 0: XAngle = 30; ZAngle = 30; ZScale = 1; break;
                        // Math.Atan(0.5) converted to degrees is about 26.57.
                        case 1: XAngle = (180 * Math.Atan(0.5) / Math.PI); ZAngle = (180 * Math.Atan(0.5) / Math.PI); ZScale = 1; break;
                        case 2: XAngle = 30; ZAngle = 60; ZScale = 1; break;
                        case 3: XAngle = 45; ZAngle = 45; ZScale = 1; break;
                        case 4: XAngle = 7; ZAngle = 47; ZScale = 0.5; break;
                        case 5: XAngle = 0; ZAngle = 30; ZScale = 0.5; break;
                        case 6: XAngle = 0; ZAngle = (180 * Math.Atan(0.5) / Math.PI); ZScale = 0.5; break;
                        // atan(2) is about 63.43 degrees, whose sine is about 0.894. ZScale is
                        // then about 0.447, and ZScale times that sine is 0.4.
                        case 7: zAngle = (180 * Math.Atan(2) / Math.PI);
                            XAngle = 0; ZAngle = zAngle; ZScale = 0.4 / Math.Sin(Math.PI * zAngle / 180); break;
                    }

                    // These four are set for every index, even one without a case above, which
                    // keeps its old angles.
                    DoubleLine = 5;
                    TripleLine = 10;
                    GridStep = 50;
                    YStep = 1;
                    break;

                // Nine presets, for Handwriting or any other type: i % 3 picks GridStep 50, 100 or
                // 150, and i / 3 adds the second line, then slanting lines too. Example: i = 4
                // gives 100 with SecondLine on and SlantingLines off.
                case GridType.Handwriting:
                default:
                    switch (i)
                    {
                        case 0:
                        case 3:
                        case 6: GridStep = 50; break;
                        case 1:
                        case 4:
                        case 7: GridStep = 100; break;
                        case 2:
                        case 5:
                        case 8: GridStep = 150; break;
                    }

                    switch (i)
                    {
                        case 0:
                        case 1:
                        case 2: SecondLine = false; SlantingLines = false; break;
                        case 3:
                        case 4:
                        case 5: SecondLine = true; SlantingLines = false; break;
                        case 6:
                        case 7:
                        case 8: SecondLine = true; SlantingLines = true; break;
                    }

                    // Reset for every index, whatever presets the switches above chose.
                    SecondPadding = 0.36;
                    SlantingAngle = 65;
                    SlantingStep = 100;
                    break;
            }
        }
    }
}
