namespace TorvaRix.WindowsClient.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using TorvaRix.Entities;

    /// <summary>
    /// Builds the pages of the instrument controls that have no designer of their own: each row is
    /// a label and one editor bound to a property of the instrument, in a table on a tab page. It
    /// also loads and saves the instrument the way ConductivityInstrumentGUI does.
    /// </summary>
    internal class InstrumentGUILayout
    {
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly List<ComboBox> loopSourceComboBoxes = new List<ComboBox>();
        private TableLayoutPanel table;

        public InstrumentGUILayout(UserControl owner, Type instrumentType)
        {
            bindingSource.DataSource = instrumentType;
            // Mono resets the drop-downs to their first item when the control is first shown, so
            // the record's values are read into the controls again once it is.
            owner.Load += (sender, e) => bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Starts a new table on the page; the rows added next go into it.
        /// </summary>
        public InstrumentGUILayout Page(Control page)
        {
            table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 225F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            page.Controls.Add(table);
            return this;
        }

        public InstrumentGUILayout Text(string labelKey, string property)
        {
            return Row(labelKey, new TextBox(), "Text", property, DataSourceUpdateMode.OnValidation);
        }

        public InstrumentGUILayout Number(string labelKey, string property, decimal minimum, decimal maximum, int decimals)
        {
            var numericUpDown = new NumericUpDown { Minimum = minimum, Maximum = maximum, DecimalPlaces = decimals };
            return Row(labelKey, numericUpDown, "Value", property, DataSourceUpdateMode.OnValidation);
        }

        public InstrumentGUILayout Combo<T>(string labelKey, string property)
        {
            var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            T9900Base.BindCombo<T>(comboBox);
            return Row(labelKey, comboBox, "SelectedValue", property, DataSourceUpdateMode.OnValidation);
        }

        /// <summary>
        /// A read-only row: the value is shown but never written back.
        /// </summary>
        public InstrumentGUILayout Info(string labelKey, string property)
        {
            return Row(labelKey, new TextBox { ReadOnly = true }, "Text", property, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Loop 1 and loop 2 on the Loop page. As in the existing controls, loop 3 is not shown but
        /// keeps its values. The source and mode rows appear only where the type has them.
        /// </summary>
        public InstrumentGUILayout Loops(TabPage page, bool sources, bool loop1Mode, bool loop2Mode)
        {
            var loops = new TabControl { Dock = DockStyle.Fill };
            page.Controls.Add(loops);
            Loop(loops, "Loop 1", sources ? "Loop1Source" : null, loop1Mode ? "LoopMode" : null,
                "Loop4maSetPoint", "Loop20maSetPoint", "LoopErrorValue", "Adjust4mA", "Adjust20mA");
            Loop(loops, "Loop 2", sources ? "Loop2Source" : null, loop2Mode ? "Loop2Mode" : null,
                "Loop2_4mASetpoint", "Loop2_20mASetpoint", "Loop2ErrorValue", "Loop2Adjust4mA", "Loop2Adjust20mA");
            return this;
        }

        /// <summary>
        /// The Options page: an Options tab (left out for Factory) and a Modbus tab.
        /// </summary>
        public InstrumentGUILayout Options(TabPage page, bool options)
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            page.Controls.Add(tabs);
            if (options)
            {
                tabs.TabPages.Add(new TabPage(Form0252.ResourceManager.GetString("T9900TabOptions")));
                Page(tabs.TabPages[0])
                    .Text("T9900memoLabel", "Memo")
                    .Combo<T9900Instrument.InstrumentPasswordType>("T9900passwordTypeLabel", "PasswordType")
                    .Text("T9900securityCodeNumberLabel", "SecurityCodeNumber")
                    .Number("T9900contrastNumberLabel", "ContrastNumber", 0, 4, 0)
                    .Combo<T9900Instrument.InstrumentBacklightMode>("T9900backlightModeLabel", "BacklightMode")
                    .Number("T9900barGraphMinimumLabel", "BarGraphMinimum", -9999, 99999, 2)
                    .Number("T9900barGraphMaximumLabel", "BarGraphMaximum", -9999, 99999, 2)
                    .Combo<T9900Instrument.DecimalsDisplayedRightOfDecimalPoint>("T9900primaryDecimalPointLabelDecimal", "PrimaryDecimalPoint")
                    .Combo<T9900Instrument.DecimalsDisplayedRightOfDecimalPoint>("T9900secondaryDecimalPointLabelTemperature", "SecondaryDecimalPoint");
            }
            var modbus = new TabPage(Form0252.ResourceManager.GetString("T9900TabModubus"));
            tabs.TabPages.Add(modbus);
            return Page(modbus)
                .Number("T9900ModbusAddressLabel", "ModbusAddress", 1, 247, 0)
                .Combo<Modbus.Mode>("T9900ModbusModeLabel", "ModbusMode")
                .Combo<Modbus.BaudRate>("T9900ModbusBaudRateLabel", "ModbusBaudRate")
                .Combo<Modbus.Parity>("T9900ModbusParityLabel", "ModbusParity")
                .Combo<Modbus.Endian>("T9900ModbusEndianLabel", "ModbusEndian")
                .Combo<Modbus.TerminationResistor>("T9900ModbusTerminationResistor", "ModbusTerminationResistor");
        }

        public InstrumentGUILayout Information(TabPage page)
        {
            return Page(page)
                .Info("SCommonSerialNumber", "SerialNumber")
                .Info("T9900InfoSourceNumberLabel", "ModelNumber")
                .Info("T9900InfoGenerationLabel", "Generation");
        }

        /// <summary>
        /// Shows the instrument: relays (when given), loop source lists, then the bindings. Only
        /// records of type T are accepted.
        /// </summary>
        public void Load<T>(T9900Instrument instrument, TabControl tabControl, RelaySubsystemGUI relays) where T : T9900Instrument
        {
            if (instrument == null)
            {
                throw new ArgumentNullException("instrument");
            }
            if (!(instrument is T))
            {
                throw new NotSupportedException();
            }

            if (relays != null)
            {
                relays.LoadRelays(instrument);
            }

            // Each combo gets its own list, so the loops do not share a position. The lists are
            // filled before the record is bound, so binding selects the stored source.
            foreach (var comboBox in loopSourceComboBoxes)
            {
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";
                comboBox.DataSource = instrument.SupportedLoopSources().Select(kvp => new KeyValuePair<int, string>(
                    kvp.Key,
                    Form0252.ResourceManager.GetString(string.Format("T9900Instrument{0}LoopSource{1}", instrument.InstrumentType, kvp.Key))
                )).ToList();
            }

            bindingSource.DataSource = instrument;
            bindingSource.ResetBindings(false);

            foreach (TabPage tabPage in tabControl.TabPages)
            {
                tabPage.Show();
            }
            tabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Commits the edits and returns the loaded record, changed in place.
        /// </summary>
        public T9900Instrument Save(RelaySubsystemGUI relays)
        {
            // Mono's EndEdit does not copy the controls' values into the record, so each editable
            // binding writes its value first. Bindings of controls never shown stay inactive and
            // write nothing, so the record keeps those values.
            foreach (Binding binding in bindingSource.CurrencyManager.Bindings)
            {
                if (binding.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                {
                    binding.WriteValue();
                }
            }
            bindingSource.EndEdit();
            if (relays != null)
            {
                relays.Save();
            }
            return (T9900Instrument)bindingSource.Current;
        }

        private void Loop(TabControl loops, string text, string source, string mode, string setPoint4mA, string setPoint20mA, string errorValue, string adjust4mA, string adjust20mA)
        {
            var page = new TabPage(text);
            loops.TabPages.Add(page);
            Page(page);
            if (source != null)
            {
                var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                loopSourceComboBoxes.Add(comboBox);
                Row("T9900loopSourceLabel", comboBox, "SelectedValue", source, DataSourceUpdateMode.OnValidation);
            }
            if (mode != null)
            {
                Combo<T9900Instrument.InstrumentLoopMode>("T9900loopModeLabel", mode);
            }
            Number("SCommonSetPoint4mA", setPoint4mA, -9999, 99999, 2)
                .Number("SCommonSetPoint20mA", setPoint20mA, -9999, 99999, 2)
                .Combo<T9900Instrument.InstrumentLoopErrorValue>("T9900loopErrorValueLabel", errorValue)
                .Number("T9900adjust4mALabel", adjust4mA, 3.8m, 5m, 2)
                .Number("T9900adjust20mALabel", adjust20mA, 19, 21, 2);
        }

        private InstrumentGUILayout Row(string labelKey, Control editor, string editorProperty, string property, DataSourceUpdateMode updateMode)
        {
            var label = new Label
            {
                Text = Form0252.ResourceManager.GetString(labelKey),
                AutoSize = true,
                Anchor = AnchorStyles.Right,
            };
            editor.Name = property;
            editor.Width = 150;
            editor.Anchor = AnchorStyles.Left;
            editor.DataBindings.Add(new Binding(editorProperty, bindingSource, property, true, updateMode));

            var row = table.RowCount;
            table.RowCount = row + 1;
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            table.Controls.Add(label, 0, row);
            table.Controls.Add(editor, 1, row);
            return this;
        }
    }
}
