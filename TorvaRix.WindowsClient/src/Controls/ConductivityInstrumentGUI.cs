/*
 * Edits one conductivity instrument in a tabbed control. The constructor builds the controls,
 * fills the enum dropdowns, removes the third loop tab, wires the selection handlers and swaps
 * designer captions for resource strings. LoadInstrument fills the loop source dropdowns from the
 * instrument's supported sources while their handlers are detached, then binds the instrument to
 * conductivityInstrumentBindingSource. SaveInstrument commits pending edits and returns the bound
 * object. Selection handlers show or hide dependent rows, write calibration reset values into the
 * bound instrument, and keep the unit captions beside loop set points and bar limits in step with
 * the chosen units and loop source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
	public partial class ConductivityInstrumentGUI : T9900Base
	{
		public ConductivityInstrumentGUI()
		{
			InitializeComponent();
			// Dropdowns are filled before the handlers below are attached, so filling them does
			// not run those handlers.
			InitializeDropdowns();

			// Only the tab is removed; the Loop 3 controls still exist, are bound, and are still
			// updated by the handlers below.
			tabControlLoops.TabPages.Remove(tabPageLoop3);

			// The cell constant and temperature compensation handlers are wired in
			// InitializeComponent; these are added here instead.
			comboBoxResetCalibration.SelectedIndexChanged += new System.EventHandler(comboBoxResetCalibration_SelectedIndexChanged);
			comboBoxResetTemperatureCalibration.SelectedIndexChanged += new System.EventHandler(comboBoxResetTemperatureCalibration_SelectedIndexChanged);

			conductivityUnitsComboBox.SelectedIndexChanged += new System.EventHandler(conductivityUnitsComboBox_SelectedIndexChanged);
			temperatureUnitsComboBox.SelectedIndexChanged += new System.EventHandler(temperatureUnitsComboBox_SelectedIndexChanged);

			passwordTypeComboBox.SelectedIndexChanged += new System.EventHandler(passwordTypeComboBox_SelectedIndexChanged);

			// Runs last so resource strings replace the captions set in InitializeComponent.
			InitInterface();
		}

		public override void LoadInstrument(T9900Instrument instrument)
		{
			// A null instrument throws ArgumentNullException, and any T9900Instrument that is not
			// a ConductivityInstrument throws NotSupportedException, before any control is
			// touched.
			if (instrument == null)
			{
				throw new ArgumentNullException("instrument");
			}

			ConductivityInstrument conductivityInstrument = instrument as ConductivityInstrument;
			if (conductivityInstrument == null)
			{
				throw new NotSupportedException();
			}

			relaySubsystemGUI.LoadRelays(conductivityInstrument);

			// Setting a combo's DataSource fires SelectedIndexChanged. While detached,
			// loopComboBoxSource_SelectedIndexChanged cannot overwrite the set points with 0 and
			// 100 and push them into the instrument during loading.
			loop1comboBoxSource.SelectedIndexChanged -= new System.EventHandler(loopComboBoxSource_SelectedIndexChanged);
			loop2comboBoxSource.SelectedIndexChanged -= new System.EventHandler(loopComboBoxSource_SelectedIndexChanged);
			loop3comboBoxSource.SelectedIndexChanged -= new System.EventHandler(loopComboBoxSource_SelectedIndexChanged);

			Dictionary<int, string> sources = GlobalizeLoopSources(conductivityInstrument);

			loop1comboBoxSource.DisplayMember = "Value";
			loop1comboBoxSource.ValueMember = "Key";
			// Each combo gets its own list from ToList. Combos bound to the same list instance
			// would share one position in the BindingContext and select in lockstep.
			loop1comboBoxSource.DataSource = (
				from kvp in sources
				select kvp
			).ToList();

			loop2comboBoxSource.DisplayMember = "Value";
			loop2comboBoxSource.ValueMember = "Key";
			loop2comboBoxSource.DataSource = (
				from kvp in sources
				select kvp
			).ToList();

			loop3comboBoxSource.DisplayMember = "Value";
			loop3comboBoxSource.ValueMember = "Key";
			loop3comboBoxSource.DataSource = (
				from kvp in sources
				select kvp
			).ToList();

			conductivityInstrumentBindingSource.DataSource = conductivityInstrument;
			// The false argument refreshes the bound values only, not the property metadata.
			conductivityInstrumentBindingSource.ResetBindings(false);

			// Calls Show on every outer tab page. On the page whose text equals "Loop"
			// (case-insensitive, current culture), it also calls Show on every page of each nested
			// TabControl.
			foreach (TabPage tabPage in tabControl1.TabPages)
			{
				tabPage.Show();

				if (tabPage.Text.Equals("Loop", StringComparison.CurrentCultureIgnoreCase))
				{
					foreach (Control control in tabPage.Controls)
					{
						TabControl tabControl = control as TabControl;
						if (tabControl != null)
						{
							foreach (TabPage innerTabPage in tabControl.TabPages)
								innerTabPage.Show();
						}
					}
				}
			}

			// Handlers are reattached only after binding, so only later user changes to a loop
			// source reset that loop's set points.
			loop1comboBoxSource.SelectedIndexChanged += new System.EventHandler(loopComboBoxSource_SelectedIndexChanged);
			loop2comboBoxSource.SelectedIndexChanged += new System.EventHandler(loopComboBoxSource_SelectedIndexChanged);
			loop3comboBoxSource.SelectedIndexChanged += new System.EventHandler(loopComboBoxSource_SelectedIndexChanged);

			// Every load, including ResetInstrumentToDefaults, returns the view to the first outer
			// tab.
			tabControl1.SelectedIndex = 0;
		}

		/// <summary>
		/// Maps each supported loop source key to a localized caption. The resource key is the
		/// prefix plus the number: key 1 looks up "T9900InstrumentConductivityLoopSource1". The
		/// instrument's own caption is discarded. A missing resource gives a null caption, and a
		/// repeated key makes Dictionary.Add throw ArgumentException.
		/// </summary>
		private Dictionary<int, string> GlobalizeLoopSources(ConductivityInstrument conductivityInstrument)
		{
			Dictionary<int, string> dictionaryToReturn = new Dictionary<int, string>();
			foreach (KeyValuePair<int, string> kvp in conductivityInstrument.SupportedLoopSources().ToList())
			{
				dictionaryToReturn.Add(
					kvp.Key, 
                    Form0252.ResourceManager.GetString(string.Format("T9900InstrumentConductivityLoopSource{0}", kvp.Key))
				);
			}
			return dictionaryToReturn;
		}

		public override T9900Instrument SaveInstrument()
		{
			// Commits any edit still pending in a bound control before Current is returned.
			// Without it, the last changed field might not reach the instrument.
			conductivityInstrumentBindingSource.EndEdit();
			relaySubsystemGUI.Save();
			// Returns the same object that LoadInstrument bound, not a copy.
			return (T9900Instrument)conductivityInstrumentBindingSource.Current;
		}

		public override void ResetInstrumentToDefaults()
		{
			// Defaults are whatever a newly constructed ConductivityInstrument holds; they go
			// through the full LoadInstrument path, including the relay reload.
			var conductivityInstrument = new ConductivityInstrument();
			LoadInstrument(conductivityInstrument);
		}

		/// <summary>
		/// Sets localized captions for labels and the Options and Modbus tabs. On the information
		/// tab only the serial number label is replaced, so the source number and generation labels
		/// keep their designer text.
		/// </summary>
		private void InitInterface()
        {
			resetCalibrationLabel.Text = Form0252.ResourceManager.GetString("T9900resetCalibrationLabel");
			resetTemperatureCalibrationLabel.Text = Form0252.ResourceManager.GetString("T9900resetTemperatureCalibrationLabel");

			customLabelLabel.Text = Form0252.ResourceManager.GetString("T9900customLabelLabel");
			temperatureUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900temperatureUnitLabel");
			averageLabel.Text = Form0252.ResourceManager.GetString("T9900filterLabel");
			cellConstantLabel.Text = Form0252.ResourceManager.GetString("T9900cellConstantLabel");
			customCellConstantLabel.Text = Form0252.ResourceManager.GetString("T9900customCellConstantLabel");
			conductivityUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900conductivityUnitsLabel");
			temperatureCompensationLabel.Text = Form0252.ResourceManager.GetString("T9900temperatureCompensationLabel");

			loop1ModeLabel.Text = Form0252.ResourceManager.GetString("T9900loopModeLabel");
			loop2ModeLabel.Text = Form0252.ResourceManager.GetString("T9900loopModeLabel");
			loop3ModeLabel.Text = Form0252.ResourceManager.GetString("T9900loopModeLabel");

			loop1_4maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
			loop1_20maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
			loop1_ErrorValueLabel.Text = Form0252.ResourceManager.GetString("T9900loopErrorValueLabel");
			loop1Adjust4mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust4mALabel");
			loop1Adjust20mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust20mALabel");
		
			loop2_4maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
			loop2_20maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
			loop2_ErrorValueLabel.Text = Form0252.ResourceManager.GetString("T9900loopErrorValueLabel");
			loop2Adjust4mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust4mALabel");
			loop2Adjust20mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust20mALabel");

			loop3_4maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
			loop3_20maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
			loop3_ErrorValueLabel.Text = Form0252.ResourceManager.GetString("T9900loopErrorValueLabel");
			loop3Adjust4mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust4mALabel");
			loop3Adjust20mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust20mALabel");

			contrastNumberLabel.Text = Form0252.ResourceManager.GetString("T9900contrastNumberLabel");
			backlightModeLabel.Text = Form0252.ResourceManager.GetString("T9900backlightModeLabel");
			barGraphMinimumLabel.Text = Form0252.ResourceManager.GetString("T9900barGraphMinimumLabel");
			barGraphMaximumLabel.Text = Form0252.ResourceManager.GetString("T9900barGraphMaximumLabel");
			autorangeSelectionLabel.Text = Form0252.ResourceManager.GetString("T99090autorangeSelectionLabel");
			primaryDecimalPointLabel.Text = Form0252.ResourceManager.GetString("T9900primaryDecimalPointLabelConductivity");
			secondaryDecimalPointLabel.Text = Form0252.ResourceManager.GetString("T9900secondaryDecimalPointLabelTemperature");
			passwordTypeLabel.Text = Form0252.ResourceManager.GetString("T9900passwordTypeLabel");
			securityCodeNumberLabel.Text = Form0252.ResourceManager.GetString("T9900securityCodeNumberLabel");
			memoLabel.Text = Form0252.ResourceManager.GetString("T9900memoLabel");

			tabPage7.Text = Form0252.ResourceManager.GetString("T9900TabOptions");
			tabPage8.Text = Form0252.ResourceManager.GetString("T9900TabModubus");

			modbusAddressLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusAddressLabel");
			modbusModeLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusModeLabel");
			modbusBaudRateLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusBaudRateLabel");
			modbusParityLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusParityLabel");
			modbusEndianLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusEndianLabel");
			modbusTerminationResistorLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusTerminationResistor");

			// Information Tab
			InfoSerialNumberLabel.Text = Form0252.ResourceManager.GetString("SCommonSerialNumber");
        }

		/// <summary>
		/// Each combo is filled from an enum through BindCombo on the base class. The unit handlers
		/// cast the items to KeyValuePair&lt;Enum, string&gt;, so the items BindCombo creates must
		/// have that shape.
		/// </summary>
		private void InitializeDropdowns()
        {
			BindCombo<T9900Instrument.Average>(averageComboBox);

			BindCombo<T9900Instrument.InstrumentLoopErrorValue>(loop1ErrorValueComboBox);
			BindCombo<T9900Instrument.InstrumentLoopErrorValue>(loop2ErrorValueComboBox);
			BindCombo<T9900Instrument.InstrumentLoopErrorValue>(loop3ErrorValueComboBox);

			BindCombo<T9900Instrument.InstrumentBacklightMode>(backlightModeComboBox);
			BindCombo<T9900Instrument.InstrumentPasswordType>(passwordTypeComboBox);
			BindCombo<T9900Instrument.DecimalsDisplayedRightOfDecimalPoint>(primaryDecimalPointComboBox);
			// The secondary decimal point offers only Zero, One and Two; the primary offers every
			// member of the enum.
			BindComboSubset<T9900Instrument.DecimalsDisplayedRightOfDecimalPoint>(
				secondaryDecimalPointComboBox, 
				new List<T9900Instrument.DecimalsDisplayedRightOfDecimalPoint>()
				{
					T9900Instrument.DecimalsDisplayedRightOfDecimalPoint.Zero, 
					T9900Instrument.DecimalsDisplayedRightOfDecimalPoint.One, 
					T9900Instrument.DecimalsDisplayedRightOfDecimalPoint.Two,
				}
			);

			BindCombo<T9900Instrument.TemperatureUnits>(temperatureUnitsComboBox);
			BindCombo<T9900Instrument.CellConstantSelection>(cellConstantComboBox);
			BindCombo<T9900Instrument.ConductivityUnits>(conductivityUnitsComboBox);
			BindCombo<T9900Instrument.TemperatureCompensation>(temperatureCompensationComboBox);

			BindCombo<T9900Instrument.InstrumentLoopMode>(loop1ModeComboBox);
			BindCombo<T9900Instrument.InstrumentLoopMode>(loop2ModeComboBox);
			BindCombo<T9900Instrument.InstrumentLoopMode>(loop3ModeComboBox);

			BindCombo<T9900Instrument.OffOn>(autorangeSelectionComboBox);

			BindCombo<T9900Instrument.NoYes>(comboBoxResetCalibration);
			BindCombo<T9900Instrument.NoYes>(comboBoxResetTemperatureCalibration);

			BindCombo<Modbus.Mode>(modbusModeComboBox);
			BindCombo<Modbus.BaudRate>(modbusBaudRateComboBox);
			BindCombo<Modbus.Parity>(modbusParityComboBox);
			BindCombo<Modbus.Endian>(modbusEndianComboBox);
			BindCombo<Modbus.TerminationResistor>(modbusTerminationResistorComboBox);
		}

		/// <summary>
		/// Row 5 of the input table holds the custom cell constant. With Custom selected, the row
		/// is 40 high and its two controls are visible. With any other selection, the controls are
		/// hidden and the row collapses to 0. With no selection, the row is 40 high and visibility
		/// is left as it was.
		/// </summary>
		private void ShowHideParameter64()
        {
			if (cellConstantComboBox.SelectedValue == null)
            {
				inputTableLayoutPanel.RowStyles[5].Height = 40;
				return;
			}
			if (((T9900Instrument.CellConstantSelection)cellConstantComboBox.SelectedValue) == T9900Instrument.CellConstantSelection.Custom)
			{
				customCellConstantLabel.Visible = true;
				customCellConstantNumericUpDown.Visible = true;
				inputTableLayoutPanel.RowStyles[5].Height = 40;
			}
			else
			{
				customCellConstantLabel.Visible = false;
				customCellConstantNumericUpDown.Visible = false;
				inputTableLayoutPanel.RowStyles[5].Height = 0;
			}
		}

		/// <summary>
		/// Row 8 of the input table holds the compensation percent. Only the visibility of the
		/// percent label and field changes with the selection: shown for Linear, hidden otherwise.
		/// With no selection the method returns early, leaving visibility as it was.
		/// </summary>
		private void ShowHideParameter65()
        {
			if (temperatureCompensationComboBox.SelectedValue == null)
            {
				inputTableLayoutPanel.RowStyles[8].Height = 40;
				return;
			}
			if (((T9900Instrument.TemperatureCompensation)temperatureCompensationComboBox.SelectedValue) == T9900Instrument.TemperatureCompensation.Linear)
			{
				temperatureCompensationPercentNumericUpDown.Visible = true;
				temperatureCompensationPercentLabel.Visible = true;
				inputTableLayoutPanel.RowStyles[8].Height = 40;
			}
			else
			{
				temperatureCompensationPercentNumericUpDown.Visible = false;
				temperatureCompensationPercentLabel.Visible = false;
				inputTableLayoutPanel.RowStyles[8].Height = 40;
			}
		}

		/// <summary>
		/// Row 9 of the options table holds the security code. Only NumericSecurityCodePassword
		/// shows it at height 40; any other type, or no selection, hides both controls and
		/// collapses the row to 0.
		/// </summary>
		private void ShowHideParameter14()
        {
			if (passwordTypeComboBox.SelectedValue == null)
            {
				securityCodeNumberMaskedTextBox.Visible = false;
				securityCodeNumberLabel.Visible = false;
				optionsTableLayoutPanel.RowStyles[9].Height = 0;
				return;
			}
			if (((T9900Instrument.InstrumentPasswordType)passwordTypeComboBox.SelectedValue) == T9900Instrument.InstrumentPasswordType.NumericSecurityCodePassword)
			{
				securityCodeNumberMaskedTextBox.Visible = true;
				securityCodeNumberLabel.Visible = true;
				optionsTableLayoutPanel.RowStyles[9].Height = 40;
			}
			else
			{
				securityCodeNumberMaskedTextBox.Visible = false;
				securityCodeNumberLabel.Visible = false;
				optionsTableLayoutPanel.RowStyles[9].Height = 0;
			}
		}

		/// <summary>
		/// Restores the fixed row heights. Row 5 of the input table is left to ShowHideParameter64,
		/// so a hidden custom cell constant row stays collapsed.
		/// </summary>
		private void ConductivityInstrumentGUI_Load(object sender, EventArgs e)
        {
			calibrationTableLayoutPanel.RowStyles[0].Height = 10;
			calibrationTableLayoutPanel.RowStyles[1].Height = 40;

			inputTableLayoutPanel.RowStyles[0].Height = 10;
			inputTableLayoutPanel.RowStyles[1].Height = 40;
			inputTableLayoutPanel.RowStyles[2].Height = 40;
			inputTableLayoutPanel.RowStyles[3].Height = 40;
			inputTableLayoutPanel.RowStyles[4].Height = 40;
			ShowHideParameter64();
			inputTableLayoutPanel.RowStyles[6].Height = 40;
			inputTableLayoutPanel.RowStyles[7].Height = 40;

			loopTableLayoutPanel.RowStyles[0].Height = 10;
			loopTableLayoutPanel.RowStyles[1].Height = 40;
			loopTableLayoutPanel.RowStyles[2].Height = 40;
			loopTableLayoutPanel.RowStyles[3].Height = 40;
			loopTableLayoutPanel.RowStyles[4].Height = 40;
			loopTableLayoutPanel.RowStyles[5].Height = 40;
			loopTableLayoutPanel.RowStyles[6].Height = 40;

			optionsTableLayoutPanel.RowStyles[0].Height = 10;
			optionsTableLayoutPanel.RowStyles[1].Height = 40;
			optionsTableLayoutPanel.RowStyles[2].Height = 40;
			optionsTableLayoutPanel.RowStyles[3].Height = 40;
			optionsTableLayoutPanel.RowStyles[4].Height = 40;
			optionsTableLayoutPanel.RowStyles[5].Height = 40;
			optionsTableLayoutPanel.RowStyles[6].Height = 40;
			optionsTableLayoutPanel.RowStyles[7].Height = 40;
			optionsTableLayoutPanel.RowStyles[8].Height = 40;
			// Sets row 9 to 40 whatever password type is selected.
			optionsTableLayoutPanel.RowStyles[9].Height = 40;
			optionsTableLayoutPanel.RowStyles[10].Height = 40;
		}

		private void cellConstantComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowHideParameter64();
		}

		private void passwordTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowHideParameter14();
		}

		/// <summary>
		/// Writes directly to the bound instrument: Yes sets CalibrationSlope to 1, No sets it to
		/// 0. Both SelectedValue and Current must be non-null, since unboxing or casting them would
		/// otherwise throw.
		/// </summary>
		private void comboBoxResetCalibration_SelectedIndexChanged(object sender, EventArgs e)
		{
			var noYes = (T9900Instrument.NoYes)comboBoxResetCalibration.SelectedValue;
			var conductivityInstrument = (ConductivityInstrument)conductivityInstrumentBindingSource.Current;
			if (noYes == T9900Instrument.NoYes.Yes)
			{
				conductivityInstrument.CalibrationSlope = 1;
			}
			else
			{
				conductivityInstrument.CalibrationSlope = 0;
			}
		}

		/// <summary>
		/// Yes writes 0 to CalibrationTempOffset and No writes 1. Like the calibration handler, it
		/// needs a selected value and a bound instrument.
		/// </summary>
		private void comboBoxResetTemperatureCalibration_SelectedIndexChanged(object sender, EventArgs e)
		{
			var noYes = (T9900Instrument.NoYes)comboBoxResetTemperatureCalibration.SelectedValue;
			var conductivityInstrument = (ConductivityInstrument)conductivityInstrumentBindingSource.Current;
			if (noYes == T9900Instrument.NoYes.Yes)
			{
				conductivityInstrument.CalibrationTempOffset = 0;
			}
			else
			{
				conductivityInstrument.CalibrationTempOffset = 1;
			}
		}


		#region Labels

		/// <summary>
		/// Copies the chosen conductivity unit's caption to all six loop unit labels and both bar
		/// graph unit labels. With no selection, nothing changes. The loop captions are rewritten
		/// by SetLoop4_20Labels on the next source or temperature unit change.
		/// </summary>
		private void conductivityUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (conductivityUnitsComboBox.SelectedItem != null)
			{
				KeyValuePair<Enum, string> item = (KeyValuePair<Enum, string>)conductivityUnitsComboBox.SelectedItem;
				var text = item.Value;
				loop1_4maSetPointUnitsLabel.Text = text;
				loop1_20maSetPointUnitsLabel.Text = text;
				loop2_4maSetPointUnitsLabel.Text = text;
				loop2_20maSetPointUnitsLabel.Text = text;
				loop3_4maSetPointUnitsLabel.Text = text;
				loop3_20maSetPointUnitsLabel.Text = text;
				barGraphMinimumUnitsLabel.Text = text;
				barGraphMaximumUnitsLabel.Text = text;
			}
		}

		private void temperatureCompensationComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowHideParameter65();
		}

		/// <summary>
		/// Shared by the three loop source combos. It relies on sender being a ComboBox whose name
		/// starts with loop1, loop2 or loop3. Captions for all loops are refreshed before the null
		/// check, so they update even when the matched combo has no value.
		/// </summary>
		private void loopComboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
			SetLoop4_20Labels();
			var loopComboBox = sender as ComboBox;
			if (loopComboBox.Name.StartsWith("loop1", StringComparison.CurrentCultureIgnoreCase))
			{
				if (loop1comboBoxSource.SelectedValue == null) return;
				// Loop mode stays editable only for source key 0; any other source disables it.
				loop1ModeComboBox.Enabled = ((int)(loop1comboBoxSource.SelectedValue)) == 0;
				// Changing a source resets that loop's range to 0 to 100. Any set points entered
				// earlier are discarded.
				loop1_4maSetPointNumericUpDown.Value = 0;
				loop1_20maSetPointNumericUpDown.Value = 100;
			}
			else if (loopComboBox.Name.StartsWith("loop2", StringComparison.CurrentCultureIgnoreCase))
			{
				if (loop2comboBoxSource.SelectedValue == null) return;
				loop2ModeComboBox.Enabled = ((int)(loop2comboBoxSource.SelectedValue)) == 0;
				loop2_4maSetPointNumericUpDown.Value = 0;
				loop2_20maSetPointNumericUpDown.Value = 100;
			}
			else if (loopComboBox.Name.StartsWith("loop3", StringComparison.CurrentCultureIgnoreCase))
			{
				if (loop3comboBoxSource.SelectedValue == null) return;
				loop3ModeComboBox.Enabled = ((int)(loop3comboBoxSource.SelectedValue)) == 0;
				loop3_4maSetPointNumericUpDown.Value = 0;
				loop3_20maSetPointNumericUpDown.Value = 100;
			}
			// Pushes the new set point values into the bound instrument at once rather than
			// waiting for validation or SaveInstrument.
			conductivityInstrumentBindingSource.EndEdit();
		}

		/// <summary>
		/// Recomputes the unit caption for each of the three loops from its own source, so both
		/// captions in a loop always match. A loop with no selected source gets an empty caption.
		/// </summary>
		private void SetLoop4_20Labels()
        {
			var l1SelectedItem = loop1comboBoxSource.SelectedItem;
			var l2SelectedItem = loop2comboBoxSource.SelectedItem;
			var l3SelectedItem = loop3comboBoxSource.SelectedItem;

			var loop1_Label = l1SelectedItem != null ? GetLabelFor4_20Setpoints((KeyValuePair<int, string>)l1SelectedItem) : string.Empty;
			var loop2_Label = l2SelectedItem != null ? GetLabelFor4_20Setpoints((KeyValuePair<int, string>)l2SelectedItem) : string.Empty;
			var loop3_Label = l3SelectedItem != null ? GetLabelFor4_20Setpoints((KeyValuePair<int, string>)l3SelectedItem) : string.Empty;

			loop1_4maSetPointUnitsLabel.Text = loop1_Label;
			loop1_20maSetPointUnitsLabel.Text = loop1_Label;
			loop2_4maSetPointUnitsLabel.Text = loop2_Label;
			loop2_20maSetPointUnitsLabel.Text = loop2_Label;
			loop3_4maSetPointUnitsLabel.Text = loop3_Label;
			loop3_20maSetPointUnitsLabel.Text = loop3_Label;
		}

		/// <summary>
		/// Source key 0 takes the conductivity unit caption, or an empty string when none is
		/// selected. Any other key takes the temperature unit caption, which is read without a null
		/// check, so a temperature unit must be selected. For example, source 0 with conductivity
		/// units shown as uS gives "uS".
		/// </summary>
		private string GetLabelFor4_20Setpoints(KeyValuePair<int, string> kvp)
        {
			string textToReturn = string.Empty;
			if (kvp.Key == 0)
			{
				if (conductivityUnitsComboBox.SelectedItem != null)
				{
					KeyValuePair<Enum, string> cond = (KeyValuePair<Enum, string>)conductivityUnitsComboBox.SelectedItem;
					textToReturn = cond.Value;
				}
			}
			else
			{
				textToReturn = ((KeyValuePair<Enum,string>)(temperatureUnitsComboBox.SelectedItem)).Value;
			}
			return textToReturn;
		}

		private void temperatureUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A new temperature unit only affects loops whose source is not 0, but all three loop
			// captions are recomputed.
			SetLoop4_20Labels();
		}

		#endregion
	}
}
