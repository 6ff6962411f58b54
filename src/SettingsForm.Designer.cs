using System.ComponentModel;
namespace Lormenix.iGrid {
	partial class SettingsForm {
		
		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		
		
		
		
		
		private System.Windows.Forms.Label labelColor;
		private HotkeyControl hotkeyControl;
		private System.Windows.Forms.Label labelHotKey;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelOpacity;
		private System.Windows.Forms.TrackBar trackBarOpacity;
		private System.Windows.Forms.Label labelOpacityValue;
		private System.Windows.Forms.ComboBox comboBoxColor;
		private System.Windows.Forms.Panel panelPreview;
		private System.Windows.Forms.GroupBox groupBoxGridType;
		private System.Windows.Forms.RadioButton radioButtonAxonometric;
		private System.Windows.Forms.RadioButton radioButtonOrthogonal;
		private System.Windows.Forms.RadioButton radioButtonHandwriting;
		private System.Windows.Forms.GroupBox groupBoxGridSettings;
		private System.Windows.Forms.Panel panelHandwriting;
		private System.Windows.Forms.ListBox listBoxHandwriting;
		private System.Windows.Forms.Panel panelAxonometric;
		private System.Windows.Forms.ListBox listBoxAxonometric;
		private System.Windows.Forms.Panel panelOrthogonal;
		private System.Windows.Forms.ListBox listBoxOrthogonal;
		private System.Windows.Forms.CheckBox checkBoxAutorun;
		private System.Windows.Forms.Panel panelOrthogonalControls;
		private System.Windows.Forms.NumericUpDown numericUpDownGridStep;
		private System.Windows.Forms.ComboBox comboBoxTripleStep;
		private System.Windows.Forms.Label labelTripleStep;
		private System.Windows.Forms.ComboBox comboBoxDoubleStep;
		private System.Windows.Forms.Label labelDoubleStep;
		private System.Windows.Forms.Label labelStep;
		private System.Windows.Forms.Panel panelAxonometricControls;
		private System.Windows.Forms.ComboBox comboBoxYAxes;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numericUpDownZScale;
		private System.Windows.Forms.Label labelZScale;
		private System.Windows.Forms.NumericUpDown numericUpDownZAngle;
		private System.Windows.Forms.Label labelZAngle;
		private System.Windows.Forms.NumericUpDown numericUpDownXAngle;
		private System.Windows.Forms.Label labelXAngle;
		private System.Windows.Forms.NumericUpDown numericUpDownAGridStep;
		private System.Windows.Forms.ComboBox comboBoxATripleStep;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxADoubleStep;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panelHandwritingControls;
		private System.Windows.Forms.NumericUpDown numericUpDownSlantingAngle;
		private System.Windows.Forms.Label labelSlantingAngle;
		private System.Windows.Forms.CheckBox checkBoxSlantingLines;
		private System.Windows.Forms.CheckBox checkBoxSecondLine;
		private System.Windows.Forms.NumericUpDown numericUpDownSlantingStep;
		private System.Windows.Forms.Label labelSlantingStep;
		private System.Windows.Forms.NumericUpDown numericUpDownSecondLine;
		private System.Windows.Forms.Label labelSecondLinePadding;
		private System.Windows.Forms.NumericUpDown numericUpDownHGridStep;
		private System.Windows.Forms.Label label11;
		
		private void InitializeComponent() {
			this.labelColor = new System.Windows.Forms.Label();
			this.labelHotKey = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelOpacity = new System.Windows.Forms.Label();
			this.trackBarOpacity = new System.Windows.Forms.TrackBar();
			this.labelOpacityValue = new System.Windows.Forms.Label();
			this.comboBoxColor = new System.Windows.Forms.ComboBox();
			this.panelPreview = new System.Windows.Forms.Panel();
			this.groupBoxGridType = new System.Windows.Forms.GroupBox();
			this.radioButtonHandwriting = new System.Windows.Forms.RadioButton();
			this.radioButtonAxonometric = new System.Windows.Forms.RadioButton();
			this.radioButtonOrthogonal = new System.Windows.Forms.RadioButton();
			this.groupBoxGridSettings = new System.Windows.Forms.GroupBox();
			this.panelOrthogonal = new System.Windows.Forms.Panel();
			this.listBoxOrthogonal = new System.Windows.Forms.ListBox();
			this.panelOrthogonalControls = new System.Windows.Forms.Panel();
			this.numericUpDownGridStep = new System.Windows.Forms.NumericUpDown();
			this.comboBoxTripleStep = new System.Windows.Forms.ComboBox();
			this.labelTripleStep = new System.Windows.Forms.Label();
			this.comboBoxDoubleStep = new System.Windows.Forms.ComboBox();
			this.labelDoubleStep = new System.Windows.Forms.Label();
			this.labelStep = new System.Windows.Forms.Label();
			this.panelAxonometric = new System.Windows.Forms.Panel();
			this.listBoxAxonometric = new System.Windows.Forms.ListBox();
			this.panelAxonometricControls = new System.Windows.Forms.Panel();
			this.comboBoxYAxes = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.numericUpDownZScale = new System.Windows.Forms.NumericUpDown();
			this.labelZScale = new System.Windows.Forms.Label();
			this.numericUpDownZAngle = new System.Windows.Forms.NumericUpDown();
			this.labelZAngle = new System.Windows.Forms.Label();
			this.numericUpDownXAngle = new System.Windows.Forms.NumericUpDown();
			this.labelXAngle = new System.Windows.Forms.Label();
			this.numericUpDownAGridStep = new System.Windows.Forms.NumericUpDown();
			this.comboBoxATripleStep = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxADoubleStep = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.panelHandwriting = new System.Windows.Forms.Panel();
			this.listBoxHandwriting = new System.Windows.Forms.ListBox();
			this.panelHandwritingControls = new System.Windows.Forms.Panel();
			this.numericUpDownSlantingAngle = new System.Windows.Forms.NumericUpDown();
			this.labelSlantingAngle = new System.Windows.Forms.Label();
			this.checkBoxSlantingLines = new System.Windows.Forms.CheckBox();
			this.checkBoxSecondLine = new System.Windows.Forms.CheckBox();
			this.numericUpDownSlantingStep = new System.Windows.Forms.NumericUpDown();
			this.labelSlantingStep = new System.Windows.Forms.Label();
			this.numericUpDownSecondLine = new System.Windows.Forms.NumericUpDown();
			this.labelSecondLinePadding = new System.Windows.Forms.Label();
			this.numericUpDownHGridStep = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.checkBoxAutorun = new System.Windows.Forms.CheckBox();
			this.hotkeyControl = new HotkeyControl();
			((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).BeginInit();
			this.groupBoxGridType.SuspendLayout();
			this.groupBoxGridSettings.SuspendLayout();
			this.panelOrthogonal.SuspendLayout();
			this.panelOrthogonalControls.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGridStep)).BeginInit();
			this.panelAxonometric.SuspendLayout();
			this.panelAxonometricControls.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownZScale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownZAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownXAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAGridStep)).BeginInit();
			this.panelHandwriting.SuspendLayout();
			this.panelHandwritingControls.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlantingAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlantingStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecondLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHGridStep)).BeginInit();
			this.SuspendLayout();
			// 
			// labelColor
			// 
			this.labelColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelColor.AutoSize = true;
			this.labelColor.Location = new System.Drawing.Point(17, 346);
			this.labelColor.Name = "labelColor";
			this.labelColor.Size = new System.Drawing.Size(31, 13);
			this.labelColor.TabIndex = 1;
			this.labelColor.Text = "Color";
			// 
			// labelHotKey
			// 
			this.labelHotKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelHotKey.AutoSize = true;
			this.labelHotKey.Location = new System.Drawing.Point(209, 346);
			this.labelHotKey.Name = "labelHotKey";
			this.labelHotKey.Size = new System.Drawing.Size(97, 13);
			this.labelHotKey.TabIndex = 4;
			this.labelHotKey.Text = "Show/hide hot key";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(525, 432);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 7;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(606, 432);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// labelOpacity
			// 
			this.labelOpacity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelOpacity.AutoSize = true;
			this.labelOpacity.Location = new System.Drawing.Point(17, 396);
			this.labelOpacity.Name = "labelOpacity";
			this.labelOpacity.Size = new System.Drawing.Size(43, 13);
			this.labelOpacity.TabIndex = 7;
			this.labelOpacity.Text = "Opacity";
			// 
			// trackBarOpacity
			// 
			this.trackBarOpacity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.trackBarOpacity.AutoSize = false;
			this.trackBarOpacity.Location = new System.Drawing.Point(12, 412);
			this.trackBarOpacity.Maximum = 20;
			this.trackBarOpacity.Minimum = 1;
			this.trackBarOpacity.Name = "trackBarOpacity";
			this.trackBarOpacity.Size = new System.Drawing.Size(188, 40);
			this.trackBarOpacity.SmallChange = 5;
			this.trackBarOpacity.TabIndex = 3;
			this.trackBarOpacity.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trackBarOpacity.Value = 10;
			this.trackBarOpacity.Scroll += new System.EventHandler(this.trackBarOpacity_Scroll);
			// 
			// labelOpacityValue
			// 
			this.labelOpacityValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelOpacityValue.AutoSize = true;
			this.labelOpacityValue.Location = new System.Drawing.Point(66, 396);
			this.labelOpacityValue.Name = "labelOpacityValue";
			this.labelOpacityValue.Size = new System.Drawing.Size(27, 13);
			this.labelOpacityValue.TabIndex = 9;
			this.labelOpacityValue.Text = "50%";
			this.labelOpacityValue.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// comboBoxColor
			// 
			this.comboBoxColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBoxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxColor.FormattingEnabled = true;
			this.comboBoxColor.Location = new System.Drawing.Point(20, 362);
			this.comboBoxColor.Name = "comboBoxColor";
			this.comboBoxColor.Size = new System.Drawing.Size(172, 21);
			this.comboBoxColor.TabIndex = 2;
			this.comboBoxColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxColor_DrawItem);
			this.comboBoxColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxColor_SelectedIndexChanged);
			// 
			// panelPreview
			// 
			this.panelPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelPreview.Location = new System.Drawing.Point(414, 12);
			this.panelPreview.Name = "panelPreview";
			this.panelPreview.Size = new System.Drawing.Size(267, 323);
			this.panelPreview.TabIndex = 6;
			this.panelPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPreview_Paint);
			// 
			// groupBoxGridType
			// 
			this.groupBoxGridType.Controls.Add(this.radioButtonHandwriting);
			this.groupBoxGridType.Controls.Add(this.radioButtonAxonometric);
			this.groupBoxGridType.Controls.Add(this.radioButtonOrthogonal);
			this.groupBoxGridType.Location = new System.Drawing.Point(12, 6);
			this.groupBoxGridType.Name = "groupBoxGridType";
			this.groupBoxGridType.Size = new System.Drawing.Size(387, 49);
			this.groupBoxGridType.TabIndex = 0;
			this.groupBoxGridType.TabStop = false;
			this.groupBoxGridType.Text = "Grid type";
			// 
			// radioButtonHandwriting
			// 
			this.radioButtonHandwriting.AutoSize = true;
			this.radioButtonHandwriting.Location = new System.Drawing.Point(259, 19);
			this.radioButtonHandwriting.Name = "radioButtonHandwriting";
			this.radioButtonHandwriting.Size = new System.Drawing.Size(81, 17);
			this.radioButtonHandwriting.TabIndex = 2;
			this.radioButtonHandwriting.TabStop = true;
			this.radioButtonHandwriting.Text = "Handwriting";
			this.radioButtonHandwriting.UseVisualStyleBackColor = true;
			this.radioButtonHandwriting.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonAxonometric
			// 
			this.radioButtonAxonometric.AutoSize = true;
			this.radioButtonAxonometric.Location = new System.Drawing.Point(134, 19);
			this.radioButtonAxonometric.Name = "radioButtonAxonometric";
			this.radioButtonAxonometric.Size = new System.Drawing.Size(83, 17);
			this.radioButtonAxonometric.TabIndex = 1;
			this.radioButtonAxonometric.Text = "Axonometric";
			this.radioButtonAxonometric.UseVisualStyleBackColor = true;
			this.radioButtonAxonometric.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonOrthogonal
			// 
			this.radioButtonOrthogonal.AutoSize = true;
			this.radioButtonOrthogonal.Checked = true;
			this.radioButtonOrthogonal.Location = new System.Drawing.Point(14, 19);
			this.radioButtonOrthogonal.Name = "radioButtonOrthogonal";
			this.radioButtonOrthogonal.Size = new System.Drawing.Size(77, 17);
			this.radioButtonOrthogonal.TabIndex = 0;
			this.radioButtonOrthogonal.TabStop = true;
			this.radioButtonOrthogonal.Text = "Orthogonal";
			this.radioButtonOrthogonal.UseVisualStyleBackColor = true;
			this.radioButtonOrthogonal.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// groupBoxGridSettings
			// 
			this.groupBoxGridSettings.Controls.Add(this.panelOrthogonal);
			this.groupBoxGridSettings.Controls.Add(this.panelAxonometric);
			this.groupBoxGridSettings.Controls.Add(this.panelHandwriting);
			this.groupBoxGridSettings.Location = new System.Drawing.Point(12, 61);
			this.groupBoxGridSettings.Name = "groupBoxGridSettings";
			this.groupBoxGridSettings.Padding = new System.Windows.Forms.Padding(8, 2, 8, 8);
			this.groupBoxGridSettings.Size = new System.Drawing.Size(387, 274);
			this.groupBoxGridSettings.TabIndex = 1;
			this.groupBoxGridSettings.TabStop = false;
			this.groupBoxGridSettings.Text = "Grid settings";
			// 
			// panelOrthogonal
			// 
			this.panelOrthogonal.Controls.Add(this.listBoxOrthogonal);
			this.panelOrthogonal.Controls.Add(this.panelOrthogonalControls);
			this.panelOrthogonal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOrthogonal.Location = new System.Drawing.Point(8, 15);
			this.panelOrthogonal.Margin = new System.Windows.Forms.Padding(0);
			this.panelOrthogonal.Name = "panelOrthogonal";
			this.panelOrthogonal.Size = new System.Drawing.Size(371, 251);
			this.panelOrthogonal.TabIndex = 26;
			// 
			// listBoxOrthogonal
			// 
			this.listBoxOrthogonal.Dock = System.Windows.Forms.DockStyle.Top;
			this.listBoxOrthogonal.FormattingEnabled = true;
			this.listBoxOrthogonal.Items.AddRange(new object[] {
            "Regular small",
            "Regular medium",
            "Regular large",
            "Advanced small",
            "Advanced medium",
            "Advanced large",
            "Custom"});
			this.listBoxOrthogonal.Location = new System.Drawing.Point(0, 0);
			this.listBoxOrthogonal.Name = "listBoxOrthogonal";
			this.listBoxOrthogonal.Size = new System.Drawing.Size(371, 95);
			this.listBoxOrthogonal.TabIndex = 0;
			this.listBoxOrthogonal.SelectedIndexChanged += new System.EventHandler(this.listBoxOrthogonal_SelectedIndexChanged);
			// 
			// panelOrthogonalControls
			// 
			this.panelOrthogonalControls.Controls.Add(this.numericUpDownGridStep);
			this.panelOrthogonalControls.Controls.Add(this.comboBoxTripleStep);
			this.panelOrthogonalControls.Controls.Add(this.labelTripleStep);
			this.panelOrthogonalControls.Controls.Add(this.comboBoxDoubleStep);
			this.panelOrthogonalControls.Controls.Add(this.labelDoubleStep);
			this.panelOrthogonalControls.Controls.Add(this.labelStep);
			this.panelOrthogonalControls.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelOrthogonalControls.Enabled = false;
			this.panelOrthogonalControls.Location = new System.Drawing.Point(0, 136);
			this.panelOrthogonalControls.Name = "panelOrthogonalControls";
			this.panelOrthogonalControls.Size = new System.Drawing.Size(371, 115);
			this.panelOrthogonalControls.TabIndex = 27;
			// 
			// numericUpDownGridStep
			// 
			this.numericUpDownGridStep.Location = new System.Drawing.Point(1, 16);
			this.numericUpDownGridStep.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numericUpDownGridStep.Name = "numericUpDownGridStep";
			this.numericUpDownGridStep.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownGridStep.TabIndex = 32;
			this.numericUpDownGridStep.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericUpDownGridStep.ValueChanged += new System.EventHandler(this.numericUpDownGridStep_ValueChanged);
			// 
			// comboBoxTripleStep
			// 
			this.comboBoxTripleStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTripleStep.FormattingEnabled = true;
            this.comboBoxTripleStep.Items.AddRange(new object[] {
            "None",
            "Each 2nd line",
            "Each 3rd line",
            "Each 4th line",
            "Each 5th line",
            "Each 8th line",
            "Each 10th line",
            "Each 16th line",
            "Each 25th line"});
			this.comboBoxTripleStep.Location = new System.Drawing.Point(251, 16);
			this.comboBoxTripleStep.MaxDropDownItems = 16;
			this.comboBoxTripleStep.Name = "comboBoxTripleStep";
			this.comboBoxTripleStep.Size = new System.Drawing.Size(120, 21);
			this.comboBoxTripleStep.TabIndex = 31;
			this.comboBoxTripleStep.SelectedIndexChanged += new System.EventHandler(this.comboBoxTripleStep_SelectedIndexChanged);
			// 
			// labelTripleStep
			// 
			this.labelTripleStep.AutoSize = true;
			this.labelTripleStep.Location = new System.Drawing.Point(248, 0);
			this.labelTripleStep.Name = "labelTripleStep";
			this.labelTripleStep.Size = new System.Drawing.Size(52, 13);
			this.labelTripleStep.TabIndex = 30;
			this.labelTripleStep.Text = "Triple line";
			// 
			// comboBoxDoubleStep
			// 
			this.comboBoxDoubleStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDoubleStep.FormattingEnabled = true;
            this.comboBoxDoubleStep.Items.AddRange(new object[] {
            "None",
            "Each 2nd line",
            "Each 3rd line",
            "Each 4th line",
            "Each 5th line",
            "Each 8th line",
            "Each 10th line",
            "Each 16th line",
            "Each 25th line"});
			this.comboBoxDoubleStep.Location = new System.Drawing.Point(125, 16);
			this.comboBoxDoubleStep.MaxDropDownItems = 16;
			this.comboBoxDoubleStep.Name = "comboBoxDoubleStep";
			this.comboBoxDoubleStep.Size = new System.Drawing.Size(120, 21);
			this.comboBoxDoubleStep.TabIndex = 29;
			this.comboBoxDoubleStep.SelectedIndexChanged += new System.EventHandler(this.comboBoxDoubleStep_SelectedIndexChanged);
			// 
			// labelDoubleStep
			// 
			this.labelDoubleStep.AutoSize = true;
			this.labelDoubleStep.Location = new System.Drawing.Point(123, 0);
			this.labelDoubleStep.Name = "labelDoubleStep";
			this.labelDoubleStep.Size = new System.Drawing.Size(60, 13);
			this.labelDoubleStep.TabIndex = 28;
			this.labelDoubleStep.Text = "Double line";
			// 
			// labelStep
			// 
			this.labelStep.AutoSize = true;
			this.labelStep.Location = new System.Drawing.Point(-2, 0);
			this.labelStep.Name = "labelStep";
			this.labelStep.Size = new System.Drawing.Size(49, 13);
			this.labelStep.TabIndex = 27;
			this.labelStep.Text = "Grid step";
			// 
			// panelAxonometric
			// 
			this.panelAxonometric.Controls.Add(this.listBoxAxonometric);
			this.panelAxonometric.Controls.Add(this.panelAxonometricControls);
			this.panelAxonometric.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAxonometric.Location = new System.Drawing.Point(8, 15);
			this.panelAxonometric.Name = "panelAxonometric";
			this.panelAxonometric.Size = new System.Drawing.Size(371, 251);
			this.panelAxonometric.TabIndex = 24;
			// 
			// listBoxAxonometric
			// 
			this.listBoxAxonometric.Dock = System.Windows.Forms.DockStyle.Top;
			this.listBoxAxonometric.FormattingEnabled = true;
			this.listBoxAxonometric.Items.AddRange(new object[] {
            "30° isometric projection",
            "1/2 isometric projection",
            "30°/60° isometric projection",
            "45°/45° \"military\" isometric projection",
            "7°/42°/0.5 NEN/ISO dimetric projection",
            "30°/0.5 \"chinese perspective\" dimetric projection",
            "0.5 \"side-view\" dimetric projection",
            "0.5 \"top-view\" dimetric projection",
            "Custom"});
			this.listBoxAxonometric.Location = new System.Drawing.Point(0, 0);
			this.listBoxAxonometric.Name = "listBoxAxonometric";
			this.listBoxAxonometric.Size = new System.Drawing.Size(371, 121);
			this.listBoxAxonometric.TabIndex = 0;
			this.listBoxAxonometric.SelectedIndexChanged += new System.EventHandler(this.listBoxAxonometric_SelectedIndexChanged);
			// 
			// panelAxonometricControls
			// 
			this.panelAxonometricControls.Controls.Add(this.comboBoxYAxes);
			this.panelAxonometricControls.Controls.Add(this.label5);
			this.panelAxonometricControls.Controls.Add(this.numericUpDownZScale);
			this.panelAxonometricControls.Controls.Add(this.labelZScale);
			this.panelAxonometricControls.Controls.Add(this.numericUpDownZAngle);
			this.panelAxonometricControls.Controls.Add(this.labelZAngle);
			this.panelAxonometricControls.Controls.Add(this.numericUpDownXAngle);
			this.panelAxonometricControls.Controls.Add(this.labelXAngle);
			this.panelAxonometricControls.Controls.Add(this.numericUpDownAGridStep);
			this.panelAxonometricControls.Controls.Add(this.comboBoxATripleStep);
			this.panelAxonometricControls.Controls.Add(this.label1);
			this.panelAxonometricControls.Controls.Add(this.comboBoxADoubleStep);
			this.panelAxonometricControls.Controls.Add(this.label2);
			this.panelAxonometricControls.Controls.Add(this.label3);
			this.panelAxonometricControls.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelAxonometricControls.Enabled = false;
			this.panelAxonometricControls.Location = new System.Drawing.Point(0, 136);
			this.panelAxonometricControls.Name = "panelAxonometricControls";
			this.panelAxonometricControls.Size = new System.Drawing.Size(371, 115);
			this.panelAxonometricControls.TabIndex = 42;
			// 
			// comboBoxYAxes
			// 
			this.comboBoxYAxes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxYAxes.FormattingEnabled = true;
			this.comboBoxYAxes.Items.AddRange(new object[] {
            "None",
            "Each cell",
            "Each 2nd cell",
            "Each 3rd cell",
            "Each 4th cell",
            "Each 5th cell",
            "Each 8th cell",
            "Each 10th cell"});
			this.comboBoxYAxes.Location = new System.Drawing.Point(1, 94);
			this.comboBoxYAxes.MaxDropDownItems = 16;
			this.comboBoxYAxes.Name = "comboBoxYAxes";
			this.comboBoxYAxes.Size = new System.Drawing.Size(120, 21);
			this.comboBoxYAxes.TabIndex = 55;
			this.comboBoxYAxes.SelectedIndexChanged += new System.EventHandler(this.comboBoxYAxes_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(-2, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(35, 13);
			this.label5.TabIndex = 54;
			this.label5.Text = "Y-axis";
			// 
			// numericUpDownZScale
			// 
			this.numericUpDownZScale.DecimalPlaces = 2;
			this.numericUpDownZScale.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownZScale.Location = new System.Drawing.Point(251, 55);
			this.numericUpDownZScale.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownZScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownZScale.Name = "numericUpDownZScale";
			this.numericUpDownZScale.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownZScale.TabIndex = 53;
			this.numericUpDownZScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownZScale.ValueChanged += new System.EventHandler(this.numericUpDownZScale_ValueChanged);
			// 
			// labelZScale
			// 
			this.labelZScale.AutoSize = true;
			this.labelZScale.Location = new System.Drawing.Point(250, 39);
			this.labelZScale.Name = "labelZScale";
			this.labelZScale.Size = new System.Drawing.Size(63, 13);
			this.labelZScale.TabIndex = 52;
			this.labelZScale.Text = "Z-axis scale";
			// 
			// numericUpDownZAngle
			// 
			this.numericUpDownZAngle.DecimalPlaces = 2;
			this.numericUpDownZAngle.Location = new System.Drawing.Point(126, 55);
			this.numericUpDownZAngle.Maximum = new decimal(new int[] {
            89,
            0,
            0,
            0});
			this.numericUpDownZAngle.Name = "numericUpDownZAngle";
			this.numericUpDownZAngle.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownZAngle.TabIndex = 51;
			this.numericUpDownZAngle.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericUpDownZAngle.ValueChanged += new System.EventHandler(this.numericUpDownZAngle_ValueChanged);
			// 
			// labelZAngle
			// 
			this.labelZAngle.AutoSize = true;
			this.labelZAngle.Location = new System.Drawing.Point(123, 39);
			this.labelZAngle.Name = "labelZAngle";
			this.labelZAngle.Size = new System.Drawing.Size(64, 13);
			this.labelZAngle.TabIndex = 50;
			this.labelZAngle.Text = "Z-axis angle";
			// 
			// numericUpDownXAngle
			// 
			this.numericUpDownXAngle.DecimalPlaces = 2;
			this.numericUpDownXAngle.Location = new System.Drawing.Point(1, 55);
			this.numericUpDownXAngle.Maximum = new decimal(new int[] {
            89,
            0,
            0,
            0});
			this.numericUpDownXAngle.Name = "numericUpDownXAngle";
			this.numericUpDownXAngle.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownXAngle.TabIndex = 49;
			this.numericUpDownXAngle.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericUpDownXAngle.ValueChanged += new System.EventHandler(this.numericUpDownXAngle_ValueChanged);
			// 
			// labelXAngle
			// 
			this.labelXAngle.AutoSize = true;
			this.labelXAngle.Location = new System.Drawing.Point(-2, 39);
			this.labelXAngle.Name = "labelXAngle";
			this.labelXAngle.Size = new System.Drawing.Size(64, 13);
			this.labelXAngle.TabIndex = 48;
			this.labelXAngle.Text = "X-axis angle";
			// 
			// numericUpDownAGridStep
			// 
			this.numericUpDownAGridStep.Location = new System.Drawing.Point(1, 16);
			this.numericUpDownAGridStep.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numericUpDownAGridStep.Name = "numericUpDownAGridStep";
			this.numericUpDownAGridStep.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownAGridStep.TabIndex = 47;
			this.numericUpDownAGridStep.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericUpDownAGridStep.ValueChanged += new System.EventHandler(this.numericUpDownAGridStep_ValueChanged);
			// 
			// comboBoxATripleStep
			// 
			this.comboBoxATripleStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxATripleStep.FormattingEnabled = true;
            this.comboBoxATripleStep.Items.AddRange(new object[] {
            "None",
            "Each 2nd line",
            "Each 3rd line",
            "Each 4th line",
            "Each 5th line",
            "Each 8th line",
            "Each 10th line",
            "Each 16th line",
            "Each 25th line"});
			this.comboBoxATripleStep.Location = new System.Drawing.Point(251, 16);
			this.comboBoxATripleStep.MaxDropDownItems = 16;
			this.comboBoxATripleStep.Name = "comboBoxATripleStep";
			this.comboBoxATripleStep.Size = new System.Drawing.Size(120, 21);
			this.comboBoxATripleStep.TabIndex = 46;
			this.comboBoxATripleStep.SelectedIndexChanged += new System.EventHandler(this.comboBoxATripleStep_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(248, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 45;
			this.label1.Text = "Triple line";
			// 
			// comboBoxADoubleStep
			// 
			this.comboBoxADoubleStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxADoubleStep.FormattingEnabled = true;
            this.comboBoxADoubleStep.Items.AddRange(new object[] {
            "None",
            "Each 2nd line",
            "Each 3rd line",
            "Each 4th line",
            "Each 5th line",
            "Each 8th line",
            "Each 10th line",
            "Each 16th line",
            "Each 25th line"});
			this.comboBoxADoubleStep.Location = new System.Drawing.Point(125, 16);
			this.comboBoxADoubleStep.MaxDropDownItems = 16;
			this.comboBoxADoubleStep.Name = "comboBoxADoubleStep";
			this.comboBoxADoubleStep.Size = new System.Drawing.Size(120, 21);
			this.comboBoxADoubleStep.TabIndex = 44;
			this.comboBoxADoubleStep.SelectedIndexChanged += new System.EventHandler(this.comboBoxADoubleStep_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(123, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 13);
			this.label2.TabIndex = 43;
			this.label2.Text = "Double line";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(-2, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 13);
			this.label3.TabIndex = 42;
			this.label3.Text = "Grid step";
			// 
			// panelHandwriting
			// 
			this.panelHandwriting.Controls.Add(this.listBoxHandwriting);
			this.panelHandwriting.Controls.Add(this.panelHandwritingControls);
			this.panelHandwriting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelHandwriting.Location = new System.Drawing.Point(8, 15);
			this.panelHandwriting.Name = "panelHandwriting";
			this.panelHandwriting.Size = new System.Drawing.Size(371, 251);
			this.panelHandwriting.TabIndex = 25;
			// 
			// listBoxHandwriting
			// 
			this.listBoxHandwriting.Dock = System.Windows.Forms.DockStyle.Top;
			this.listBoxHandwriting.FormattingEnabled = true;
			this.listBoxHandwriting.Items.AddRange(new object[] {
            "Regular small",
            "Regular medium",
            "Regular large",
            "School small",
            "School medium",
            "School large",
            "Elementary school small",
            "Elementary school medium",
            "Elementary school large",
            "Custom"});
			this.listBoxHandwriting.Location = new System.Drawing.Point(0, 0);
			this.listBoxHandwriting.Name = "listBoxHandwriting";
			this.listBoxHandwriting.Size = new System.Drawing.Size(371, 134);
			this.listBoxHandwriting.TabIndex = 0;
			this.listBoxHandwriting.SelectedIndexChanged += new System.EventHandler(this.listBoxHandwriting_SelectedIndexChanged);
			// 
			// panelHandwritingControls
			// 
			this.panelHandwritingControls.Controls.Add(this.numericUpDownSlantingAngle);
			this.panelHandwritingControls.Controls.Add(this.labelSlantingAngle);
			this.panelHandwritingControls.Controls.Add(this.checkBoxSlantingLines);
			this.panelHandwritingControls.Controls.Add(this.checkBoxSecondLine);
			this.panelHandwritingControls.Controls.Add(this.numericUpDownSlantingStep);
			this.panelHandwritingControls.Controls.Add(this.labelSlantingStep);
			this.panelHandwritingControls.Controls.Add(this.numericUpDownSecondLine);
			this.panelHandwritingControls.Controls.Add(this.labelSecondLinePadding);
			this.panelHandwritingControls.Controls.Add(this.numericUpDownHGridStep);
			this.panelHandwritingControls.Controls.Add(this.label11);
			this.panelHandwritingControls.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelHandwritingControls.Enabled = false;
			this.panelHandwritingControls.Location = new System.Drawing.Point(0, 136);
			this.panelHandwritingControls.Name = "panelHandwritingControls";
			this.panelHandwritingControls.Size = new System.Drawing.Size(371, 115);
			this.panelHandwritingControls.TabIndex = 43;
			// 
			// numericUpDownSlantingAngle
			// 
			this.numericUpDownSlantingAngle.DecimalPlaces = 2;
			this.numericUpDownSlantingAngle.Enabled = false;
			this.numericUpDownSlantingAngle.Location = new System.Drawing.Point(251, 94);
			this.numericUpDownSlantingAngle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.numericUpDownSlantingAngle.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownSlantingAngle.Name = "numericUpDownSlantingAngle";
			this.numericUpDownSlantingAngle.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownSlantingAngle.TabIndex = 52;
			this.numericUpDownSlantingAngle.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownSlantingAngle.ValueChanged += new System.EventHandler(this.numericUpDownSlantingAngle_ValueChanged);
			// 
			// labelSlantingAngle
			// 
			this.labelSlantingAngle.AutoSize = true;
			this.labelSlantingAngle.Enabled = false;
			this.labelSlantingAngle.Location = new System.Drawing.Point(250, 78);
			this.labelSlantingAngle.Name = "labelSlantingAngle";
			this.labelSlantingAngle.Size = new System.Drawing.Size(98, 13);
			this.labelSlantingAngle.TabIndex = 51;
			this.labelSlantingAngle.Text = "Slanting lines angle";
			// 
			// checkBoxSlantingLines
			// 
			this.checkBoxSlantingLines.AutoSize = true;
			this.checkBoxSlantingLines.Location = new System.Drawing.Point(253, 20);
			this.checkBoxSlantingLines.Name = "checkBoxSlantingLines";
			this.checkBoxSlantingLines.Size = new System.Drawing.Size(88, 17);
			this.checkBoxSlantingLines.TabIndex = 50;
			this.checkBoxSlantingLines.Text = "Slanting lines";
			this.checkBoxSlantingLines.UseVisualStyleBackColor = true;
			this.checkBoxSlantingLines.CheckedChanged += new System.EventHandler(this.checkBoxSlantingLines_CheckedChanged);
			// 
			// checkBoxSecondLine
			// 
			this.checkBoxSecondLine.AutoSize = true;
			this.checkBoxSecondLine.Location = new System.Drawing.Point(127, 20);
			this.checkBoxSecondLine.Name = "checkBoxSecondLine";
			this.checkBoxSecondLine.Size = new System.Drawing.Size(82, 17);
			this.checkBoxSecondLine.TabIndex = 49;
			this.checkBoxSecondLine.Text = "Second line";
			this.checkBoxSecondLine.UseVisualStyleBackColor = true;
			this.checkBoxSecondLine.CheckedChanged += new System.EventHandler(this.checkBoxSecondLine_CheckedChanged);
			// 
			// numericUpDownSlantingStep
			// 
			this.numericUpDownSlantingStep.Enabled = false;
			this.numericUpDownSlantingStep.Location = new System.Drawing.Point(251, 55);
			this.numericUpDownSlantingStep.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.numericUpDownSlantingStep.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownSlantingStep.Name = "numericUpDownSlantingStep";
			this.numericUpDownSlantingStep.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownSlantingStep.TabIndex = 48;
			this.numericUpDownSlantingStep.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownSlantingStep.ValueChanged += new System.EventHandler(this.numericUpDownSlantingStep_ValueChanged);
			// 
			// labelSlantingStep
			// 
			this.labelSlantingStep.AutoSize = true;
			this.labelSlantingStep.Enabled = false;
			this.labelSlantingStep.Location = new System.Drawing.Point(250, 39);
			this.labelSlantingStep.Name = "labelSlantingStep";
			this.labelSlantingStep.Size = new System.Drawing.Size(92, 13);
			this.labelSlantingStep.TabIndex = 47;
			this.labelSlantingStep.Text = "Slanting lines step";
			// 
			// numericUpDownSecondLine
			// 
			this.numericUpDownSecondLine.DecimalPlaces = 2;
			this.numericUpDownSecondLine.Enabled = false;
			this.numericUpDownSecondLine.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.numericUpDownSecondLine.Location = new System.Drawing.Point(127, 55);
			this.numericUpDownSecondLine.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
			this.numericUpDownSecondLine.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownSecondLine.Name = "numericUpDownSecondLine";
			this.numericUpDownSecondLine.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownSecondLine.TabIndex = 46;
			this.numericUpDownSecondLine.Value = new decimal(new int[] {
            35,
            0,
            0,
            131072});
			this.numericUpDownSecondLine.ValueChanged += new System.EventHandler(this.numericUpDownSecondLine_ValueChanged);
			// 
			// labelSecondLinePadding
			// 
			this.labelSecondLinePadding.AutoSize = true;
			this.labelSecondLinePadding.Enabled = false;
			this.labelSecondLinePadding.Location = new System.Drawing.Point(124, 39);
			this.labelSecondLinePadding.Name = "labelSecondLinePadding";
			this.labelSecondLinePadding.Size = new System.Drawing.Size(104, 13);
			this.labelSecondLinePadding.TabIndex = 45;
			this.labelSecondLinePadding.Text = "Second line padding";
			// 
			// numericUpDownHGridStep
			// 
			this.numericUpDownHGridStep.Location = new System.Drawing.Point(1, 16);
			this.numericUpDownHGridStep.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.numericUpDownHGridStep.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericUpDownHGridStep.Name = "numericUpDownHGridStep";
			this.numericUpDownHGridStep.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownHGridStep.TabIndex = 44;
			this.numericUpDownHGridStep.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericUpDownHGridStep.ValueChanged += new System.EventHandler(this.numericUpDownHGridStep_ValueChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(-2, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(49, 13);
			this.label11.TabIndex = 43;
			this.label11.Text = "Grid step";
			// 
			// checkBoxAutorun
			// 
			this.checkBoxAutorun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxAutorun.AutoSize = true;
			this.checkBoxAutorun.Location = new System.Drawing.Point(212, 412);
			this.checkBoxAutorun.Name = "checkBoxAutorun";
			this.checkBoxAutorun.Size = new System.Drawing.Size(152, 17);
			this.checkBoxAutorun.TabIndex = 5;
			this.checkBoxAutorun.Text = "Start when Windows starts";
			this.checkBoxAutorun.UseVisualStyleBackColor = true;
			this.checkBoxAutorun.CheckedChanged += new System.EventHandler(this.checkBoxAutorun_CheckedChanged);
			// 
			// hotkeyControl
			// 
			this.hotkeyControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.hotkeyControl.Hotkey = System.Windows.Forms.Keys.G;
			this.hotkeyControl.HotkeyModifiers = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)));
			this.hotkeyControl.Location = new System.Drawing.Point(212, 362);
			this.hotkeyControl.Name = "hotkeyControl";
			this.hotkeyControl.Size = new System.Drawing.Size(179, 20);
			this.hotkeyControl.TabIndex = 4;
			this.hotkeyControl.Text = "Control, Alt + G";
			// 
			// SettingsForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(693, 464);
			this.Controls.Add(this.checkBoxAutorun);
			this.Controls.Add(this.groupBoxGridType);
			this.Controls.Add(this.panelPreview);
			this.Controls.Add(this.comboBoxColor);
			this.Controls.Add(this.labelOpacityValue);
			this.Controls.Add(this.trackBarOpacity);
			this.Controls.Add(this.labelOpacity);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelHotKey);
			this.Controls.Add(this.hotkeyControl);
			this.Controls.Add(this.labelColor);
			this.Controls.Add(this.groupBoxGridSettings);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "iGrid Settings";
			this.Shown += new System.EventHandler(this.SettingsForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).EndInit();
			this.groupBoxGridType.ResumeLayout(false);
			this.groupBoxGridType.PerformLayout();
			this.groupBoxGridSettings.ResumeLayout(false);
			this.panelOrthogonal.ResumeLayout(false);
			this.panelOrthogonalControls.ResumeLayout(false);
			this.panelOrthogonalControls.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGridStep)).EndInit();
			this.panelAxonometric.ResumeLayout(false);
			this.panelAxonometricControls.ResumeLayout(false);
			this.panelAxonometricControls.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownZScale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownZAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownXAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAGridStep)).EndInit();
			this.panelHandwriting.ResumeLayout(false);
			this.panelHandwritingControls.ResumeLayout(false);
			this.panelHandwritingControls.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlantingAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlantingStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecondLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHGridStep)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
