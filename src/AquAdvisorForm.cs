/*
 * Windows Forms screen where the user picks fish species, gives quantities and tank dimensions,
 * and gets warnings and a stock-level percentage for the tank. AquMyList holds all shared state:
 * the master species array, a selected array whose order matches the grid rows, the tank in whole
 * inches and gallons, and the current units. Load fills the chooser and restores dimensions and
 * units from the current user's registry. Typing a dimension or picking a preset recomputes the
 * shown volume, and "Remember this tank" writes both registry keys back. Analyse converts the
 * typed dimensions to inches, refreshes AquTank, runs per-entry and pairwise checks, and computes
 * the stock level, with AquLength, AquVolume and AquTemperature converting between inch, gallon
 * and Celsius values and the display units.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using Microsoft.Win32;

namespace AquAdvisor
{
    public class AquAdvisorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nothing in this class assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sorted is set true in InitializeComponent, so a position in this list does not match an
        /// index in AquMyList.AquListItem; the handlers map a selection back by comparing names.
        /// </summary>
        private System.Windows.Forms.ListBox AquListBoxChooser;
        /// <summary>
        /// Read-only grid with single full-row selection whose rows are kept in the same order as
        /// AquMyList.AquListItemSelected; the remove handler relies on a row index being the array
        /// index.
        /// </summary>
        private System.Windows.Forms.DataGridView AquDataGridViewChosen;
        private System.Windows.Forms.Button AquButtonAdd;
        private System.Windows.Forms.Button AquButtonRemove;
        private System.Windows.Forms.Button AquButtonAnalyse;
        private System.Windows.Forms.Label AquLabelTitle;
        private System.Windows.Forms.TextBox AquTextBoxQuantity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button AquButtonSetTank;
        private System.Windows.Forms.TextBox AquTextBoxLength;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox AquTextBoxDepth;
        private System.Windows.Forms.TextBox AquTextBoxHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox AquTextBoxTankSize;
        private System.Windows.Forms.TextBox AquTextBoxOutput;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label AquLabelLength;
        private System.Windows.Forms.Label AquLabelDepth;
        private System.Windows.Forms.Label AquLabelHeight;
        private System.Windows.Forms.TextBox AquTextBoxError;
        private System.Windows.Forms.TextBox AquTextBoxSpeciesNum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox AquTextBoxFilter;
        private System.Windows.Forms.TextBox AquTextBoxFishInfo;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The selection handler switches on the item text, so renaming a preset here needs the
        /// same change to its case label.
        /// </summary>
        private System.Windows.Forms.ComboBox AquComboBoxPreTanks;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Filled by the analysis; a level above 100 switches it to marquee and caps the value at
        /// 100, the default Maximum.
        /// </summary>
        private System.Windows.Forms.ProgressBar AquProgressBarStockLevel;
        private System.Windows.Forms.Button AquButtonClearFilter;
        /// <summary>
        /// Disabled in the designer; its click handler runs a fixed series of add-and-analyse
        /// scenarios.
        /// </summary>
        private System.Windows.Forms.Button AquButtonTest;
        private System.Windows.Forms.Button AquButtonClearSelected;
        private System.Windows.Forms.CheckBox AquCheckBoxFilterCompTankSize;
        /// <summary>
        /// These column fields are added to the grid in this order, which is the argument order of
        /// both Rows.Add calls in AquButtonAdd_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AquQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquMinNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquBioFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquMinSpace;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquAggrDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquAggrBreeding;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquTempLow;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquTempHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn AquDiet;
        private System.Windows.Forms.Button AquButtonProfile;
        private System.Windows.Forms.Button AquButtonUnitConfig;

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base Form
        /// dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets layout and tab order, and wires the handlers defined below;
        /// the Load handler is attached at the end and runs when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.AquListBoxChooser = new System.Windows.Forms.ListBox();
            this.AquDataGridViewChosen = new System.Windows.Forms.DataGridView();
            this.AquQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquMinNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquBioFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquMinSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquAggrDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquAggrBreeding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquTempLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquTempHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquDiet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AquButtonAdd = new System.Windows.Forms.Button();
            this.AquButtonRemove = new System.Windows.Forms.Button();
            this.AquButtonAnalyse = new System.Windows.Forms.Button();
            this.AquLabelTitle = new System.Windows.Forms.Label();
            this.AquTextBoxQuantity = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AquButtonSetTank = new System.Windows.Forms.Button();
            this.AquTextBoxLength = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AquTextBoxDepth = new System.Windows.Forms.TextBox();
            this.AquTextBoxHeight = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AquTextBoxTankSize = new System.Windows.Forms.TextBox();
            this.AquTextBoxOutput = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.AquLabelLength = new System.Windows.Forms.Label();
            this.AquLabelDepth = new System.Windows.Forms.Label();
            this.AquLabelHeight = new System.Windows.Forms.Label();
            this.AquTextBoxError = new System.Windows.Forms.TextBox();
            this.AquTextBoxSpeciesNum = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.AquTextBoxFilter = new System.Windows.Forms.TextBox();
            this.AquTextBoxFishInfo = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AquComboBoxPreTanks = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AquProgressBarStockLevel = new System.Windows.Forms.ProgressBar();
            this.AquButtonClearFilter = new System.Windows.Forms.Button();
            this.AquButtonTest = new System.Windows.Forms.Button();
            this.AquButtonClearSelected = new System.Windows.Forms.Button();
            this.AquCheckBoxFilterCompTankSize = new System.Windows.Forms.CheckBox();
            this.AquButtonProfile = new System.Windows.Forms.Button();
            this.AquButtonUnitConfig = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AquDataGridViewChosen)).BeginInit();
            this.SuspendLayout();
            // 
            // AquListBoxChooser
            // 
            this.AquListBoxChooser.FormattingEnabled = true;
            this.AquListBoxChooser.HorizontalScrollbar = true;
            this.AquListBoxChooser.Location = new System.Drawing.Point(12, 127);
            this.AquListBoxChooser.Name = "AquListBoxChooser";
            this.AquListBoxChooser.Size = new System.Drawing.Size(226, 329);
            this.AquListBoxChooser.Sorted = true;
            this.AquListBoxChooser.TabIndex = 11;
            this.AquListBoxChooser.SelectedIndexChanged += new System.EventHandler(this.AquListBoxChooser_SelectedIndexChanged);
            // 
            // AquDataGridViewChosen
            // 
            this.AquDataGridViewChosen.AllowUserToAddRows = false;
            this.AquDataGridViewChosen.AllowUserToDeleteRows = false;
            this.AquDataGridViewChosen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AquDataGridViewChosen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AquQuantity,
            this.AquName,
            this.AquSize,
            this.AquMinNum,
            this.AquBioFactor,
            this.AquMinSpace,
            this.AquAggrDiff,
            this.AquAggrBreeding,
            this.AquTempLow,
            this.AquTempHigh,
            this.AquDiet});
            this.AquDataGridViewChosen.Location = new System.Drawing.Point(337, 127);
            this.AquDataGridViewChosen.MultiSelect = false;
            this.AquDataGridViewChosen.Name = "AquDataGridViewChosen";
            this.AquDataGridViewChosen.ReadOnly = true;
            this.AquDataGridViewChosen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AquDataGridViewChosen.Size = new System.Drawing.Size(568, 342);
            this.AquDataGridViewChosen.TabIndex = 1;
            this.AquDataGridViewChosen.TabStop = false;
            this.AquDataGridViewChosen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AquDataGridViewChosen_CellContentClick);
            // 
            // AquQuantity
            // 
            this.AquQuantity.HeaderText = "Quantity Selected";
            this.AquQuantity.Name = "AquQuantity";
            this.AquQuantity.ReadOnly = true;
            this.AquQuantity.Width = 60;
            // 
            // AquName
            // 
            this.AquName.HeaderText = "Name";
            this.AquName.Name = "AquName";
            this.AquName.ReadOnly = true;
            this.AquName.Width = 285;
            // 
            // AquSize
            // 
            this.AquSize.HeaderText = "Adult Size";
            this.AquSize.Name = "AquSize";
            this.AquSize.ReadOnly = true;
            this.AquSize.Width = 90;
            // 
            // AquMinNum
            // 
            this.AquMinNum.HeaderText = "Minimum Recomended";
            this.AquMinNum.Name = "AquMinNum";
            this.AquMinNum.ReadOnly = true;
            this.AquMinNum.Width = 90;
            // 
            // AquBioFactor
            // 
            this.AquBioFactor.HeaderText = "Bio-Factor";
            this.AquBioFactor.Name = "AquBioFactor";
            this.AquBioFactor.ReadOnly = true;
            // 
            // AquMinSpace
            // 
            this.AquMinSpace.HeaderText = "Minimum Space";
            this.AquMinSpace.Name = "AquMinSpace";
            this.AquMinSpace.ReadOnly = true;
            // 
            // AquAggrDiff
            // 
            this.AquAggrDiff.HeaderText = "Aggression against others";
            this.AquAggrDiff.Name = "AquAggrDiff";
            this.AquAggrDiff.ReadOnly = true;
            // 
            // AquAggrBreeding
            // 
            this.AquAggrBreeding.HeaderText = "Aggression during breeding";
            this.AquAggrBreeding.Name = "AquAggrBreeding";
            this.AquAggrBreeding.ReadOnly = true;
            this.AquAggrBreeding.Width = 110;
            // 
            // AquTempLow
            // 
            this.AquTempLow.HeaderText = "Water Temp (Low)";
            this.AquTempLow.Name = "AquTempLow";
            this.AquTempLow.ReadOnly = true;
            // 
            // AquTempHigh
            // 
            this.AquTempHigh.HeaderText = "Water Temp (High)";
            this.AquTempHigh.Name = "AquTempHigh";
            this.AquTempHigh.ReadOnly = true;
            // 
            // AquDiet
            // 
            this.AquDiet.HeaderText = "Diet";
            this.AquDiet.Name = "AquDiet";
            this.AquDiet.ReadOnly = true;
            // 
            // AquButtonAdd
            // 
            this.AquButtonAdd.Location = new System.Drawing.Point(244, 228);
            this.AquButtonAdd.Name = "AquButtonAdd";
            this.AquButtonAdd.Size = new System.Drawing.Size(87, 23);
            this.AquButtonAdd.TabIndex = 13;
            this.AquButtonAdd.Text = "Add/Update ->";
            this.AquButtonAdd.UseVisualStyleBackColor = true;
            this.AquButtonAdd.Click += new System.EventHandler(this.AquButtonAdd_Click);
            // 
            // AquButtonRemove
            // 
            this.AquButtonRemove.Location = new System.Drawing.Point(244, 257);
            this.AquButtonRemove.Name = "AquButtonRemove";
            this.AquButtonRemove.Size = new System.Drawing.Size(87, 23);
            this.AquButtonRemove.TabIndex = 3;
            this.AquButtonRemove.TabStop = false;
            this.AquButtonRemove.Text = "<- Remove";
            this.AquButtonRemove.UseVisualStyleBackColor = true;
            this.AquButtonRemove.Click += new System.EventHandler(this.AquButtonRemove_Click);
            // 
            // AquButtonAnalyse
            // 
            this.AquButtonAnalyse.Location = new System.Drawing.Point(12, 541);
            this.AquButtonAnalyse.Name = "AquButtonAnalyse";
            this.AquButtonAnalyse.Size = new System.Drawing.Size(893, 48);
            this.AquButtonAnalyse.TabIndex = 100;
            this.AquButtonAnalyse.Text = "Analyse Now!";
            this.AquButtonAnalyse.UseVisualStyleBackColor = true;
            this.AquButtonAnalyse.Click += new System.EventHandler(this.AquButtonAnalyse_Click);
            // 
            // AquLabelTitle
            // 
            this.AquLabelTitle.AutoSize = true;
            this.AquLabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 30.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AquLabelTitle.Location = new System.Drawing.Point(12, 9);
            this.AquLabelTitle.Name = "AquLabelTitle";
            this.AquLabelTitle.Size = new System.Drawing.Size(296, 47);
            this.AquLabelTitle.TabIndex = 6;
            this.AquLabelTitle.Text = "Stock Analyser";
            // 
            // AquTextBoxQuantity
            // 
            this.AquTextBoxQuantity.Location = new System.Drawing.Point(244, 202);
            this.AquTextBoxQuantity.Name = "AquTextBoxQuantity";
            this.AquTextBoxQuantity.Size = new System.Drawing.Size(87, 20);
            this.AquTextBoxQuantity.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(241, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Quantity:";
            // 
            // AquButtonSetTank
            // 
            this.AquButtonSetTank.Location = new System.Drawing.Point(630, 45);
            this.AquButtonSetTank.Name = "AquButtonSetTank";
            this.AquButtonSetTank.Size = new System.Drawing.Size(109, 23);
            this.AquButtonSetTank.TabIndex = 4;
            this.AquButtonSetTank.Text = "Remember this tank";
            this.AquButtonSetTank.UseVisualStyleBackColor = true;
            this.AquButtonSetTank.Click += new System.EventHandler(this.AquButtonSetTank_Click);
            // 
            // AquTextBoxLength
            // 
            this.AquTextBoxLength.Location = new System.Drawing.Point(807, 50);
            this.AquTextBoxLength.Name = "AquTextBoxLength";
            this.AquTextBoxLength.Size = new System.Drawing.Size(58, 20);
            this.AquTextBoxLength.TabIndex = 1;
            this.AquTextBoxLength.TextChanged += new System.EventHandler(this.AquTextBoxLength_TextChanged);
            this.AquTextBoxLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AquTextBoxLength_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(756, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Length:";
            // 
            // AquTextBoxDepth
            // 
            this.AquTextBoxDepth.Location = new System.Drawing.Point(807, 74);
            this.AquTextBoxDepth.Name = "AquTextBoxDepth";
            this.AquTextBoxDepth.Size = new System.Drawing.Size(58, 20);
            this.AquTextBoxDepth.TabIndex = 2;
            this.AquTextBoxDepth.TextChanged += new System.EventHandler(this.AquTextBoxDepth_TextChanged);
            this.AquTextBoxDepth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AquTextBoxDepth_KeyDown);
            // 
            // AquTextBoxHeight
            // 
            this.AquTextBoxHeight.Location = new System.Drawing.Point(807, 97);
            this.AquTextBoxHeight.Name = "AquTextBoxHeight";
            this.AquTextBoxHeight.Size = new System.Drawing.Size(58, 20);
            this.AquTextBoxHeight.TabIndex = 3;
            this.AquTextBoxHeight.TextChanged += new System.EventHandler(this.AquTextBoxHeight_TextChanged);
            this.AquTextBoxHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AquTextBoxHeight_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(756, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Depth:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(756, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Height:";
            // 
            // AquTextBoxTankSize
            // 
            this.AquTextBoxTankSize.Location = new System.Drawing.Point(630, 74);
            this.AquTextBoxTankSize.Multiline = true;
            this.AquTextBoxTankSize.Name = "AquTextBoxTankSize";
            this.AquTextBoxTankSize.ReadOnly = true;
            this.AquTextBoxTankSize.Size = new System.Drawing.Size(109, 40);
            this.AquTextBoxTankSize.TabIndex = 16;
            this.AquTextBoxTankSize.TabStop = false;
            this.AquTextBoxTankSize.TextChanged += new System.EventHandler(this.AquTextBoxTankSize_TextChanged);
            // 
            // AquTextBoxOutput
            // 
            this.AquTextBoxOutput.ForeColor = System.Drawing.Color.Black;
            this.AquTextBoxOutput.Location = new System.Drawing.Point(337, 96);
            this.AquTextBoxOutput.Name = "AquTextBoxOutput";
            this.AquTextBoxOutput.ReadOnly = true;
            this.AquTextBoxOutput.Size = new System.Drawing.Size(265, 20);
            this.AquTextBoxOutput.TabIndex = 17;
            this.AquTextBoxOutput.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(280, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "v0.4";
            // 
            // AquLabelLength
            // 
            this.AquLabelLength.AutoSize = true;
            this.AquLabelLength.Location = new System.Drawing.Point(867, 53);
            this.AquLabelLength.Name = "AquLabelLength";
            this.AquLabelLength.Size = new System.Drawing.Size(15, 13);
            this.AquLabelLength.TabIndex = 19;
            this.AquLabelLength.Text = "in";
            // 
            // AquLabelDepth
            // 
            this.AquLabelDepth.AutoSize = true;
            this.AquLabelDepth.Location = new System.Drawing.Point(867, 77);
            this.AquLabelDepth.Name = "AquLabelDepth";
            this.AquLabelDepth.Size = new System.Drawing.Size(15, 13);
            this.AquLabelDepth.TabIndex = 20;
            this.AquLabelDepth.Text = "in";
            // 
            // AquLabelHeight
            // 
            this.AquLabelHeight.AutoSize = true;
            this.AquLabelHeight.Location = new System.Drawing.Point(867, 99);
            this.AquLabelHeight.Name = "AquLabelHeight";
            this.AquLabelHeight.Size = new System.Drawing.Size(15, 13);
            this.AquLabelHeight.TabIndex = 21;
            this.AquLabelHeight.Text = "in";
            // 
            // AquTextBoxError
            // 
            this.AquTextBoxError.Location = new System.Drawing.Point(13, 475);
            this.AquTextBoxError.Multiline = true;
            this.AquTextBoxError.Name = "AquTextBoxError";
            this.AquTextBoxError.ReadOnly = true;
            this.AquTextBoxError.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AquTextBoxError.Size = new System.Drawing.Size(892, 58);
            this.AquTextBoxError.TabIndex = 22;
            this.AquTextBoxError.TabStop = false;
            // 
            // AquTextBoxSpeciesNum
            // 
            this.AquTextBoxSpeciesNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AquTextBoxSpeciesNum.Enabled = false;
            this.AquTextBoxSpeciesNum.Location = new System.Drawing.Point(13, 456);
            this.AquTextBoxSpeciesNum.Name = "AquTextBoxSpeciesNum";
            this.AquTextBoxSpeciesNum.Size = new System.Drawing.Size(225, 13);
            this.AquTextBoxSpeciesNum.TabIndex = 101;
            this.AquTextBoxSpeciesNum.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 102;
            this.label9.Text = "Filter:";
            // 
            // AquTextBoxFilter
            // 
            this.AquTextBoxFilter.Location = new System.Drawing.Point(41, 104);
            this.AquTextBoxFilter.Name = "AquTextBoxFilter";
            this.AquTextBoxFilter.Size = new System.Drawing.Size(140, 20);
            this.AquTextBoxFilter.TabIndex = 0;
            this.AquTextBoxFilter.TextChanged += new System.EventHandler(this.AquTextBoxFilter_TextChanged);
            // 
            // AquTextBoxFishInfo
            // 
            this.AquTextBoxFishInfo.Enabled = false;
            this.AquTextBoxFishInfo.Location = new System.Drawing.Point(244, 359);
            this.AquTextBoxFishInfo.Multiline = true;
            this.AquTextBoxFishInfo.Name = "AquTextBoxFishInfo";
            this.AquTextBoxFishInfo.Size = new System.Drawing.Size(87, 97);
            this.AquTextBoxFishInfo.TabIndex = 104;
            this.AquTextBoxFishInfo.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(241, 343);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 105;
            this.label10.Text = "Info:";
            // 
            // AquComboBoxPreTanks
            // 
            this.AquComboBoxPreTanks.DropDownHeight = 300;
            this.AquComboBoxPreTanks.FormattingEnabled = true;
            this.AquComboBoxPreTanks.IntegralHeight = false;
            this.AquComboBoxPreTanks.Items.AddRange(new object[] {
            "5.5g",
            "10g",
            "15g",
            "20g long",
            "20g high",
            "26g bowfront",
            "29g high",
            "33g",
            "30g breeder",
            "36g bowfront",
            "40g long",
            "45g breeder",
            "46g bowfront",
            "55g",
            "75g",
            "90g",
            "125g"});
            this.AquComboBoxPreTanks.Location = new System.Drawing.Point(807, 24);
            this.AquComboBoxPreTanks.Name = "AquComboBoxPreTanks";
            this.AquComboBoxPreTanks.Size = new System.Drawing.Size(92, 21);
            this.AquComboBoxPreTanks.TabIndex = 106;
            this.AquComboBoxPreTanks.SelectedIndexChanged += new System.EventHandler(this.AquComboBoxPreTanks_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(756, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 107;
            this.label11.Text = "Select:";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(619, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 109);
            this.groupBox1.TabIndex = 108;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Your Aquarium Tank";
            // 
            // AquProgressBarStockLevel
            // 
            this.AquProgressBarStockLevel.Location = new System.Drawing.Point(337, 74);
            this.AquProgressBarStockLevel.Name = "AquProgressBarStockLevel";
            this.AquProgressBarStockLevel.Size = new System.Drawing.Size(265, 15);
            this.AquProgressBarStockLevel.TabIndex = 109;
            // 
            // AquButtonClearFilter
            // 
            this.AquButtonClearFilter.Location = new System.Drawing.Point(187, 102);
            this.AquButtonClearFilter.Name = "AquButtonClearFilter";
            this.AquButtonClearFilter.Size = new System.Drawing.Size(51, 23);
            this.AquButtonClearFilter.TabIndex = 110;
            this.AquButtonClearFilter.Text = "< Clear";
            this.AquButtonClearFilter.UseVisualStyleBackColor = true;
            this.AquButtonClearFilter.Click += new System.EventHandler(this.AquButtonClearFilter_Click);
            // 
            // AquButtonTest
            // 
            this.AquButtonTest.Enabled = false;
            this.AquButtonTest.Location = new System.Drawing.Point(567, 51);
            this.AquButtonTest.Name = "AquButtonTest";
            this.AquButtonTest.Size = new System.Drawing.Size(35, 16);
            this.AquButtonTest.TabIndex = 111;
            this.AquButtonTest.UseVisualStyleBackColor = true;
            this.AquButtonTest.Click += new System.EventHandler(this.AquButtonTest_Click);
            // 
            // AquButtonClearSelected
            // 
            this.AquButtonClearSelected.Location = new System.Drawing.Point(283, 136);
            this.AquButtonClearSelected.Name = "AquButtonClearSelected";
            this.AquButtonClearSelected.Size = new System.Drawing.Size(48, 23);
            this.AquButtonClearSelected.TabIndex = 112;
            this.AquButtonClearSelected.Text = "Clear >";
            this.AquButtonClearSelected.UseVisualStyleBackColor = true;
            this.AquButtonClearSelected.Click += new System.EventHandler(this.AquButtonClearSelected_Click);
            // 
            // AquCheckBoxFilterCompTankSize
            // 
            this.AquCheckBoxFilterCompTankSize.AutoSize = true;
            this.AquCheckBoxFilterCompTankSize.Location = new System.Drawing.Point(20, 81);
            this.AquCheckBoxFilterCompTankSize.Name = "AquCheckBoxFilterCompTankSize";
            this.AquCheckBoxFilterCompTankSize.Size = new System.Drawing.Size(209, 17);
            this.AquCheckBoxFilterCompTankSize.TabIndex = 113;
            this.AquCheckBoxFilterCompTankSize.Text = "Compatible species based on tank size";
            this.AquCheckBoxFilterCompTankSize.UseVisualStyleBackColor = true;
            this.AquCheckBoxFilterCompTankSize.CheckedChanged += new System.EventHandler(this.AquCheckBoxFilterCompTankSize_CheckedChanged);
            // 
            // AquButtonProfile
            // 
            this.AquButtonProfile.Enabled = false;
            this.AquButtonProfile.Location = new System.Drawing.Point(244, 305);
            this.AquButtonProfile.Name = "AquButtonProfile";
            this.AquButtonProfile.Size = new System.Drawing.Size(72, 23);
            this.AquButtonProfile.TabIndex = 114;
            this.AquButtonProfile.Text = "View Profile";
            this.AquButtonProfile.UseVisualStyleBackColor = true;
            this.AquButtonProfile.Click += new System.EventHandler(this.AquButtonProfile_Click);
            // 
            // AquButtonUnitConfig
            // 
            this.AquButtonUnitConfig.Location = new System.Drawing.Point(527, 22);
            this.AquButtonUnitConfig.Name = "AquButtonUnitConfig";
            this.AquButtonUnitConfig.Size = new System.Drawing.Size(75, 23);
            this.AquButtonUnitConfig.TabIndex = 115;
            this.AquButtonUnitConfig.Text = "Unit Config";
            this.AquButtonUnitConfig.UseVisualStyleBackColor = true;
            this.AquButtonUnitConfig.Click += new System.EventHandler(this.AquButtonUnitConfig_Click);
            // 
            // AquAdvisorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 602);
            this.Controls.Add(this.AquButtonUnitConfig);
            this.Controls.Add(this.AquButtonProfile);
            this.Controls.Add(this.AquCheckBoxFilterCompTankSize);
            this.Controls.Add(this.AquButtonClearSelected);
            this.Controls.Add(this.AquButtonTest);
            this.Controls.Add(this.AquButtonClearFilter);
            this.Controls.Add(this.AquProgressBarStockLevel);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.AquComboBoxPreTanks);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.AquTextBoxFishInfo);
            this.Controls.Add(this.AquTextBoxFilter);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.AquTextBoxSpeciesNum);
            this.Controls.Add(this.AquTextBoxError);
            this.Controls.Add(this.AquLabelHeight);
            this.Controls.Add(this.AquLabelDepth);
            this.Controls.Add(this.AquLabelLength);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AquTextBoxOutput);
            this.Controls.Add(this.AquTextBoxTankSize);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AquTextBoxHeight);
            this.Controls.Add(this.AquTextBoxDepth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AquTextBoxLength);
            this.Controls.Add(this.AquButtonSetTank);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AquTextBoxQuantity);
            this.Controls.Add(this.AquLabelTitle);
            this.Controls.Add(this.AquButtonAnalyse);
            this.Controls.Add(this.AquButtonRemove);
            this.Controls.Add(this.AquButtonAdd);
            this.Controls.Add(this.AquDataGridViewChosen);
            this.Controls.Add(this.AquListBoxChooser);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "AquAdvisorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AquAdvisor - Stock Analyser";
            this.Load += new System.EventHandler(this.AquAdvisorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AquDataGridViewChosen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		/// <summary>
		/// Shared state for every handler: the master list, the selected entries, the tank and the
		/// current unit names. Handlers change it in place instead of passing values between each
		/// other.
		/// </summary>
		AquList AquMyList = new AquList();

        public AquAdvisorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores state in a fixed order: species list, tank dimensions, units, then AquTank in
        /// inches and a final volume display.
        /// </summary>
        private void AquAdvisorForm_Load(object sender, EventArgs e)
        {
			int c;

			// On failure the form stays open with an empty chooser, because the rest of Load is
			// skipped.
			if (!AquMyList.AquListInit())
			{
				System.Windows.Forms.MessageBox.Show("Error: AquAdvisorForm could not be loaded.");
				return;
			}

            // BeginUpdate and EndUpdate keep the list from repainting once per added name.
            AquListBoxChooser.BeginUpdate();
            for (c = 0; c < AquMyList.AquListSize; c++)
            {
				AquListBoxChooser.Items.Add(AquMyList.AquListItem[c].AquName);
            }
            AquListBoxChooser.EndUpdate();
            // The filter handler replaces this count text with a filtered count whenever the
            // filter runs.
            AquTextBoxSpeciesNum.Text = AquMyList.AquListSize + " species in DB.";
            // Interim text only: AquCalcDisplayTankSize at the end of Load writes the final volume
            // text.
            AquTextBoxTankSize.Text = AquMyList.AquTank.AquGallon.ToString("Your tank volume is 0.0 gallons");

			RegistryKey AquRegKey;

			// tank dimension
			AquRegKey = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\TankDimension", true);
			// OpenSubKey returns null when the key does not exist, which marks a first run.
			// Default values of "0" are written so the else branch can read them on the next
			// start.
			if (AquRegKey == null)
			{
				AquRegKey = Registry.CurrentUser.CreateSubKey("Software\\AquAdvisor\\TankDimension");
				AquTextBoxLength.Text = "";
				AquTextBoxDepth.Text = "";
				AquTextBoxHeight.Text = "";
				AquRegKey.SetValue("Length", "0");
				AquRegKey.SetValue("Depth", "0");
				AquRegKey.SetValue("Height", "0");
			}
			else
			{
				// Each assignment raises the box's TextChanged handler, which recalculates the
				// display and enables the Remember button. The button is disabled after all three
				// so that restored values count as already saved.
				AquTextBoxLength.Text = AquRegKey.GetValue("Length").ToString();
				AquTextBoxDepth.Text = AquRegKey.GetValue("Depth").ToString();
				AquTextBoxHeight.Text = AquRegKey.GetValue("Height").ToString();
				AquButtonSetTank.Enabled = false;
			}
			// The key is closed before the same variable is reused for the Units key.
			AquRegKey.Close();

			// units
			AquRegKey = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\Units", true);
			// First run again: defaults of inch, gallon and Celsius are written, then read back by
			// the common code below, so both paths load units the same way.
			if (AquRegKey == null)
			{
				AquRegKey = Registry.CurrentUser.CreateSubKey("Software\\AquAdvisor\\Units");
				AquRegKey.SetValue("TankDimension", "inch");
				AquRegKey.SetValue("TankVolume", "gallon");
				AquRegKey.SetValue("Temperature", "Celsius");
			}

			// Units are loaded after the dimension boxes were filled, so the recalculations
			// triggered above ran with the units AquMyList started with; the final call at the end
			// of Load uses these.
			AquMyList.AquUnit.AquTankDimension = AquRegKey.GetValue("TankDimension").ToString();
			AquMyList.AquUnit.AquTankVolume = AquRegKey.GetValue("TankVolume").ToString();
			AquMyList.AquUnit.AquTemperature = AquRegKey.GetValue("Temperature").ToString();
			AquRegKey.Close();
			// The unit labels beside the three boxes show the dimension unit the typed numbers are
			// read in.
			AquLabelLength.Text = AquMyList.AquUnit.AquTankDimension;
			AquLabelDepth.Text = AquMyList.AquUnit.AquTankDimension;
			AquLabelHeight.Text = AquMyList.AquUnit.AquTankDimension;


			int iLength, iDepth, iHeight;
			AquLength aqLength = new AquLength();
			// TryParse leaves the value at 0 when the text is empty or not a number, so a first
			// run gives a tank of zero size.
			int.TryParse(AquTextBoxLength.Text, out iLength);
			int.TryParse(AquTextBoxDepth.Text, out iDepth);
			int.TryParse(AquTextBoxHeight.Text, out iHeight);

			// The saved dimensions are in the saved unit; AquTank holds whole inches.
			aqLength.Set(iLength, AquMyList.AquUnit.AquTankDimension);
			// Casting to int truncates the converted length, so AquTank always holds whole inches.
			AquMyList.AquTank.AquLength = (int) aqLength.Get("inch");
			aqLength.Set(iDepth, AquMyList.AquUnit.AquTankDimension);
			AquMyList.AquTank.AquDepth = (int) aqLength.Get("inch");
			aqLength.Set(iHeight, AquMyList.AquUnit.AquTankDimension);
			AquMyList.AquTank.AquHeight = (int) aqLength.Get("inch");
            // Recomputes the volume text with the loaded units, replacing any text written while
            // the boxes were being filled.
            AquCalcDisplayTankSize();
        }

        /// <summary>
        /// Shows details for the clicked species: it finds the master entry by name, prefills the
        /// quantity box with its minimum group size and describes its aggression towards other
        /// species.
        /// </summary>
        private void AquListBoxChooser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list in the filter handler can raise this event with no selection.
            if (AquListBoxChooser.SelectedItem == null)
                return;

            // If no master name matches, p stays 0 and the first master entry is shown.
            int p = 0;
            int h;
            for (h = 0; h < AquMyList.AquListSize; h++)
            {
                if (AquMyList.AquListItem[h].AquName == AquListBoxChooser.SelectedItem.ToString())
                {
                    p = h;
                    break;
                }
            }

            // Setting SelectedIndex from code also lands here, so this prefill replaces any
            // quantity typed before the selection.
            AquTextBoxQuantity.Text = AquMyList.AquListItem[p].AquMinNum.ToString();
            // The cast truncates the factor, and only whole values 1 to 5 have text; any other
            // value leaves the info box as it was.
            int AggrValue = (int)AquMyList.AquListItem[p].AquAggrDiffFactor;

            switch (AggrValue)
            {
                case 1:
                    {
                        AquTextBoxFishInfo.Text = "Very Peaceful against other species";
                        break;
                    }
                case 2:
                    {
                        AquTextBoxFishInfo.Text = "Peaceful against other species";
                        break;
                    }
                case 3:
                    {
                        AquTextBoxFishInfo.Text = "Semi-Aggressive against other species";
                        break;
                    }
                case 4:
                    {
                        AquTextBoxFishInfo.Text = "Aggressive against other species";
                        break;
                    }
                case 5:
                    {
                        AquTextBoxFishInfo.Text = "Very Aggressive against other species";
                        break;
                    }
            }
        }
        
        private void AquDataGridViewChosen_Load(object sender, DataGridViewCellEventArgs e)
        {


        }

        private void AquDataGridViewChosen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Adds the chosen species to the selection or updates its quantity when already selected.
        /// The grid row and AquListItemSelected slot are kept at the same index so removal can use
        /// the grid's row index.
        /// </summary>
        private void AquButtonAdd_Click(object sender, EventArgs e)
        {
			int c, p = 0, h, iQuantity;
			AquLength aqLen = new AquLength();
            AquTextBoxError.Text = "";

            // SelectedIndex is -1 when nothing is chosen, including after a filter refresh cleared
            // the list.
            if (AquListBoxChooser.SelectedIndex == -1)
            {
                AquTextBoxError.Text = "Error: You must select from the species list.";
                return;
            }

            // TryParse accepts zero and negative numbers; such entries stay selected but the
            // analysis skips them in its bio-load and space checks.
            if (!int.TryParse(AquTextBoxQuantity.Text, out iQuantity))
            {
                AquTextBoxError.Text = "Error: You must specify the quantity of the selected species.";
                return;
            }

            // The sorted chooser means its index cannot be used against the master array, so the
            // master position is found by name.
            for (h = 0; h < AquMyList.AquListSize; h++)
            {
                if (AquMyList.AquListItem[h].AquName == AquListBoxChooser.SelectedItem.ToString())
                {
                    p = h;
                    break;
                }
            }

            string chName = AquMyList.AquListItem[p].AquName;

            // Species names are compared so a species appears at most once in the selection; a
            // second add only changes its quantity.
            for (c = 0; c < AquMyList.AquListSizeSelected; c++)
            {
                if (chName == AquMyList.AquListItemSelected[c].AquName)
                {
                    AquMyList.AquListItemSelected[c].AquNumSelected = iQuantity;
                    // All rows are rebuilt from the selected array, which keeps grid order and
                    // array order identical after the update.
                    AquDataGridViewChosen.Rows.Clear();
                    for (int num = 0; num < AquMyList.AquListSizeSelected; num++)
                    {
						// Sizes are stored in inches and shown in the current dimension unit,
						// truncated to a whole number.
						aqLen.Set(AquMyList.AquListItemSelected[num].AquSize, "inch");
						h = (int) aqLen.Get(AquMyList.AquUnit.AquTankDimension);

                        AquDataGridViewChosen.Rows.Add(AquMyList.AquListItemSelected[num].AquNumSelected,
                            AquMyList.AquListItemSelected[num].AquName,
							h.ToString() + " " + AquMyList.AquUnit.AquTankDimension,
                            AquMyList.AquListItemSelected[num].AquMinNum.ToString(),
                            AquMyList.AquListItemSelected[num].AquBioFactor.ToString(),
                            AquMyList.AquListItemSelected[num].AquMinSpace.ToString(),
                            AquMyList.AquListItemSelected[num].AquAggrDiffFactor.ToString(),
                            AquMyList.AquListItemSelected[num].AquAggrBreedFactor.ToString(),
                            AquMyList.AquListItemSelected[num].AquTempLow.ToString(),
                            AquMyList.AquListItemSelected[num].AquTempHigh.ToString(),
                            AquMyList.AquListItemSelected[num].AquDiet);
                    }
                    AquDataGridViewChosen.Refresh();
                    // Kept so the analysis can reach the master entry's minimum group size from
                    // this selected slot.
                    AquMyList.AquListItemSelected[c].AquMasterIndex = p;
                    return;
                }
            }
			// For a new species the quantity is written on the master entry, which is the same
			// object placed in the selected slot below.
			AquMyList.AquListItem[p].AquNumSelected = iQuantity;
			aqLen.Set(AquMyList.AquListItem[p].AquSize, "inch");
			h = (int)aqLen.Get(AquMyList.AquUnit.AquTankDimension);

            AquDataGridViewChosen.Rows.Add(AquMyList.AquListItem[p].AquNumSelected,
                AquMyList.AquListItem[p].AquName,
				h.ToString() + " " + AquMyList.AquUnit.AquTankDimension,
                AquMyList.AquListItem[p].AquMinNum.ToString(),
                AquMyList.AquListItem[p].AquBioFactor.ToString(),
                AquMyList.AquListItem[p].AquMinSpace.ToString(),
                AquMyList.AquListItem[p].AquAggrDiffFactor.ToString(),
                AquMyList.AquListItem[p].AquAggrBreedFactor.ToString(),
                AquMyList.AquListItem[p].AquTempLow.ToString(),
                AquMyList.AquListItem[p].AquTempHigh.ToString(),
                AquMyList.AquListItem[p].AquDiet);


            // The selected slot holds the master entry itself, so the quantity set above is what
            // the selected list sees.
            AquMyList.AquListItemSelected[AquMyList.AquListSizeSelected] = AquMyList.AquListItem[p];
            // The slot used is the current count, so entries fill the array from index 0 with no
            // gaps.
            AquMyList.AquListItemSelected[AquMyList.AquListSizeSelected].AquMasterIndex = p;
            // The count grows only after the slot is filled; analysis and removal loop up to this
            // count.
            AquMyList.AquListSizeSelected++;
        }

        /// <summary>
        /// Recomputes the volume text from the three boxes in the current units without touching
        /// AquTank; the TextChanged handlers, the preset handler, Load and the unit dialog all call
        /// it.
        /// </summary>
        public void AquCalcDisplayTankSize()
        {
            int iLength, iDepth, iHeight;
            double dblGallon;

			AquLength aqLength = new AquLength();
			AquVolume aqVolume = new AquVolume();
            AquTextBoxError.Text = "";

			AquLabelLength.Text = AquMyList.AquUnit.AquTankDimension;
			AquLabelDepth.Text = AquMyList.AquUnit.AquTankDimension;
			AquLabelHeight.Text = AquMyList.AquUnit.AquTankDimension;

            // check if any textbox is empty
            if (AquTextBoxLength.Text == "" || AquTextBoxDepth.Text == "" || AquTextBoxHeight.Text == "")
            {
				// Any empty box shows a zero volume in the current volume unit instead of parsing.
				AquTextBoxTankSize.Text = "Your tank volume is 0.0 " + AquMyList.AquUnit.AquTankVolume;
				return;
            }

            // calc tank gallon
            iLength = Convert.ToInt32(AquTextBoxLength.Text);
			// Each typed value is read in the current dimension unit and converted to whole inches
			// before the volume is formed.
			aqLength.Set(iLength, AquMyList.AquUnit.AquTankDimension);
			iLength = (int) aqLength.Get("inch");

            iDepth = Convert.ToInt32(AquTextBoxDepth.Text);
			aqLength.Set(iDepth, AquMyList.AquUnit.AquTankDimension);
			iDepth = (int) aqLength.Get("inch");

            iHeight = Convert.ToInt32(AquTextBoxHeight.Text);
			aqLength.Set(iHeight, AquMyList.AquUnit.AquTankDimension);
			iHeight = (int) aqLength.Get("inch");

			// convert from inch to gallon;
            dblGallon = (iLength * iDepth * iHeight) / 100.0 / 2.31;
			// The product is cubic inches; dividing by 100 and then 2.31 divides by 231, the cubic
			// inches in a US gallon. A 30 x 12 x 12 tank gives 4320 / 231 = 18.7 gallons before
			// AquVolume converts it to the display unit.
			aqVolume.SetGallon(dblGallon);
			dblGallon = aqVolume.Get(AquMyList.AquUnit.AquTankVolume);

            // The "0.0" format rounds to one decimal place, so 18.70 shows as 18.7.
            AquTextBoxTankSize.Text = "Your tank volume is " + dblGallon.ToString("0.0") + " " + AquMyList.AquUnit.AquTankVolume;
			return;
        }

        /// <summary>
        /// Saves the typed tank and the current units to the registry and stores the tank in
        /// AquTank in inches.
        /// </summary>
        private void AquButtonSetTank_Click(object sender, EventArgs e)
        {
            AquTextBoxError.Text = "";
            // The registry save and the inch conversions below need all three numbers.
            if (AquTextBoxLength.Text == "" || AquTextBoxDepth.Text == "" || AquTextBoxHeight.Text == "")
            {
                AquTextBoxError.Text = "Error: Your tank dimenstions are invalid.";
                return;
            }

            // The displayed volume is refreshed before saving so it matches what is stored.
            AquCalcDisplayTankSize();

			RegistryKey AquRegKey;

			int iLength;
			int iDepth;
			int iHeight;
			double dblGallon;
			AquLength aqLength = new AquLength();
			// Creating the key when it is missing lets saving work even if it was removed after
			// Load.
			AquRegKey = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\TankDimension", true);
			if (AquRegKey == null)
			{
				AquRegKey = Registry.CurrentUser.CreateSubKey("Software\\AquAdvisor\\TankDimension");
			}
			// The raw box text is saved in the current dimension unit, and Load converts it back
			// using the saved unit, so both keys are written together here.
			AquRegKey.SetValue("Length", AquTextBoxLength.Text);
			AquRegKey.SetValue("Depth", AquTextBoxDepth.Text);
			AquRegKey.SetValue("Height", AquTextBoxHeight.Text);
			AquRegKey.Close();

			AquRegKey = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\Units", true);
			if (AquRegKey == null)
			{
				AquRegKey = Registry.CurrentUser.CreateSubKey("Software\\AquAdvisor\\Units");
			}
			// Units are saved alongside the dimensions so a later Load reads the numbers in the
			// unit they were typed in.
			AquRegKey.SetValue("TankDimension", AquMyList.AquUnit.AquTankDimension);
			AquRegKey.SetValue("TankVolume", AquMyList.AquUnit.AquTankVolume);
			AquRegKey.SetValue("Temperature", AquMyList.AquUnit.AquTemperature);
			AquRegKey.Close();


			// AquTank receives the typed values converted to whole inches, as the size filter
			// compares them with minimum spaces in inches.
			aqLength.Set(Convert.ToInt32(AquTextBoxLength.Text), AquMyList.AquUnit.AquTankDimension);
			iLength = (int) aqLength.Get("inch");
			aqLength.Set(Convert.ToInt32(AquTextBoxDepth.Text), AquMyList.AquUnit.AquTankDimension);
			iDepth = (int) aqLength.Get("inch");
			aqLength.Set(Convert.ToInt32(AquTextBoxHeight.Text), AquMyList.AquUnit.AquTankDimension);
			iHeight = (int) aqLength.Get("inch");
			dblGallon = (iLength * iDepth * iHeight) / 100.0 / 2.31;
			AquMyList.AquTank.AquLength = iLength;
			AquMyList.AquTank.AquDepth = iDepth;
			AquMyList.AquTank.AquHeight = iHeight;
			AquMyList.AquTank.AquGallon = dblGallon;

			// Disabled until a dimension box or preset changes again, since every TextChanged
			// handler enables it.
			AquButtonSetTank.Enabled = false;
		}

        /// <summary>
        /// Runs the stocking analysis. It converts the tank to inches and stores it in AquTank,
        /// sums a bio-load and checks each selected entry, then checks every pair, reports a shared
        /// temperature range and sets the stock-level text and bar.
        /// </summary>
        private void AquButtonAnalyse_Click(object sender, EventArgs e)
        {
			int iLength;
			int iDepth;
			int iHeight;
			int iStockLevel;

			double dblBioLoad;

			AquLength aqLength = new AquLength();
            AquTextBoxError.Text = "";
            // All three boxes must hold text before any Convert call.
            if (AquTextBoxLength.Text == "" || AquTextBoxDepth.Text == "" || AquTextBoxHeight.Text == "")
            {
                AquTextBoxError.Text = "Error: You must specify your tank dimensions first.";
                return;
            }

            iLength = Convert.ToInt32(AquTextBoxLength.Text);
			aqLength.Set(iLength, AquMyList.AquUnit.AquTankDimension);
			iLength = (int) aqLength.Get("inch");

            iDepth = Convert.ToInt32(AquTextBoxDepth.Text);
			aqLength.Set(iDepth, AquMyList.AquUnit.AquTankDimension);
			iDepth = (int) aqLength.Get("inch");

            // Zero length or depth fails here. Height is not checked, and a zero height only fails
            // each entry's minimum-height check.
            if (iLength == 0 || iDepth == 0)
            {
                AquTextBoxError.Text = "Error: Your tank dimensions are invalid.";
                return;
            }

            // check min space
            iHeight = Convert.ToInt32(AquTextBoxHeight.Text);
			aqLength.Set(iHeight, AquMyList.AquUnit.AquTankDimension);
			iHeight = (int) aqLength.Get("inch");
            // Same cubic-inch to gallon formula as AquCalcDisplayTankSize, stored in gallons with
            // no unit conversion.
            double dblGallon = (iLength * iDepth * iHeight) / 100.0 / 2.31;
            int iFishy = 0;
            dblBioLoad = 0;
			bool AquWarn = false;

			// Tank values are stored here in inches, and the breeding and height checks below rely
			// on them.
			AquMyList.AquTank.AquLength = iLength;
			AquMyList.AquTank.AquDepth = iDepth;
			AquMyList.AquTank.AquHeight = iHeight;
			AquMyList.AquTank.AquGallon = dblGallon;

			// First pass: per-entry bio-load, fish count, floor space and group size.
			for (int c = 0; c < AquMyList.AquListSizeSelected; c++)
			{
			    double dblSize = AquMyList.AquListItemSelected[c].AquSize;
			    int iNum = AquMyList.AquListItemSelected[c].AquNumSelected;
			    double dblBioFactor = AquMyList.AquListItemSelected[c].AquBioFactor;
			    double dblTmpMinSpace = AquMyList.AquListItemSelected[c].AquMinSpace;

			    // Entries with a quantity of zero or less add nothing here and get no space or
			    // group warnings, but still take part in the pairwise checks.
			    if (iNum > 0)
			    {
			        // Bio-load grows faster than linearly with size: six fish of size 2 with
			        // bio-factor 1 add 2^1.2 x 6 x 1, about 13.8.
			        dblBioLoad += Math.Pow(dblSize, 1.2) * iNum * dblBioFactor;
			        iFishy += AquMyList.AquListItemSelected[c].AquNumSelected;

			        // Minimum space is in square inches, so it is compared with the inch values
			        // computed above.
			        if (dblTmpMinSpace > iLength * iDepth)
					{
						AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[c].AquComName + " requires a larger tank.\r\n");
						AquWarn = true;
					}

                    // The quantity is compared with the master entry's minimum, found through
                    // AquMasterIndex.
                    if (AquMyList.AquListItemSelected[c].AquNumSelected < AquMyList.AquListItem[AquMyList.AquListItemSelected[c].AquMasterIndex].AquMinNum)
                    {
						AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[c].AquComName + " will be happier in a group of " +
                            AquMyList.AquListItemSelected[c].AquMinNum + " or more.\r\n");
						AquWarn = true;
                    }

			    }
			}


			// check conflicts between each pair of selected entries
			int pLow = 0, pHigh = 1000;
			// Second pass: pairwise compatibility, the common temperature range and each entry's
			// height need.
			if (AquMyList.AquListSizeSelected > 0)
			{
				for (int c = 0; c < AquMyList.AquListSizeSelected; c++)
				{
					// d starts at c and the c != d test skips the diagonal, so each unordered pair
					// is visited once. That is why the checks below are written in both
					// directions.
					for (int d = c; d < AquMyList.AquListSizeSelected; d++)
					{
					    if (c != d)
					    {
							// An aggressive entry, factor above 2, flags any partner smaller than
							// a third of its size: a 6 inch fish against a 1.5 inch one gives 1.5
							// < 1.98.
							if (AquMyList.AquListItemSelected[d].AquAggrDiffFactor > 2)
							{
								if (AquMyList.AquListItemSelected[c].AquSize < AquMyList.AquListItemSelected[d].AquSize * 0.33)
								{
									AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[d].AquComName + " is too big to co-exist with " +
										AquMyList.AquListItemSelected[c].AquComName + ".\r\n");
									AquWarn = true;
								}
							}

							if (AquMyList.AquListItemSelected[c].AquAggrDiffFactor > 2)
							{
								if (AquMyList.AquListItemSelected[d].AquSize < AquMyList.AquListItemSelected[c].AquSize * 0.33)
								{
									AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[c].AquComName + " is too big to co-exist with " +
										AquMyList.AquListItemSelected[d].AquComName + ".\r\n");
									AquWarn = true;
								}
							}

							// check aggressive diff
							if (AquMyList.AquListItemSelected[c].AquAggrDefend < AquMyList.AquListItemSelected[d].AquAggrDiffFactor - 1)
							{
								AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[d].AquComName + " is too aggressive to co-exist with " +
									AquMyList.AquListItemSelected[c].AquComName + ".\r\n");
								AquWarn = true;
							}

							// Together with the check above, a defence value more than one below
							// the other entry's aggression triggers a warning: defence 2 against
							// aggression 4 gives 2 < 3.
							if (AquMyList.AquListItemSelected[d].AquAggrDefend < AquMyList.AquListItemSelected[c].AquAggrDiffFactor - 1)
							{
								AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[c].AquComName + " is too aggressive to co-exist with " +
									AquMyList.AquListItemSelected[d].AquComName + ".\r\n");
								AquWarn = true;
							}

							// check aggressive breeding
							if (AquMyList.AquListItemSelected[c].AquAggrBreedFactor > (AquMyList.AquListItemSelected[d].AquAggrDefend + 1) &&
							        AquMyList.AquListItemSelected[c].AquNumSelected > 1 &&
							        AquMyList.AquTank.AquLength * AquMyList.AquTank.AquDepth <= AquMyList.AquListItemSelected[c].AquMinSpace +
							        AquMyList.AquListItemSelected[d].AquMinSpace)
							{
								AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[c].AquComName + " is too aggressive during breeding time to co-exist with " +
									AquMyList.AquListItemSelected[d].AquComName + " in this tank. A larger tank or just one is recomended.\r\n");
								AquWarn = true;
							}

							// Like the check above, in the other direction: the breeding warning
							// needs breeding aggression more than one above the partner's defence,
							// more than one fish of that species, and a footprint no larger than
							// the two minimum spaces added together.
							if (AquMyList.AquListItemSelected[d].AquAggrBreedFactor > (AquMyList.AquListItemSelected[c].AquAggrDefend + 1) &&
							        AquMyList.AquListItemSelected[d].AquNumSelected > 1 &&
							        AquMyList.AquTank.AquLength * AquMyList.AquTank.AquDepth <= AquMyList.AquListItemSelected[d].AquMinSpace +
							        AquMyList.AquListItemSelected[c].AquMinSpace)
							{
								AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[d].AquComName + " is too aggressive during breeding time to co-exist with " +
									AquMyList.AquListItemSelected[c].AquComName + " in this tank. A larger tank or just one is recomended.\r\n");
								AquWarn = true;
							}

							// check temp diff
							if (AquMyList.AquListItemSelected[c].AquTempHigh < AquMyList.AquListItemSelected[d].AquTempLow)
							{
								AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[d].AquComName + " requires higher water temperature than " +
									AquMyList.AquListItemSelected[c].AquComName + ".\r\n");
								AquWarn = true;
							}

							// With the check above, a warning is given when the two temperature
							// ranges do not overlap at all, naming the warmer species.
							if (AquMyList.AquListItemSelected[d].AquTempHigh < AquMyList.AquListItemSelected[c].AquTempLow)
							{
								AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[c].AquComName + " requires higher water temperature than " +
									AquMyList.AquListItemSelected[d].AquComName + ".\r\n");
								AquWarn = true;
							}

							// check diet
							if (AquMyList.AquListItemSelected[c].AquDiet == "H")
							{
							    // Only "H" counts as a vegetarian diet; the warning is appended
							    // once for each non-"H" partner, so it can repeat.
							    if (AquMyList.AquListItemSelected[d].AquDiet != "H")
							    {
									AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[c].AquComName + " requires a vegetarian diet.\r\n");
									AquWarn = true;
							    }
							}

							if (AquMyList.AquListItemSelected[d].AquDiet == "H")
							{
							    if (AquMyList.AquListItemSelected[c].AquDiet != "H")
							    {
									AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[d].AquComName + " requires a vegetarian diet.\r\n");
									AquWarn = true;
							    }
							}

					    }
					}

					// pLow climbs to the highest minimum and pHigh falls to the lowest maximum,
					// giving the range all entries share: 22-28 and 24-30 give 24-28.
					if (AquMyList.AquListItemSelected[c].AquTempLow > pLow)
						pLow = AquMyList.AquListItemSelected[c].AquTempLow;

					if (AquMyList.AquListItemSelected[c].AquTempHigh < pHigh)
						pHigh = AquMyList.AquListItemSelected[c].AquTempHigh;

					// check height
					if (AquMyList.AquListItemSelected[c].AquMinHeight > AquMyList.AquTank.AquHeight)
					{
						// AquTank.AquHeight was just set in inches, so minimum heights are
						// compared in inches whatever unit is displayed.
						AquTextBoxError.AppendText("Warning: " + AquMyList.AquListItemSelected[c].AquComName + " requires a taller tank.\r\n");
						AquWarn = true;
					}
				}
			}


			// A footprint of 100 square inches or less stops the analysis after the warnings
			// above, before the "No warnings." line and temperature range, and keeps the
			// stock-level divisor positive.
			if ((iLength * iDepth) <= 100)
            {
                AquTextBoxOutput.Text = "Error: Your tank is too small.";
                return;
            }


			// This line is appended only when no earlier check set AquWarn.
			if (!AquWarn)
			{
				AquTextBoxError.AppendText("No warnings.\r\n");
			}

			// pHigh below pLow means no temperature suits every entry, so no range is printed.
			if (pHigh >= pLow)
			{
				AquTemperature aqTemperature = new AquTemperature();

				// Stored temperatures are Celsius and are truncated to whole numbers in the chosen
				// temperature unit.
				aqTemperature.Set(pLow, "Celsius");
				pLow = (int)aqTemperature.Get(AquMyList.AquUnit.AquTemperature);
				aqTemperature.Set(pHigh, "Celsius");
				pHigh = (int)aqTemperature.Get(AquMyList.AquUnit.AquTemperature);
				AquTextBoxError.AppendText("Recomended water temperature range is: " + pLow + " - " + pHigh + " " + AquMyList.AquUnit.AquTemperature + ".\r\n");
			}
			else
			{
				AquTextBoxError.AppendText("Warning: Common ideal water temperature could not be determined for all selected species due to different water temperature requirements.\r\n");
			}


			// calculate stock level %
            iStockLevel = (int)Math.Pow(((dblBioLoad + 7) * 1200 / ((iLength * iDepth) - 100)), 0.8);
            // Worked case: bio-load 13.8 in a 20 x 10 footprint gives (20.8 x 1200 / 100)^0.8,
            // about 82, truncated to 82%; an empty selection in the same tank gives 84^0.8, about
            // 34%.
            AquTextBoxOutput.Text = "Your tank stock level is " + iStockLevel.ToString() + "% full. (" +
                iFishy.ToString() + " fishes)";
            

			// Above 100 the bar is capped at its maximum and switched to marquee to mark
			// overstocking.
			if (iStockLevel > 100)
			{
				AquProgressBarStockLevel.Style = ProgressBarStyle.Marquee;
				AquProgressBarStockLevel.Value = 100;
			}
			else
			{
				AquProgressBarStockLevel.Style = ProgressBarStyle.Blocks;
				AquProgressBarStockLevel.Value = iStockLevel;
			}
        }

        /// <summary>
        /// Removes the grid's selected row and the matching selected-array entry, then resets the
        /// stock bar because the last analysis no longer applies.
        /// </summary>
        private void AquButtonRemove_Click(object sender, EventArgs e)
        {
            AquTextBoxError.Text = "";
            if (AquMyList.AquListSizeSelected > 0)
            {
                // Later entries are shifted down one slot starting at the selected row, so array
                // order keeps matching grid order.
                for (int i = AquDataGridViewChosen.SelectedCells[0].RowIndex; i < AquMyList.AquListSizeSelected; i++)
                {
                    AquMyList.AquListItemSelected[i] = AquMyList.AquListItemSelected[i + 1];
                }

                // The grid row is removed at the same index the array shift started from.
                AquDataGridViewChosen.Rows.RemoveAt(AquDataGridViewChosen.SelectedCells[0].RowIndex);
                AquMyList.AquListSizeSelected--;
                AquDataGridViewChosen.Refresh();
				// Clearing the bar avoids showing a level for a selection that has changed.
				AquProgressBarStockLevel.Style = ProgressBarStyle.Blocks;
				AquProgressBarStockLevel.Value = 0;
            }
        }

        /// <summary>
        /// Rebuilds the chooser from the master list by a case-insensitive name match, and, when
        /// the size checkbox is on, keeps only species whose minimum space is below the stored tank
        /// footprint.
        /// </summary>
        private void AquTextBoxFilter_TextChanged(object sender, EventArgs e)
        {
            // The footprint comes from AquTank, which Load, the Remember button and Analyse
            // update, so typing new dimensions does not change this filter until one of those
            // runs.
            double dblMinSpace = AquMyList.AquTank.AquLength * AquMyList.AquTank.AquDepth;
            AquListBoxChooser.BeginUpdate();
            AquListBoxChooser.Items.Clear();


            int c, d;
            d = 0;

            for (c = 0; c < AquMyList.AquListSize; c++)
            {
                // Contains on lower-cased text matches anywhere in the name, and an empty filter
                // matches every species.
                if (AquMyList.AquListItem[c].AquName.ToLower().Contains(AquTextBoxFilter.Text.ToLower()))
                {
                    if (AquCheckBoxFilterCompTankSize.Checked == false)
                    {
						AquListBoxChooser.Items.Add(AquMyList.AquListItem[c].AquName);
                        d++;
                    }
                    else
                    {
						// The comparison is strict, so a species whose minimum space equals the
						// footprint is left out.
						if (dblMinSpace > AquMyList.AquListItem[c].AquMinSpace)
						{
							AquListBoxChooser.Items.Add(AquMyList.AquListItem[c].AquName);
							d++;
						}
                    }
                }
            }

            AquListBoxChooser.EndUpdate();
            // d counts only the names added, and the master total is shown next to it.
            AquTextBoxSpeciesNum.Text = d.ToString() + " species selectable. (" + AquMyList.AquListSize.ToString() + " in total)";
        }

        /// <summary>
        /// Fills the three boxes with the preset's inch dimensions, sets inch and gallon units,
        /// then recalculates.
        /// </summary>
        private void AquComboBoxPreTanks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The switch reads the combo's text, so text that matches no case changes nothing but
            // still runs the recalculation below.
            switch (AquComboBoxPreTanks.Text)
            {
                case "5.5g":
                    {
                        // Each box assignment raises that box's TextChanged handler, which clears
                        // the combo text and recalculates with the units that were in force before
                        // this case set inch and gallon.
                        AquTextBoxLength.Text = "16"; AquTextBoxDepth.Text = "8"; AquTextBoxHeight.Text = "10";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "10g":
                    {
                        AquTextBoxLength.Text = "20"; AquTextBoxDepth.Text = "10"; AquTextBoxHeight.Text = "12";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "15g":
                    {
                        AquTextBoxLength.Text = "24"; AquTextBoxDepth.Text = "12"; AquTextBoxHeight.Text = "12";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "20g long":
                    {
                        AquTextBoxLength.Text = "30"; AquTextBoxDepth.Text = "12"; AquTextBoxHeight.Text = "12";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "20g high":
                    {
                        AquTextBoxLength.Text = "24"; AquTextBoxDepth.Text = "12"; AquTextBoxHeight.Text = "16";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "26g bowfront":
                    {
                        AquTextBoxLength.Text = "24"; AquTextBoxDepth.Text = "13"; AquTextBoxHeight.Text = "20";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "29g high":
                    {
                        AquTextBoxLength.Text = "30"; AquTextBoxDepth.Text = "12"; AquTextBoxHeight.Text = "18";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "33g":
                    {
                        AquTextBoxLength.Text = "36"; AquTextBoxDepth.Text = "12"; AquTextBoxHeight.Text = "18";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "30g breeder":
                    {
                        AquTextBoxLength.Text = "36"; AquTextBoxDepth.Text = "18"; AquTextBoxHeight.Text = "12";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "36g bowfront":
                    {
                        AquTextBoxLength.Text = "30"; AquTextBoxDepth.Text = "13"; AquTextBoxHeight.Text = "21";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "40g long":
                    {
                        AquTextBoxLength.Text = "48"; AquTextBoxDepth.Text = "12"; AquTextBoxHeight.Text = "16";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "45g breeder":
                    {
                        AquTextBoxLength.Text = "36"; AquTextBoxDepth.Text = "18"; AquTextBoxHeight.Text = "16";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "46g bowfront":
                    {
                        AquTextBoxLength.Text = "36"; AquTextBoxDepth.Text = "15"; AquTextBoxHeight.Text = "20";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "55g":
                    {
                        AquTextBoxLength.Text = "48"; AquTextBoxDepth.Text = "12"; AquTextBoxHeight.Text = "22";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "75g":
                    {
                        AquTextBoxLength.Text = "48"; AquTextBoxDepth.Text = "18"; AquTextBoxHeight.Text = "20";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "90g":
                    {
                        AquTextBoxLength.Text = "48"; AquTextBoxDepth.Text = "18"; AquTextBoxHeight.Text = "25";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }

                case "125g":
                    {
                        AquTextBoxLength.Text = "72"; AquTextBoxDepth.Text = "18"; AquTextBoxHeight.Text = "22";
						AquMyList.AquUnit.AquTankDimension = "inch";
						AquMyList.AquUnit.AquTankVolume = "gallon";
                        break;
                    }
            }

            // This recalculation uses the units the case just set. Those units reach the registry
            // only when the Remember button is pressed.
            AquCalcDisplayTankSize();
            AquButtonSetTank.Enabled = true;
        }

        /// <summary>
        /// This returns true for keys to suppress: anything outside Keys.D0 to Keys.D9, or with
        /// Shift held, except the listed editing and navigation keys. Numpad digits fall outside
        /// that range and are blocked.
        /// </summary>
        private bool AquIsInvalidKey(KeyEventArgs e)
        {
            bool aquIsInvalid;

            aquIsInvalid = false;

            if (e.KeyCode == Keys.Back ||
                e.KeyCode == Keys.Home ||
                e.KeyCode == Keys.End ||
                e.KeyCode == Keys.Delete ||
                e.KeyCode == Keys.Left ||
                e.KeyCode == Keys.Right)
            {
            }
            else
            {
                if (e.Shift || e.KeyValue < (int)Keys.D0 || e.KeyValue > (int)Keys.D9)
                    aquIsInvalid = true;
            }

            return aquIsInvalid;
        }

        /// <summary>
        /// SuppressKeyPress stops the rejected key from reaching the box, so typed input stays
        /// digits only.
        /// </summary>
        private void AquTextBoxLength_KeyDown(object sender, KeyEventArgs e)
        {
            if (AquIsInvalidKey(e))
                e.SuppressKeyPress = true;
        }

        private void AquTextBoxDepth_KeyDown(object sender, KeyEventArgs e)
        {
            if (AquIsInvalidKey(e))
                e.SuppressKeyPress = true;
        }

        private void AquTextBoxHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (AquIsInvalidKey(e))
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// A hand-typed value no longer matches a preset, so the combo text is cleared, the volume
        /// recalculated and the Remember button enabled.
        /// </summary>
        private void AquTextBoxLength_TextChanged(object sender, EventArgs e)
        {
            AquComboBoxPreTanks.Text = "";

            AquCalcDisplayTankSize();
            AquButtonSetTank.Enabled = true;
        }

        private void AquTextBoxDepth_TextChanged(object sender, EventArgs e)
        {
            AquComboBoxPreTanks.Text = "";

            AquCalcDisplayTankSize();
            AquButtonSetTank.Enabled = true;
        }

        private void AquTextBoxHeight_TextChanged(object sender, EventArgs e)
        {
            AquComboBoxPreTanks.Text = "";

            AquCalcDisplayTankSize();
            AquButtonSetTank.Enabled = true;
        }

        private void AquTextBoxTankSize_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting the text raises the filter handler, which refills the chooser with every species
        /// or only the size-compatible ones.
        /// </summary>
        private void AquButtonClearFilter_Click(object sender, EventArgs e)
        {
            AquTextBoxFilter.Text = "";
            AquTextBoxFilter.Focus();
        }

        /// <summary>
        /// Runs eleven fixed scenarios through the same handlers a user would click, and gathers
        /// each scenario's warnings and stock-level text into the warning box.
        /// </summary>
        private void AquButtonTest_Click(object sender, EventArgs e)
        {
            string strTmp = "";
            int iA, iB, iC, iD, iE, iF, iG, iH, iI, iJ, iK, iL, iM, iN, iO, iP, iQ;

            // These are positions in the sorted, possibly filtered chooser, so which species they
            // pick depends on the loaded list and filter.
            iA = 0;
            iB = 38;
            iC = 29;
            iD = 8;
            iE = 26;
            iF = 42;
            iG = 61;
            iH = 66;
            iI = 37;
            iJ = 74;
            iK = 99;
            iL = 78;
            iM = 22;
            iN = 87;
            iO = 92;
            iP = 73;
            iQ = 18;

            {
                // Each scenario starts from an empty selection.
                AquButtonClearSelected_Click(sender, e);

                // test 1
                AquComboBoxPreTanks.SelectedIndex = 3;
                // Setting SelectedIndex raises the chooser handler, which fills the quantity box
                // with that species' minimum; an add with no quantity line of its own uses that
                // minimum, and a quantity set after the selection overrides it.
                AquListBoxChooser.SelectedIndex = iD; AquTextBoxQuantity.Text = "2"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iC; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iI; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iH; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iG; AquTextBoxQuantity.Text = "3"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "25g community tank\r\n";
                strTmp += AquTextBoxError.Text;
                strTmp += AquTextBoxOutput.Text + "\r\n"; strTmp += "-----\r\n";

                // test 2
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 6;
                AquListBoxChooser.SelectedIndex = iD; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iJ; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iK; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "33g mbuna tank\r\n";
                strTmp += AquTextBoxError.Text;
                strTmp += AquTextBoxOutput.Text + "\r\n";
                strTmp += "-----\r\n";

                // test 3
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 1;
                AquListBoxChooser.SelectedIndex = iM; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iG; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "10g (1 x d gourami, 6 x neons)\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n"; strTmp += "-----\r\n";

                // test 4
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 1;
                AquListBoxChooser.SelectedIndex = iG; AquTextBoxQuantity.Text = "8"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "10g (8 x neons)\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n"; strTmp += "-----\r\n";

                // test 5
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 1;
                AquListBoxChooser.SelectedIndex = iM; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iP; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iL; AquTextBoxQuantity.Text = "4"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "10g (1 x d gourami, 3 x platy, 4 x pygmy)\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n"; strTmp += "-----\r\n";

                // test 6
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 4;
                AquListBoxChooser.SelectedIndex = iM; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iN; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iO; AquTextBoxQuantity.Text = "4"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "20g high setup (1 x d gourami, 6 x serpae t, 4 x pandaC)\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n";
                strTmp += "-----\r\n";

                // test 7
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 4;
                AquListBoxChooser.SelectedIndex = iG; AquTextBoxQuantity.Text = "10"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iL; AquTextBoxQuantity.Text = "10"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "20g high setup (10 x neons, 10 x pygmy)\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n"; strTmp += "-----\r\n";

                // test 8
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 5;
                AquListBoxChooser.SelectedIndex = iA; AquTextBoxQuantity.Text = "1"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iN; AquTextBoxQuantity.Text = "8"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iO; AquTextBoxQuantity.Text = "4"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "29g high setup (1 x angel, 8 x serpae, 4 x sterbai)\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n"; strTmp += "-----\r\n";

                // test 9
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 5;
                AquListBoxChooser.SelectedIndex = iB; AquTextBoxQuantity.Text = "6"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iG; AquTextBoxQuantity.Text = "10"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iH; AquTextBoxQuantity.Text = "6"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "29g high setup (6 x hatchet, 10 x neon, 6 x pandaC)\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n"; strTmp += "-----\r\n";

                // test 10
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 10;
                AquListBoxChooser.SelectedIndex = iE; AquTextBoxQuantity.Text = "1"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iF; AquTextBoxQuantity.Text = "1"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iQ; AquTextBoxQuantity.Text = "2"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "55g setup (1 x firemouth, 1 x jackd, 2 x convict) - recomendation was to remove convicts.\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n";
                strTmp += "-----\r\n";

                // test 11
                AquButtonClearSelected_Click(sender, e);
                AquComboBoxPreTanks.SelectedIndex = 3;
                AquListBoxChooser.SelectedIndex = iA; AquTextBoxQuantity.Text = "1"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iG; AquTextBoxQuantity.Text = "6"; AquButtonAdd_Click(sender, e);
                AquListBoxChooser.SelectedIndex = iN; AquTextBoxQuantity.Text = "6"; AquButtonAdd_Click(sender, e);
                AquButtonAnalyse_Click(sender, e);
                strTmp += "20g long setup (1 x angel, 6 x neon, 6 x serpae) - serpae are ok, neons will be eaten by angels. serpae will kill neons.\r\n";
                strTmp += AquTextBoxError.Text; strTmp += AquTextBoxOutput.Text + "\r\n";
                strTmp += "-----\r\n";
            }

            // The collected report replaces whatever the last analysis wrote into the box.
            AquTextBoxError.Text = strTmp;
        }

        /// <summary>
        /// Empties the selection by repeating the remove handler until the count reaches zero.
        /// </summary>
        private void AquButtonClearSelected_Click(object sender, EventArgs e)
        {
            while (AquMyList.AquListSizeSelected > 0)
            {
                AquButtonRemove_Click(sender, e);
            }
        }

        /// <summary>
        /// The flag is stored on AquTank and the filter is rerun at once, so the chooser follows
        /// the checkbox.
        /// </summary>
        private void AquCheckBoxFilterCompTankSize_CheckedChanged(object sender, EventArgs e)
        {
			AquMyList.AquTank.boolFilterByTankSize = AquCheckBoxFilterCompTankSize.Checked;
            AquTextBoxFilter_TextChanged(sender, e);
        }

        /// <summary>
        /// Opens a non-modal profile window with a fixed AquID value.
        /// </summary>
        private void AquButtonProfile_Click(object sender, EventArgs e)
        {
            FormAquProfile myProfile = new FormAquProfile();
            myProfile.AquID = 5;
            myProfile.Show();
        }

		/// <summary>
		/// Shows the unit dialog, converts the typed dimensions between inches and centimetres when
		/// that unit changed, and saves the result through the Remember button handler.
		/// </summary>
		private void AquButtonUnitConfig_Click(object sender, EventArgs e)
		{
			FormUnitConfig formUnitConfig = new FormUnitConfig();
			AquLength aqLength = new AquLength();
			formUnitConfig.myAquUnit = AquMyList.AquUnit;

			// The old dimension unit is kept as a string before the dialog runs so the conversion
			// below can tell which way to go.
			string strOldDimension = AquMyList.AquUnit.AquTankDimension;
			formUnitConfig.ShowDialog();
			// With no tank entered yet there is nothing to convert; only the display follows the
			// new units.
			if (AquTextBoxLength.Text == "" || AquTextBoxDepth.Text == "" || AquTextBoxHeight.Text == "")
			{
				AquCalcDisplayTankSize();
				return;
			}
			// A factor of 2.5 with truncation: 30 inches becomes 75 cm and 75 cm becomes 30
			// inches, while 31 cm gives 12 inches. Unit changes other than these two leave the
			// numbers as typed.
			if (strOldDimension == "inch" && formUnitConfig.myAquUnit.AquTankDimension == "cm")
			{
				AquTextBoxLength.Text = ((int)(Convert.ToInt32(AquTextBoxLength.Text) * 2.5)).ToString();
				AquTextBoxDepth.Text = ((int)(Convert.ToInt32(AquTextBoxDepth.Text) * 2.5)).ToString();
				AquTextBoxHeight.Text = ((int)(Convert.ToInt32(AquTextBoxHeight.Text) * 2.5)).ToString();
			}
			else if (strOldDimension == "cm" && formUnitConfig.myAquUnit.AquTankDimension == "inch")
			{
				AquTextBoxLength.Text = ((int)(Convert.ToInt32(AquTextBoxLength.Text) / 2.5)).ToString();
				AquTextBoxDepth.Text = ((int)(Convert.ToInt32(AquTextBoxDepth.Text) / 2.5)).ToString();
				AquTextBoxHeight.Text = ((int)(Convert.ToInt32(AquTextBoxHeight.Text) / 2.5)).ToString();
			}

			// The dialog's unit object becomes the form's current unit only here, after the boxes
			// were rewritten.
			AquMyList.AquUnit = formUnitConfig.myAquUnit;
			AquLabelLength.Text = AquMyList.AquUnit.AquTankDimension;
			AquLabelDepth.Text = AquMyList.AquUnit.AquTankDimension;
			AquLabelHeight.Text = AquMyList.AquUnit.AquTankDimension;

			// Each box is read through AquLength and written back in the same unit, as a whole
			// number.
			aqLength.Set(Convert.ToInt32(AquTextBoxLength.Text), AquMyList.AquUnit.AquTankDimension);
			AquTextBoxLength.Text = ((int)aqLength.Get(AquMyList.AquUnit.AquTankDimension)).ToString();
			aqLength.Set(Convert.ToInt32(AquTextBoxDepth.Text), AquMyList.AquUnit.AquTankDimension);
			AquTextBoxDepth.Text = ((int)aqLength.Get(AquMyList.AquUnit.AquTankDimension)).ToString();
			aqLength.Set(Convert.ToInt32(AquTextBoxHeight.Text), AquMyList.AquUnit.AquTankDimension);
			AquTextBoxHeight.Text = ((int)aqLength.Get(AquMyList.AquUnit.AquTankDimension)).ToString();
			// Saving here writes the converted dimensions and new units to the registry and
			// refreshes AquTank in inches.
			AquButtonSetTank_Click(sender, e);

		}


    }
}
