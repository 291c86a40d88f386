/*
 * Lets the user view and edit one call-setting item of a device configuration, with its controls
 * shown or hidden according to the configuration's digital or analog feature set. The constructor
 * fixes the signal type and picks the active feature set. Load then fills texts and drop-down
 * items, creates the default list entries and sets visibility. SetSettings stores the item and
 * copies its values into the controls, and the control's Validated event writes them back. Change
 * handlers keep dependent controls enabled, disabled or cleared in step. ProcessCmdKey filters
 * keystrokes for the frequency boxes and the editable special-mode combos, and the source and
 * target frequencies live in two shared decimal fields.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX.BFPDH200.BaseClass.Datas;
using BFDX.BFPDH200.Properties;

#endregion

/// <summary>
/// 信令设置单元
/// </summary>
public sealed class SignalSettingsPanel : UserControl
{
    #region 私有字段

    /// <summary>
    /// Configuration reference taken in the constructor; every list source, feature set and host
    /// option is read through its Pipeline.
    /// </summary>
    private DeviceConfig _ec;
    /// <summary>
    /// Holds either _baseSystemInfo or _baseSignalInfo, chosen once in the constructor. Checks that
    /// apply to both modes go through this field, while digital-only or analog-only sections query
    /// the specific set directly.
    /// </summary>
    private FeatureFlags _activeFeatures;
    private DigitalFeatureSet _baseSystemInfo;
    private AnalogFeatureSet _baseSignalInfo;
    /// <summary>
    /// The item being edited. It stays null until SetSettings is called; SaveDataObject checks for
    /// that, and all other loads and saves read and write its properties directly.
    /// </summary>
    private Item _activatedCallSetting;

    /// <summary>
    /// The four default entries are created in InitializeControlText with their type's DefaultId
    /// and the shared default name, then placed at index 0 of the matching bound list. An unmatched
    /// stored id therefore falls back to them.
    /// </summary>
    private Bundle _defaultBundle;
    private DigitalSourceItem _defaultDigitalSource;
    private AnalogSourceItem _defaultAnalogSource;
    private Message2 _defaultMessage;

    /// <summary>
    /// Backing lists for the data-bound combo boxes. Each is cleared and refilled in place on every
    /// load, so the same instance stays the DataSource, and the CurrencyManager Refresh after
    /// rebinding makes the combo pick up the new contents.
    /// </summary>
    private List<CouplingItem> _couplingList;
    private List<Bundle> _bundleList;
    private List<DigitalSourceItem> _digitalSourceList;
    private List<AnalogSourceItem> _analogSourceList;
    private List<AnalogSourceItem> _terminalTypeSourceList;
    private List<Message2> _messageList;
    private List<PolarityItem> _polarityList;

    /// <summary>
    /// Both frequencies are kept as decimals apart from their text boxes. They are set from the
    /// item on load, replaced on Validating or by the calculator button, and saved from these
    /// fields rather than re-parsed from text.
    /// </summary>
    private decimal _sourceFrequency;// 初始频率
    private decimal _targetFrequency;// 目标频率

    /// <summary>
    /// Backing list for usedInPTTComboBox, rebuilt by InitializeUsedInPttList.
    /// </summary>
    private List<LookupEntry> _lookupEntryList;

    private IContainer components;
    private TableLayoutPanel callSettingTableLayoutPanel;
    private Label titleLabel;
    private Label baseUaFrequencyGroupLabel;
    private Label otherSideInfoForAnswerLabel;
    private Label sFrequencyGroupLabel;
    private Label callSequenceLabel;
    private Label rFLabel;
    private Button frequencyCalculatorButton;
    private Label sourceFrequencyLabel;
    private Label e_RFLabel;
    private Label boLianStaCallLabel;
    private Label callingAnswerHandOverToRfLabel;
    private Label rFTFrquencyGroupLabel;
    private Label rFRFrquencyGroupLabel;
    private Label rTFrquencyGroupLabel;
    private Label eqpFrquencyGroupLabel;
    private Label sourceDigitalFrequencyLabel;
    private Label callFrequencyLabel;
    private Label usedInPTTLabel;
    private ComboBox directCallingComboBox;
    private ComboBox callingAnswerHandOverToRfComboBox;
    private CheckBox directCommunicationCheckBox;
    private CheckBox availableRainCheckBox;
    private CheckBox airModeSwitchCheckBox;
    private ComboBox rFC_DirectComboBox;
    private ComboBox rFComboBox;
    private ComboBox rTFrquencyGroupComboBox;
    private ComboBox eqpFrquencyGroupComboBox;
    private ComboBox usedInPTTComboBox;
    private ComboBox baseUaFrequencyGroupComboBox;
    private ComboBox sFrequencyGroupComboBox;
    private CheckBox enableBc9CheckBox;
    private CheckBox enableBaseMiscriticalityCheckBox;
    private CheckBox useCodeCheckBox;
    private Label selfDefineLinkLabel;
    private TextBox sourceFrequencyTextBox;
    private TextBox targetFrequencyTextBox;
    private ExNumericUpDown otherSideInfoNumericUpDown;
    private ExNumericUpDown sourceDigitalFrequencyNumericUpDown;
    private ExNumericUpDown callFrequencyNumericUpDown;
    private Label signalSetLabel;
    private ComboBox signalSetComboBox;
    private TextBox frequencyOffsetTextBox;
    private CheckBox sFrequencyGroupCheckBox;
    private CheckBox specialTransmissionGroupsCheckBox;
    private Label rFC_SpecialModeLabel;
    private Label e_CommunicationZoneLabel;
    private ComboBox signalTypeComboBox;
    private ComboBox multipleFrequenciesComboBox;
    private Label speechRainSegregationLabel;
    private ComboBox rFC_SpecialModeComboBox;
    private Label slaveStationNumberingLabel;
    private ComboBox slaveStationNumberingComboBox;
    private Label terminalTypeLabel;
    private ComboBox specialModeComboBox;
    private Label terminalTypeLabel2;
    private ComboBox terminalTypeComboBox;
    private Label slaveStationNumberingLabel2;
    private ComboBox trafficZonePttComboBox;
    private CheckBox switchAirSignalCheckBox;
    private Label callingBroadCastSpecialModeLabel;
    private CheckBox delayRFChangeCheckBox;
    private ComboBox callingBroadCastSpecialModeComboBox;
    private CheckBox twentySecondDelayCheckBox;
    private CheckBox tenSecondDelayCheckBox;
    private ExNumericUpDown delayNumericUpDown;
    private CheckBox showDisChannelSignalCheckBox;
    private CheckBox mainBaseUAMainFrequencyGroupCheckBox;
    private CheckBox slaveRevertIdleDelayCheckBox;
    private CheckBox subMaintainsCallHoldCheckBox;

    /// <summary>
    /// Set once by the constructor through SetSignalTypes and never changed afterwards, so
    /// visibility, lists and saving all follow the type given at construction.
    /// </summary>
    private SignalTypes _signalTypes;

    #endregion

    #region 构造函数

    /// <summary>
    /// 构造单元对象
    /// </summary>
    internal SignalSettingsPanel(SignalTypes signalTypes, ref DeviceConfig ec)
    {
        // Every list is created before anything else, so later Clear and AddRange calls never meet
        // a null list.
        _couplingList = new List<CouplingItem>();
        _bundleList = new List<Bundle>();
        _digitalSourceList = new List<DigitalSourceItem>();
        _analogSourceList = new List<AnalogSourceItem>();
        _terminalTypeSourceList = new List<AnalogSourceItem>();
        _messageList = new List<Message2>();
        _polarityList = new List<PolarityItem>();
        _lookupEntryList = new List<LookupEntry>();

        _ec = ec;
        // The signal type must be stored before GetSignalTypes is read just below to choose the
        // active feature set.
        SetSignalTypes(signalTypes);
        _baseSystemInfo = ec.Pipeline.DigitalFeatures;
        _baseSignalInfo = ec.Pipeline.AnalogFeatures;
        // The active feature set follows the panel's signal type. Every feature check below asks
        // the digital or analog set accordingly.
        if (GetSignalTypes() == SignalTypes.Digital)
        {
            _activeFeatures = _baseSystemInfo;
        }
        else
        {
            _activeFeatures = _baseSignalInfo;
        }

        // Controls are created last; their texts, items and visibility are filled later by the
        // Load handler, not here.
        InitializeComponent();
    }

    #endregion

    #region 属性

    /// <summary>
    /// 获取激活的设置
    /// </summary>
    internal Item GetSettings()
    {
        // Returns the same item reference that was passed in. Control edits reach it only when
        // SaveDataObject runs on Validated.
        return _activatedCallSetting;
    }

    /// <summary>
    /// 设置激活的设置
    /// </summary>
    internal void SetSettings(Item value)
    {
        _activatedCallSetting = value;
        // Copies the new item's values into the controls at once. If the handle has not been
        // created yet, InitializeDataObject does nothing and nothing is shown.
        InitializeDataObject();
    }

    #endregion

    #region 私有属性

    /// <summary>
    /// 获取主机选项
    /// </summary>
    private HostOptions GetHostOptions()
    {
        // Falls back to HostOptions.Default() when the configuration, its pipeline or its host is
        // missing. The frequency limits used in validation come from here.
        if (_ec == null || _ec.Pipeline == null || _ec.Pipeline.GetHost() == null)
            return HostOptions.Default();
        return _ec.Pipeline.GetHost().GetOptions();
    }

    /// <summary>
    /// 获取信号类型
    /// </summary>
    /// <returns>信号类型</returns>
    private SignalTypes GetSignalTypes()
    {
        return _signalTypes;
    }

    /// <summary>
    /// 设置信号类型
    /// </summary>
    /// <param name="value">信号类型</param>
    private void SetSignalTypes(SignalTypes value)
    {
        _signalTypes = value;
    }

    #endregion

    #region 事件处理程序

    /// <summary>
    /// 加载事件处理程序
    /// </summary>
    private void SignalSettingsPanel_Load(object sender, EventArgs e)
    {
        // Text setup must come first, because it fills the drop-down items and default entries
        // that the later data loading relies on.
        InitializeControlText();
        InitializeControlData();
    }

    /// <summary>
    /// 验证事件处理程序
    /// </summary>
    private void SignalSettingsPanel_Validated(object sender, EventArgs e)
    {
        // Validated fires when focus leaves the whole panel after validation succeeds. This is the
        // only place where control values are written back to the item.
        SaveDataObject();
    }

    /// <summary>
    /// 处理命令键
    /// </summary>
    /// <param name="msg">与要处理的窗口消息有关的，由引用传递的System.Windows.Forms.Message，
    /// 此消息可被修改</param>
    /// <param name="keyData">表示键盘键的System.Windows.Forms.Keys值之一。</param>
    /// <returns>如果键盘事件被处理，则为true；否则为false</returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Wrapping keyData gives the key code without modifier bits, so the comparisons below
        // ignore Shift and Ctrl.
        KeyEventArgs keyEvent = new KeyEventArgs(keyData);
        //ALT键，允许Alt+Tab
        if (ModifierKeys == Keys.Alt)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //允许用户使用左右方向键，home ，end等功能
        if (keyEvent.KeyCode >= Keys.End && keyEvent.KeyCode <= Keys.Down || keyEvent.KeyCode == Keys.Delete || keyEvent.KeyCode == Keys.Back)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // Holds the control's text with the current selection removed, that is, the text that
        // remains once a typed character replaces the selection.
        string text;
        if (this.ActiveControl is TextBox)
        {
            TextBox textControl = this.ActiveControl as TextBox; // 当前控件
            // Only the source, target and offset frequency boxes are filtered; other text boxes
            // fall through to the base handling at the end.
            if (textControl != null
                && (textControl == sourceFrequencyTextBox
                || textControl == targetFrequencyTextBox
                || textControl == frequencyOffsetTextBox))
            {
                if (Keys.D0 <= keyEvent.KeyCode && keyEvent.KeyCode <= Keys.D9
                    || Keys.NumPad0 <= keyEvent.KeyCode && keyEvent.KeyCode <= Keys.NumPad9)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

                // The separator is inserted by code and the key is always consumed. Insertion
                // happens only when the caret is not at the start, no separator exists yet and the
                // remaining text parses as a number, so "433" becomes "433." while a leading
                // separator is refused.
                if (keyEvent.KeyCode == Keys.Decimal || keyEvent.KeyCode == Keys.OemPeriod)
                {
                    text = textControl.Text.Remove(textControl.SelectionStart, textControl.SelectionLength);
                    if (text.Length > 0)
                    {
                        double val;
                        if (textControl.SelectionStart > 0 && text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0
                            && double.TryParse(text, out val))
                        {
                            // Inserts the current culture's currency decimal separator, so under a
                            // culture that uses a comma the box receives a comma.
                            textControl.SelectedText = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                        }
                    }
                    return true;
                }

                // A minus sign reaches only the offset box, which may hold negative offsets; for
                // source and target it falls to the final return and is dropped.
                if (keyEvent.KeyCode == Keys.Subtract || keyEvent.KeyCode == Keys.OemMinus)
                {
                    if (textControl == frequencyOffsetTextBox)
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                }

                // Every other key is swallowed for these three boxes, so letters and symbols never
                // reach them.
                return true;
            }
        }
        else if (this.ActiveControl is ComboBox)
        {
            ComboBox comboControl = this.ActiveControl as ComboBox;
            if (comboControl != null)
                if (comboControl == rFC_SpecialModeComboBox || comboControl == specialModeComboBox)
                {
                    text = comboControl.Text.Remove(comboControl.SelectionStart, comboControl.SelectionLength);
                    if (Keys.D0 <= keyEvent.KeyCode && keyEvent.KeyCode <= Keys.D9
                        || Keys.NumPad0 <= keyEvent.KeyCode && keyEvent.KeyCode <= Keys.NumPad9)
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }

                    // The D key does not insert its own character; the resolver's string replaces
                    // the selection, and only at the start of the text when no D and no separator
                    // are present yet.
                    if (keyEvent.KeyCode == Keys.D)
                    {
                        // 只有第一位和插入点在第一位才可以输入
                        if (text.Length == 0 || comboControl.SelectionStart == 0)
                        {
                            if (text.IndexOf('D') < 0 && text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0)
                            {
                                comboControl.SelectedText = StringResolver.GetString(534301122);
                            }
                        }
                        return true;
                    }

                    if (keyEvent.KeyCode == Keys.N)
                    {
                        // 大于2位，插入点位置大于1，无N，无I，首位为D
                        if (text.Length > 2 && comboControl.SelectionStart > 1
                            && text.IndexOf('N') < 0 && text.IndexOf('I') < 0 && text.IndexOf('D') == 0)
                        {
                            comboControl.SelectedText = StringResolver.GetString(534301130);
                        }
                        return true;
                    }

                    if (keyEvent.KeyCode == Keys.I)
                    {
                        // 大于2位，插入点位置大于1，无N，无I，首位为D
                        if (text.Length > 2 && comboControl.SelectionStart > 1
                            && text.IndexOf('N') < 0 && text.IndexOf('I') < 0 && text.IndexOf('D') == 0)
                        {
                            comboControl.SelectedText = StringResolver.GetString(534301170);
                        }
                        return true;
                    }

                    // Unlike the text-box branch, an empty remaining text is refused here directly
                    // by the length test.
                    if (keyEvent.KeyCode == Keys.Decimal || keyEvent.KeyCode == Keys.OemPeriod)
                    {
                        double val;
                        if (text.Length > 0 && comboControl.SelectionStart > 0
                            && text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0
                            && double.TryParse(text, out val))
                        {
                            comboControl.SelectedText = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                        }
                        return true;
                    }

                    // Other keys are consumed for both special-mode combos. Delete, Backspace and
                    // the navigation keys were already passed on above.
                    return true;
                }
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// 表格布局面板点击事件处理程序
    /// </summary>
    private void CallSettingTableLayoutPanel_Click(object sender, EventArgs e)
    {
        // Only acts when the sender really is a TableLayoutPanel; other senders are ignored.
        TableLayoutPanel table = sender as TableLayoutPanel;
        if (table != null)
        {
            // 将选择置于布局面板
            table.Select();
        }
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    /// <param name="disposing">是否释放资源</param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only on the explicit disposing path, not from a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region 方法

    /// <summary>
    /// 初始化控件文本
    /// </summary>
    /// <remarks>设置控件的文本及下拉菜单项。</remarks>
    private void InitializeControlText()
    {
        // Invoke runs the method synchronously on the UI thread and the current call returns, so
        // the body below only ever runs on the UI thread.
        if (this.InvokeRequired)
        {
            MethodInvoker method = new MethodInvoker(InitializeControlText);
            this.Invoke(method);
            return;
        }

        // When called from the Load handler the handle already exists. Without a handle nothing is
        // filled.
        if (this.IsHandleCreated)
        {
            callSettingTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            selfDefineLinkLabel.Text = StringTable.Lookup(3598);
            frequencyCalculatorButton.Text = StringTable.Lookup(3599);

            signalSetLabel.Text = StringTable.Lookup(3618);
            useCodeCheckBox.Text = StringTable.Lookup(3585);
            otherSideInfoForAnswerLabel.Text = StringTable.Lookup(3587);
            sFrequencyGroupLabel.Text = StringTable.Lookup(3588);
            e_CommunicationZoneLabel.Text = StringTable.Lookup(3635);
            rFC_SpecialModeLabel.Text = StringTable.Lookup(3638);
            specialTransmissionGroupsCheckBox.Text = StringTable.Lookup(3632);
            sFrequencyGroupCheckBox.Text = StringTable.Lookup(3633);

            enableBc9CheckBox.Text = StringTable.Lookup(3589);
            enableBaseMiscriticalityCheckBox.Text = StringTable.Lookup(3590);
            delayRFChangeCheckBox.Text = StringTable.Lookup(3651);
            tenSecondDelayCheckBox.Text = StringTable.Lookup(3642);
            twentySecondDelayCheckBox.Text = StringTable.Lookup(3643);
            mainBaseUAMainFrequencyGroupCheckBox.Text = StringTable.Lookup(3625);
            // The wording depends on the same digital-and-coupling-flag condition that decides how
            // coupling ids are loaded and saved.
            if (GetSignalTypes() == SignalTypes.Digital
                && _baseSystemInfo.SupportsCoupling()
                && _baseSystemInfo.SupportsCouplingFlag())
            {
                baseUaFrequencyGroupLabel.Text = StringTable.Lookup(3626);
            }
            else
            {
                baseUaFrequencyGroupLabel.Text = StringTable.Lookup(3584);
            }
            slaveRevertIdleDelayCheckBox.Text = StringTable.Lookup(3627);
            subMaintainsCallHoldCheckBox.Text = StringTable.Lookup(3628);
            callSequenceLabel.Text = StringTable.Lookup(3591);
            sourceFrequencyLabel.Text = StringTable.Lookup(3592);
            speechRainSegregationLabel.Text = StringTable.Lookup(3640);
            slaveStationNumberingLabel.Text = StringTable.Lookup(3645);
            boLianStaCallLabel.Text = StringTable.Lookup(3593);
            callingAnswerHandOverToRfLabel.Text = StringTable.Lookup(3594);
            slaveStationNumberingLabel2.Text = StringTable.Lookup(3646);

            directCommunicationCheckBox.Text = StringTable.Lookup(3595);
            availableRainCheckBox.Text = StringTable.Lookup(3596);
            airModeSwitchCheckBox.Text = StringTable.Lookup(3597);
            switchAirSignalCheckBox.Text = StringTable.Lookup(3650);
            rFLabel.Text = StringTable.Lookup(3600);
            e_RFLabel.Text = StringTable.Lookup(3601);
            terminalTypeLabel.Text = StringTable.Lookup(3641);
            terminalTypeLabel2.Text = StringTable.Lookup(3645);
            rFTFrquencyGroupLabel.Text = StringTable.Lookup(3602);
            rFRFrquencyGroupLabel.Text = StringTable.Lookup(3603);
            rTFrquencyGroupLabel.Text = StringTable.Lookup(3604);
            eqpFrquencyGroupLabel.Text = StringTable.Lookup(3605);
            sourceDigitalFrequencyLabel.Text = StringTable.Lookup(3606);
            callFrequencyLabel.Text = StringTable.Lookup(3607);
            usedInPTTLabel.Text = StringTable.Lookup(3608);
            callingBroadCastSpecialModeLabel.Text = StringTable.Lookup(3634);
            showDisChannelSignalCheckBox.Text = StringTable.Lookup(3652);

            #region 下拉菜单

            // This one lookup names every default entry and the first signal-type item, so they
            // all show the same text.
            string defaultName = StringTable.Lookup(3609);
            string displayMember = StringResolver.GetString(534302021);
            string valueMember = StringResolver.GetString(534302064);

            // AddRange appends to any items already there; only the two special-mode combos are
            // cleared first below.
            this.signalSetComboBox.Items.AddRange(new Object[] { StringResolver.GetString(534304373), StringResolver.GetString(534304353) });
            baseUaFrequencyGroupComboBox.DisplayMember = displayMember;
            baseUaFrequencyGroupComboBox.ValueMember = valueMember;

            if (_baseSignalInfo.SupportsMultipleFrequencies()
                || _baseSignalInfo.SupportsSdcq())
            {
                object[] multipleFrequenciesComboBoxItems;
                // Without multiple-frequency support the combo serves Sdcq and offers the digits 0
                // to 9, so the selected index equals the digit.
                if (!_baseSignalInfo.SupportsMultipleFrequencies())
                {
                    multipleFrequenciesComboBoxItems = new Object[]
                    {'0','1','2','3','4','5','6','7','8','9'};
                }
                else
                {
                    multipleFrequenciesComboBoxItems = new Object[] { StringTable.Lookup(3636), StringTable.Lookup(3637) };
                }

                multipleFrequenciesComboBox.Items.AddRange(multipleFrequenciesComboBoxItems);
            }

            this.signalTypeComboBox.Items.AddRange(new Object[] { defaultName, StringTable.Lookup(3639) });
            // CustomizeEnable picks an editable DropDown style, where typing is filtered by
            // ProcessCmdKey and formatted on Validating, or a fixed DropDownList limited to the
            // catalog items.
            if (_baseSignalInfo.SupportsSpecialMode())
            {
                this.rFC_SpecialModeComboBox.Items.Clear();
                this.rFC_SpecialModeComboBox.Items.AddRange(_baseSignalInfo.CodeCatalog.GetItems());
                this.specialModeComboBox.Items.Clear();
                this.specialModeComboBox.Items.AddRange(_baseSignalInfo.CodeCatalog.GetItems());

                if (_baseSignalInfo.CodeCatalog.CustomizeEnable)
                {
                    this.rFC_SpecialModeComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                    this.specialModeComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    this.rFC_SpecialModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    this.specialModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }

            // A single default analog source object heads both the slave-station list and the
            // terminal-type list.
            _defaultAnalogSource = new AnalogSourceItem();
            _defaultAnalogSource.ID = AnalogSourceItem.DefaultId();
            _defaultAnalogSource.Name = defaultName;

            this.slaveStationNumberingComboBox.DisplayMember = displayMember;
            this.slaveStationNumberingComboBox.ValueMember = valueMember;
            this.terminalTypeComboBox.DisplayMember = displayMember;
            this.terminalTypeComboBox.ValueMember = valueMember;

            // These two combos store their choice as a plain SelectedIndex, so the item's value is
            // the position in this three-entry list.
            this.directCallingComboBox.Items.AddRange(new Object[] { StringTable.Lookup(3610), StringTable.Lookup(3611), StringTable.Lookup(3612) });
            this.rFC_DirectComboBox.Items.AddRange(new Object[] { StringTable.Lookup(3610), StringTable.Lookup(3611), StringTable.Lookup(3612) });

            _defaultBundle = new Bundle();
            _defaultBundle.ID = Bundle.DefaultId();
            _defaultBundle.Name = defaultName;

            this.callingAnswerHandOverToRfComboBox.DisplayMember = displayMember;
            this.callingAnswerHandOverToRfComboBox.ValueMember = valueMember;

            this.trafficZonePttComboBox.Items.AddRange(new Object[] { StringTable.Lookup(3647), StringTable.Lookup(3648), StringTable.Lookup(3649) });

            // Unlike the other defaults, the digital default is built by the pipeline's factory
            // and then given the default id and name.
            _defaultDigitalSource = _ec.Pipeline.DigitalSources.CreateItem(SignalTypes.Digital, CallTypes.None);
            _defaultDigitalSource.ID = DigitalSourceItem.DefaultId();
            _defaultDigitalSource.Name = defaultName;

            this.rFComboBox.DisplayMember = displayMember;
            this.rFComboBox.ValueMember = valueMember;

            _defaultMessage = new Message2();
            _defaultMessage.ID = Message2.DefaultId();
            _defaultMessage.Name = defaultName;

            this.rTFrquencyGroupComboBox.DisplayMember = displayMember;
            this.rTFrquencyGroupComboBox.ValueMember = valueMember;

            // Two fixed entries. EqpFrequencyGroup is loaded and saved as the index into them.
            this.eqpFrquencyGroupComboBox.Items.AddRange(new Object[] { StringTable.Lookup(3613), StringTable.Lookup(3614) });

            this.callingBroadCastSpecialModeComboBox.DisplayMember = displayMember;
            this.callingBroadCastSpecialModeComboBox.ValueMember = valueMember;

            #endregion

            callSettingTableLayoutPanel.ResumeLayout(false);
            callSettingTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// 初始化控件数据
    /// </summary>
    /// <remarks>确定控件的可见性，当加载时调用</remarks>
    private void InitializeControlData()
    {
        // 设置挂起下面的控件布局逻辑设置排列在一起的几个控件转移到新的位置。
        callSettingTableLayoutPanel.SuspendLayout();
        // All three visibility passes run in both modes. The digital and analog passes AND each
        // flag with the mode, so controls for the other mode end up hidden.
        this.SuspendLayout();

        InitializeCommonVisibility();
        InitializeDigitalVisibility();
        InitializeAnalogVisibility();

        // 恢复布局逻辑的一个或多个控件排列。
        callSettingTableLayoutPanel.ResumeLayout(false);
        callSettingTableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// 通用控件可见性
    /// </summary>
    private void InitializeCommonVisibility()
    {
        // True in digital mode. Here it only gates the coupling-flag part of the coupling test.
        bool visible = GetSignalTypes() == SignalTypes.Digital;

        // & binds tighter than ||. This reads as SupportsCoupling || (SupportsCouplingFlag & digital),
        // so in analog mode only SupportsCoupling decides visibility.
        bool couplingVisible = _activeFeatures.SupportsCoupling() || _baseSystemInfo.SupportsCouplingFlag() & visible;
        baseUaFrequencyGroupComboBox.Visible = couplingVisible;
        baseUaFrequencyGroupLabel.Visible = couplingVisible;

        // These controls follow the active feature set, so the same control can be shown in either
        // mode if that mode's set supports it.
        useCodeCheckBox.Visible = _activeFeatures.SupportsUseCode();
        sFrequencyGroupCheckBox.Visible = _activeFeatures.SupportsSFrequencyGroupFlag();
        enableBc9CheckBox.Visible = _activeFeatures.SupportsBc9();
        enableBaseMiscriticalityCheckBox.Visible = _activeFeatures.SupportsBaseMiscriticality();

        bool sourceFrequencyVisible = _activeFeatures.SupportsSourceFrequency();
        sourceFrequencyTextBox.Visible = sourceFrequencyVisible;
        sourceFrequencyLabel.Visible = sourceFrequencyVisible;

        bool directCallingVisible = _activeFeatures.SupportsDirectCalling();
        directCallingComboBox.Visible = directCallingVisible;
        boLianStaCallLabel.Visible = directCallingVisible;

        directCommunicationCheckBox.Visible = _activeFeatures.SupportsDirectCommunication();
        availableRainCheckBox.Visible = _activeFeatures.SupportsAvailableRain();
        airModeSwitchCheckBox.Visible = _activeFeatures.SupportsAirModeSwitch();

        bool targetFrequencyVisible = _activeFeatures.SupportsTargetFrequency();
        targetFrequencyTextBox.Visible = targetFrequencyVisible;
        e_RFLabel.Visible = targetFrequencyVisible;

        // In a chained assignment the label receives the assigned value itself, not the combo's
        // Visible property read back; that property would read false while a parent is hidden.
        rFTFrquencyGroupLabel.Visible = rFC_DirectComboBox.Visible = _activeFeatures.SupportsRfcDirect();
        usedInPTTLabel.Visible = usedInPTTComboBox.Visible = _activeFeatures.SupportsUsedInPtt();
        sourceDigitalFrequencyLabel.Visible = sourceDigitalFrequencyNumericUpDown.Visible = _activeFeatures.SupportsSourceDigitalFrequency();
        callFrequencyLabel.Visible = callFrequencyNumericUpDown.Visible = _activeFeatures.SupportsCallFrequency();

        // The designer sets minimum 15 and increment 15. Analog raises the top by one step to 510
        // and attaches a lookup text; reaching that maximum in analog mode disables the
        // call-frequency box.
        if (GetSignalTypes() == SignalTypes.Digital)
        {
            sourceDigitalFrequencyNumericUpDown.Maximum = 495;
            sourceDigitalFrequencyNumericUpDown.MaximumText = string.Empty;
        }
        else
        {
            sourceDigitalFrequencyNumericUpDown.Maximum = 510;
            sourceDigitalFrequencyNumericUpDown.MaximumText = StringTable.Lookup(3655);
        }

        // usedInPTTComboBox gets its own display and value member names rather than the ones
        // shared by the other bound combos.
        usedInPTTComboBox.DisplayMember = StringResolver.GetString(534304367);
        usedInPTTComboBox.ValueMember = StringResolver.GetString(534304411);
    }

    /// <summary>
    /// 数字控件可见性
    /// </summary>
    private void InitializeDigitalVisibility()
    {
        bool visible = GetSignalTypes() == SignalTypes.Digital;

        // The non-short-circuit & means every Supports method is called even when the mode is
        // analog.
        otherSideInfoForAnswerLabel.Visible = otherSideInfoNumericUpDown.Visible = _baseSystemInfo.SupportsOtherSideInfo() & visible;
        sFrequencyGroupLabel.Visible = sFrequencyGroupComboBox.Visible = _baseSystemInfo.SupportsSFrequencyGroup() & visible;
        specialTransmissionGroupsCheckBox.Visible = _baseSystemInfo.SupportsSpecialTransmissionGroups() & visible;
        mainBaseUAMainFrequencyGroupCheckBox.Visible = _baseSystemInfo.SupportsMainBaseUAMainFrequencyGroup() & visible;
        slaveRevertIdleDelayCheckBox.Visible = _baseSystemInfo.SupportsSlaveRevertIdleDelay() & visible;
        subMaintainsCallHoldCheckBox.Visible = _baseSystemInfo.SupportsSubMaintainsCallHold() & visible;
        callingAnswerHandOverToRfLabel.Visible = callingAnswerHandOverToRfComboBox.Visible = _baseSystemInfo.SupportsCallingAnswerHandOverToRf() & visible;
        rFRFrquencyGroupLabel.Visible = rFComboBox.Visible = _baseSystemInfo.SupportsRF() & visible;
        rTFrquencyGroupLabel.Visible = rTFrquencyGroupComboBox.Visible = _baseSystemInfo.SupportsRTFrequencyGroup() & visible;
        callingBroadCastSpecialModeLabel.Visible = callingBroadCastSpecialModeComboBox.Visible = _baseSystemInfo.SupportsBroadCastSpecialMode() & visible;
        showDisChannelSignalCheckBox.Visible = _baseSystemInfo.SupportsShowDisChannelSignal() & visible;
    }

    /// <summary>
    /// 模拟控件可见性
    /// </summary>
    private void InitializeAnalogVisibility()
    {
        bool visible = GetSignalTypes() == SignalTypes.Analog;

        signalSetLabel.Visible = signalSetComboBox.Visible = _baseSignalInfo.SupportsSignalSet() & visible;
        // The combo shows when either multiple-frequency or Sdcq support exists; loading and
        // saving decide which item field it maps to.
        e_CommunicationZoneLabel.Visible = multipleFrequenciesComboBox.Visible = (_baseSignalInfo.SupportsMultipleFrequencies() || _baseSignalInfo.SupportsSdcq()) & visible;
        rFC_SpecialModeLabel.Visible = signalTypeComboBox.Visible = _baseSignalInfo.SupportsSignalType() & visible;
        tenSecondDelayCheckBox.Visible = delayNumericUpDown.Visible = _baseSignalInfo.SupportsDelay() & visible;
        twentySecondDelayCheckBox.Visible = _baseSignalInfo.SupportsTwentySecondDelay() & visible;
        // Both special-mode combos and their labels depend on the same SupportsSpecialMode flag.
        speechRainSegregationLabel.Visible = rFC_SpecialModeComboBox.Visible = _baseSignalInfo.SupportsSpecialMode() & visible;
        slaveStationNumberingLabel.Visible = slaveStationNumberingComboBox.Visible = _baseSignalInfo.SupportsSlaveStationNumbering() & visible;
        slaveStationNumberingLabel2.Visible = trafficZonePttComboBox.Visible = _baseSignalInfo.SupportsTrafficZonePtt() & visible;
        switchAirSignalCheckBox.Visible = _baseSignalInfo.SupportsSwitchAirSignal() & visible;
        terminalTypeLabel.Visible = specialModeComboBox.Visible = _baseSignalInfo.SupportsSpecialMode() & visible;
        terminalTypeLabel2.Visible = terminalTypeComboBox.Visible = _baseSignalInfo.SupportsTerminalType() & visible;
        delayRFChangeCheckBox.Visible = _baseSignalInfo.SupportsDelayRFChange() & visible;
    }

    /// <summary>
    /// 初始化PTT使用方式列表
    /// </summary>
    /// <param name="selectedValue">选中值</param>
    private void InitializeUsedInPttList(int selectedValue)
    {
        // The list is rebuilt from scratch, with fixed values 0, 1 and 2. In digital mode value 1
        // is left out while the main-base checkbox is checked, if that feature exists; in analog
        // mode value 0 needs special-mode support.
        _lookupEntryList.Clear();
        if (GetSignalTypes() == SignalTypes.Digital)
        {
            _lookupEntryList.Add(new LookupEntry(0, StringTable.Lookup(3615)));
            if (!_baseSystemInfo.SupportsMainBaseUAMainFrequencyGroup() || !mainBaseUAMainFrequencyGroupCheckBox.Checked)
            {
                _lookupEntryList.Add(new LookupEntry(1, StringTable.Lookup(3616)));
            }
            _lookupEntryList.Add(new LookupEntry(2, StringTable.Lookup(3617)));
        }
        else
        {
            if (_baseSignalInfo.SupportsSpecialMode())
            {
                _lookupEntryList.Add(new LookupEntry(0, StringTable.Lookup(3656)));
            }
            _lookupEntryList.Add(new LookupEntry(1, StringTable.Lookup(3616)));
            _lookupEntryList.Add(new LookupEntry(2, StringTable.Lookup(3617)));
        }

        // The same list instance is assigned again, so Refresh is needed for the combo to show the
        // rebuilt entries.
        usedInPTTComboBox.DataSource = _lookupEntryList;
        ((CurrencyManager)usedInPTTComboBox.BindingContext[usedInPTTComboBox.DataSource]).Refresh();
        // If the value is missing from the rebuilt list, SelectedValue reads null. For example, a
        // digital stored value 1 with main-base checked finds only 0 and 2 and falls back to index
        // 0.
        usedInPTTComboBox.SelectedValue = selectedValue;

        // 指定下标项
        if (usedInPTTComboBox.SelectedValue == null && usedInPTTComboBox.Items.Count > 0)
        {
            usedInPTTComboBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// 初始化数据对象
    /// </summary>
    /// <remarks>初始化数据对象，当设置激活的设置时调用。</remarks>
    private void InitializeDataObject()
    {
        // Marshals to the UI thread the same way as InitializeControlText.
        if (this.InvokeRequired)
        {
            MethodInvoker method = new MethodInvoker(InitializeDataObject);
            this.Invoke(method);
            return;
        }

        if (this.IsHandleCreated)
        {
            // Common data loads first. Coupling data follows the type-specific data because the
            // paired-bundle choice reads subMaintainsCallHoldCheckBox, which InitializeDigitalData
            // sets.
            InitializeCommonData();

            if (GetSignalTypes() == SignalTypes.Digital)
            {
                InitializeDigitalData();
            }
            else
            {
                InitializeAnalogData();
            }

            InitializeCouplingData();

            // The PTT list is built last from the stored value, after the main-base checkbox has
            // been set. It replaces the list that InitializeMainBaseUAMainFrequencyGroup may
            // already have built from the previous selection.
            if (_activeFeatures.SupportsUsedInPtt())
            {
                InitializeUsedInPttList(_activatedCallSetting.UsedInPtt);
            }
        }
    }

    /// <summary>
    /// 通用数据
    /// </summary>
    private void InitializeCommonData()
    {
        titleLabel.Text = _activatedCallSetting.Title;
        if (_activeFeatures.SupportsUseCode())
        {
            useCodeCheckBox.Checked = _activatedCallSetting.UseCode;
        }

        if (_activeFeatures.SupportsSFrequencyGroupFlag())
        {
            sFrequencyGroupCheckBox.Checked = _activatedCallSetting.SFrequencyGroup;
        }

        if (_activeFeatures.SupportsBc9())
        {
            enableBc9CheckBox.Checked = _activatedCallSetting.EnableBc9;
        }

        if (_activeFeatures.SupportsBaseMiscriticality())
        {
            enableBaseMiscriticalityCheckBox.Checked = _activatedCallSetting.EnableBaseMiscriticality;
            // Setting Checked raises CheckedChanged only when the value changes, so the dependent
            // enabled states are applied explicitly for the unchanged case.
            InitializeEnableBaseMiscriticality();
        }

        if (_activeFeatures.SupportsSourceFrequency())
        {
            // The field is set together with the text; saving later uses the field, not the text
            // box.
            _sourceFrequency = _activatedCallSetting.SourceFrequency;
            sourceFrequencyTextBox.Text = _sourceFrequency.ToString(StringResolver.GetString(534304385));
        }

        if (_activeFeatures.SupportsDirectCalling())
        {
            // Setting SelectedIndex outside -1 to the item count throws
            // ArgumentOutOfRangeException, so the stored value has to be an index into the three
            // entries.
            directCallingComboBox.SelectedIndex = _activatedCallSetting.DirectCalling;
        }

        if (_activeFeatures.SupportsDirectCommunication())
        {
            directCommunicationCheckBox.Checked = _activatedCallSetting.DirectCommunication;
            // Calls the handler with the checkbox as sender, because the handler reads its state
            // from sender.
            DirectCommunicationCheckBox_CheckedChanged(directCommunicationCheckBox, null);
        }

        if (_activeFeatures.SupportsAvailableRain())
        {
            availableRainCheckBox.Checked = _activatedCallSetting.AvailableRain;
        }

        if (_activeFeatures.SupportsAirModeSwitch())
        {
            airModeSwitchCheckBox.Checked = _activatedCallSetting.AirModeSwitch;
        }

        if (_activeFeatures.SupportsTargetFrequency())
        {
            _targetFrequency = _activatedCallSetting.TargetFrequency;
            targetFrequencyTextBox.Text = _targetFrequency.ToString(StringResolver.GetString(534304385));
        }

        if (_activeFeatures.SupportsRfcDirect())
        {
            rFC_DirectComboBox.SelectedIndex = _activatedCallSetting.RFC_Direct;
        }

        if (_activeFeatures.SupportsEqpFrequencyGroup())
        {
            eqpFrquencyGroupComboBox.SelectedIndex = _activatedCallSetting.EqpFrequencyGroup;
        }

        if (_activeFeatures.SupportsSourceDigitalFrequency())
        {
            // Assigning a Value outside Minimum to Maximum throws. The stored value must lie
            // between 15 and the mode's top of 495 or 510.
            sourceDigitalFrequencyNumericUpDown.Value = _activatedCallSetting.SourceDigitalFrequency;
        }

        if (_activeFeatures.SupportsCallFrequency())
        {
            callFrequencyNumericUpDown.Value = _activatedCallSetting.CallFrequency;
        }

        if (_activeFeatures.SupportsFrequencyOffset())
        {
            // The offset comes from application settings rather than from the item, so one offset
            // is shared by every item edited.
            frequencyOffsetTextBox.Text = Settings.Default.FrequencyOffset.ToString(StringResolver.GetString(534304385));
        }

        // Bc9 can be edited only when target and source differ. If SupportsSourceFrequency or
        // SupportsTargetFrequency is off, the field stays at its previous value, initially 0.
        if (_targetFrequency == _sourceFrequency)
        {
            enableBc9CheckBox.Enabled = false;
        }
        else
        {
            enableBc9CheckBox.Enabled = true;
        }
    }

    /// <summary>
    /// 数字数据
    /// </summary>
    private void InitializeDigitalData()
    {
        if (_baseSystemInfo.SupportsCallingAnswerHandOverToRf())
        {
            // Each bound list follows the same steps: clear, add the default entry first, append
            // the pipeline's entries, rebind, refresh, select the stored id, and if that id is
            // missing fall back to index 0, the default.
            _bundleList.Clear();
            _bundleList.Add(_defaultBundle);
            _bundleList.AddRange(_ec.Pipeline.Bundles.GetItems());
            callingAnswerHandOverToRfComboBox.DataSource = _bundleList;
            ((CurrencyManager)callingAnswerHandOverToRfComboBox.BindingContext[callingAnswerHandOverToRfComboBox.DataSource]).Refresh();
            callingAnswerHandOverToRfComboBox.SelectedValue = _activatedCallSetting.BundleId;

            // 指定下标项
            if (callingAnswerHandOverToRfComboBox.SelectedValue == null && callingAnswerHandOverToRfComboBox.Items.Count > 0)
            {
                callingAnswerHandOverToRfComboBox.SelectedIndex = 0;
            }
        }

        if (_baseSystemInfo.SupportsRF())
        {
            _digitalSourceList.Clear();
            _digitalSourceList.Add(_defaultDigitalSource);
            _digitalSourceList.AddRange(_ec.Pipeline.DigitalSources.GetItems());
            rFComboBox.DataSource = _digitalSourceList;
            ((CurrencyManager)rFComboBox.BindingContext[rFComboBox.DataSource]).Refresh();
            rFComboBox.SelectedValue = _activatedCallSetting.RFId;

            // 指定下标项
            if (rFComboBox.SelectedValue == null && rFComboBox.Items.Count > 0)
            {
                rFComboBox.SelectedIndex = 0;
            }
        }

        if (_baseSystemInfo.SupportsRTFrequencyGroup())
        {
            _messageList.Clear();
            _messageList.Add(_defaultMessage);
            _messageList.AddRange(_ec.Pipeline.Catalog.GetMessages());
            rTFrquencyGroupComboBox.DataSource = _messageList;
            ((CurrencyManager)rTFrquencyGroupComboBox.BindingContext[rTFrquencyGroupComboBox.DataSource]).Refresh();
            rTFrquencyGroupComboBox.SelectedValue = _activatedCallSetting.RTFrequencyGroupId;

            // 指定下标项
            if (rTFrquencyGroupComboBox.SelectedValue == null && rTFrquencyGroupComboBox.Items.Count > 0)
            {
                rTFrquencyGroupComboBox.SelectedIndex = 0;
            }
        }

        if (_baseSystemInfo.SupportsBroadCastSpecialMode())
        {
            _polarityList.Clear();
            // Two fixed polarity entries come before the pipeline's; SaveDigitalData falls back to
            // the id of the first.
            _polarityList.Add(PolarityItem.Default());
            _polarityList.Add(PolarityItem.Alternate());
            _polarityList.AddRange(_ec.Pipeline.Polarities.GetItems());
            callingBroadCastSpecialModeComboBox.DataSource = _polarityList;
            ((CurrencyManager)callingBroadCastSpecialModeComboBox.BindingContext[callingBroadCastSpecialModeComboBox.DataSource]).Refresh();
            callingBroadCastSpecialModeComboBox.SelectedValue = _activatedCallSetting.CallingBroadCastSpecialModeId;

            // 指定下标项
            if (callingBroadCastSpecialModeComboBox.SelectedValue == null && callingBroadCastSpecialModeComboBox.Items.Count > 0)
            {
                callingBroadCastSpecialModeComboBox.SelectedIndex = 0;
            }
        }

        if (_baseSystemInfo.SupportsOtherSideInfo())
        {
            // The designer caps this control at 15, and a larger stored value throws on
            // assignment.
            otherSideInfoNumericUpDown.Value = _activatedCallSetting.OtherSideInfoForAnswer;
        }

        if (_baseSystemInfo.SupportsSFrequencyGroup())
        {
            // sFrequencyGroupComboBox holds two items added by the designer; the stored index must
            // be -1, 0 or 1.
            sFrequencyGroupComboBox.SelectedIndex = _activatedCallSetting.SFrequencyGroupIndex;
        }

        if (_baseSystemInfo.SupportsSpecialTransmissionGroups())
        {
            specialTransmissionGroupsCheckBox.Checked = _activatedCallSetting.SpecialTransmissionGroups;
            // Applies the enable and reset rule for the broadcast special-mode combo even when
            // Checked did not change.
            SpecialTransmissionGroupsCheckBox_CheckedChanged(specialTransmissionGroupsCheckBox, null);
        }

        if (_baseSystemInfo.SupportsMainBaseUAMainFrequencyGroup())
        {
            mainBaseUAMainFrequencyGroupCheckBox.Checked = _activatedCallSetting.MainBaseUAMainFrequencyGroup;
            // Updates base-miscriticality enabling and rebuilds the PTT list to match the checkbox
            // just set.
            InitializeMainBaseUAMainFrequencyGroup();
        }

        if (_baseSystemInfo.SupportsSlaveRevertIdleDelay())
        {
            slaveRevertIdleDelayCheckBox.Checked = _activatedCallSetting.SlaveRevertIdleDelay;
        }

        if (_baseSystemInfo.SupportsSubMaintainsCallHold())
        {
            subMaintainsCallHoldCheckBox.Checked = _activatedCallSetting.SubMaintainsCallHold;
        }

        if (_baseSystemInfo.SupportsShowDisChannelSignal())
        {
            showDisChannelSignalCheckBox.Checked = _activatedCallSetting.ShowDisChannelSignal;
        }
    }

    /// <summary>
    /// 模拟数据
    /// </summary>
    private void InitializeAnalogData()
    {
        if (_baseSignalInfo.SupportsSlaveStationNumbering())
        {
            _analogSourceList.Clear();
            _analogSourceList.Add(_defaultAnalogSource);
            // Slave-station and terminal-type bind to separate list instances. Two combos bound to
            // one list in the same BindingContext would share a single position and move together.
            _analogSourceList.AddRange(_ec.Pipeline.Catalog.GetAnalogSources());
            slaveStationNumberingComboBox.DataSource = _analogSourceList;
            ((CurrencyManager)slaveStationNumberingComboBox.BindingContext[slaveStationNumberingComboBox.DataSource]).Refresh();
            slaveStationNumberingComboBox.SelectedValue = _activatedCallSetting.SlaveStationNumberingId;

            // 指定下标项
            if (slaveStationNumberingComboBox.SelectedValue == null && slaveStationNumberingComboBox.Items.Count > 0)
            {
                slaveStationNumberingComboBox.SelectedIndex = 0;
            }

            // Applies the switch-air-signal enabled state even when SelectedValueChanged did not
            // fire.
            SlaveStationNumberingComboBox_SelectedValueChanged(slaveStationNumberingComboBox, null);
        }

        if (_baseSignalInfo.SupportsTerminalType())
        {
            _terminalTypeSourceList.Clear();
            _terminalTypeSourceList.Add(_defaultAnalogSource);
            _terminalTypeSourceList.AddRange(_ec.Pipeline.Catalog.GetAnalogSources());
            terminalTypeComboBox.DataSource = _terminalTypeSourceList;
            ((CurrencyManager)terminalTypeComboBox.BindingContext[terminalTypeComboBox.DataSource]).Refresh();
            terminalTypeComboBox.SelectedValue = _activatedCallSetting.TerminalTypeId;

            // 指定下标项
            if (terminalTypeComboBox.SelectedValue == null && terminalTypeComboBox.Items.Count > 0)
            {
                terminalTypeComboBox.SelectedIndex = 0;
            }
        }

        if (_baseSignalInfo.SupportsSignalSet())
        {
            signalSetComboBox.SelectedIndex = _activatedCallSetting.SignalSetIndex;
        }

        // Multiple-frequency support takes priority over Sdcq; the two share this combo but map to
        // different item fields. SaveAnalogData follows the same order.
        if (_baseSignalInfo.SupportsMultipleFrequencies())
        {
            multipleFrequenciesComboBox.SelectedIndex = _activatedCallSetting.MultipleFrequencies;
        }
        else if (_baseSignalInfo.SupportsSdcq())
        {
            multipleFrequenciesComboBox.SelectedIndex = _activatedCallSetting.SdcqMultipleFrequencies;
        }

        if (_baseSignalInfo.SupportsSignalType())
        {
            signalTypeComboBox.SelectedIndex = _activatedCallSetting.SignalTypeIndex;
        }

        if (_baseSignalInfo.SupportsDelay())
        {
            tenSecondDelayCheckBox.Checked = _activatedCallSetting.TenSecondDelay;
            // Delay is loaded whether or not the ten-second box is checked; saving writes it back
            // only when the box is checked.
            delayNumericUpDown.Value = _activatedCallSetting.Delay;
            InitializeTenSecondDelay();
        }

        if (_baseSignalInfo.SupportsTwentySecondDelay())
        {
            twentySecondDelayCheckBox.Checked = _activatedCallSetting.TwentySecondDelay;
        }

        if (_baseSignalInfo.SupportsSpecialMode())
        {
            // With customizing on, the stored code is shown as the catalog formats it. Otherwise
            // it must match one of the items exactly, and an empty or unknown code shows
            // ChannelSettingsBase.DefaultText.
            if (_baseSignalInfo.CodeCatalog.CustomizeEnable)
            {
                rFC_SpecialModeComboBox.Text = _baseSignalInfo.CodeCatalog.FormatCode(_activatedCallSetting.RFC_SpecialMode);
            }
            else if (string.IsNullOrWhiteSpace(_activatedCallSetting.RFC_SpecialMode)
                || !rFC_SpecialModeComboBox.Items.Contains(_activatedCallSetting.RFC_SpecialMode))
            {
                rFC_SpecialModeComboBox.Text = ChannelSettingsBase.DefaultText;
            }
            else
            {
                rFC_SpecialModeComboBox.Text = _activatedCallSetting.RFC_SpecialMode;
            }
            // Updates the traffic-zone PTT enabling for the loaded text even when TextChanged did
            // not fire.
            InitializeTrafficZonePtt();
        }

        if (_baseSignalInfo.SupportsTrafficZonePtt())
        {
            trafficZonePttComboBox.SelectedIndex = _activatedCallSetting.TrafficZonePtt;
        }

        if (_baseSignalInfo.SupportsSwitchAirSignal())
        {
            switchAirSignalCheckBox.Checked = _activatedCallSetting.SwitchAirSignal;
        }

        if (_baseSignalInfo.SupportsSpecialMode())
        {
            if (_baseSignalInfo.CodeCatalog.CustomizeEnable)
            {
                specialModeComboBox.Text = _baseSignalInfo.CodeCatalog.FormatCode(_activatedCallSetting.SpecialMode);
            }
            else if (string.IsNullOrWhiteSpace(_activatedCallSetting.SpecialMode)
                || !specialModeComboBox.Items.Contains(_activatedCallSetting.SpecialMode))
            {
                specialModeComboBox.Text = ChannelSettingsBase.DefaultText;
            }
            else
            {
                specialModeComboBox.Text = _activatedCallSetting.SpecialMode;
            }
        }

        if (_baseSignalInfo.SupportsDelayRFChange())
        {
            delayRFChangeCheckBox.Checked = _activatedCallSetting.DelayRFChange;
        }
    }

    /// <summary>
    /// 组合数据
    /// </summary>
    private void InitializeCouplingData()
    {
        if (_activeFeatures.SupportsCoupling())
        {
            _couplingList.Clear();
            _couplingList.Add(CouplingItem.CreateDefault());
            List<Team> teams = null;
            List<Bundle2> pairedBundles = null;
            if (_activeFeatures.SupportsCoupling())
            {
                teams = _ec.Pipeline.Teams.GetItems();
            }

            // Paired bundles join the list only in digital mode with coupling-flag support, and
            // then only when the sub-maintains feature is absent or its box is checked.
            if (GetSignalTypes() == SignalTypes.Digital && _baseSystemInfo.SupportsCouplingFlag())
            {
                if (!_baseSystemInfo.SupportsSubMaintainsCallHold() || subMaintainsCallHoldCheckBox.Checked)
                {
                    pairedBundles = _ec.Pipeline.PairedBundles.GetItems();
                }
            }

            // CreateList may receive null for either argument here; pairedBundles is left null
            // whenever the condition above fails.
            _couplingList.AddRange(CouplingItem.CreateList(teams, pairedBundles));
            baseUaFrequencyGroupComboBox.DataSource = _couplingList;
            ((CurrencyManager)baseUaFrequencyGroupComboBox.BindingContext[baseUaFrequencyGroupComboBox.DataSource]).Refresh();
            if (GetSignalTypes() == SignalTypes.Digital && _baseSystemInfo.SupportsCouplingFlag())
            {
                // Uses the item's stored id and flag, not the combo's current choice, so a rebuild
                // through ReloadCouplingData reselects the saved coupling. Analog mode and sets
                // without flag support always combine the id with true.
                baseUaFrequencyGroupComboBox.SelectedValue = CouplingItem.MakeId(_activatedCallSetting.CouplingId, _activatedCallSetting.CouplingFlag);
            }
            else
            {
                baseUaFrequencyGroupComboBox.SelectedValue = CouplingItem.MakeId(_activatedCallSetting.CouplingId, true);
            }

            // 指定下标项
            if (baseUaFrequencyGroupComboBox.SelectedValue == null && baseUaFrequencyGroupComboBox.Items.Count > 0)
            {
                // Index 0 is the CreateDefault entry added first.
                baseUaFrequencyGroupComboBox.SelectedIndex = 0;
            }

            // Applies the enabled states for the selection just made, even when
            // SelectedValueChanged did not fire.
            UpdateCouplingOptions();
        }
    }

    /// <summary>
    /// 保存数据对象
    /// </summary>
    private void SaveDataObject()
    {
        if (_activatedCallSetting != null)
        {
            SaveCommonData();
            if (GetSignalTypes() == SignalTypes.Digital)
            {
                SaveDigitalData();
                // Digital returns here, so analog fields are never written for a digital item.
                return;
            }

            SaveAnalogData();
        }
    }

    /// <summary>
    /// 保存通用数据
    /// </summary>
    private void SaveCommonData()
    {
        if (_activeFeatures.SupportsCoupling())
        {
            // The is-int test fails when nothing is selected (SelectedValue is null), which leads
            // to the fallback branch.
            if (baseUaFrequencyGroupComboBox.SelectedValue is int)
            {
                int couplingId = (int)baseUaFrequencyGroupComboBox.SelectedValue;
                _activatedCallSetting.CouplingFlag = true;
                // A value equal to Team.DefaultId() is stored unmasked with the flag left
                // true. It also matches the id written in the else branch when nothing is
                // selected.
                if (couplingId != Team.DefaultId())
                {
                    if (GetSignalTypes() == SignalTypes.Digital && _baseSystemInfo.SupportsCouplingFlag())
                    {
                        // Only digital mode with flag support reads the flag out of the combined
                        // value; in every other case the flag stays true as set above.
                        _activatedCallSetting.CouplingFlag = CouplingItem.HasFlag(couplingId);
                    }
                    // Keeps the low seven bits as the stored coupling id. For example 133 & 127 =
                    // 5, and the flag has already been read from the unmasked value.
                    couplingId &= 127;
                }
                _activatedCallSetting.CouplingId = couplingId;
            }
            else
            {
                // With no int selection, the coupling id falls back to the Team.DefaultId()
                // value and the flag is cleared.
                _activatedCallSetting.CouplingId = Team.DefaultId();
                _activatedCallSetting.CouplingFlag = false;
            }
        }

        if (_activeFeatures.SupportsUsedInPtt())
        {
            if (usedInPTTComboBox.SelectedValue is int)
            {
                // The value comes from the LookupEntry value member, so it is one of 0, 1 or 2.
                _activatedCallSetting.UsedInPtt = (int)usedInPTTComboBox.SelectedValue;
            }
            else
            {
                _activatedCallSetting.UsedInPtt = 0;
            }
        }

        if (_activeFeatures.SupportsUseCode())
        {
            _activatedCallSetting.UseCode = useCodeCheckBox.Checked;
        }

        if (_activeFeatures.SupportsSFrequencyGroupFlag())
        {
            _activatedCallSetting.SFrequencyGroup = sFrequencyGroupCheckBox.Checked;
        }

        if (_activeFeatures.SupportsBc9())
        {
            _activatedCallSetting.EnableBc9 = enableBc9CheckBox.Checked;
        }

        if (_activeFeatures.SupportsBaseMiscriticality())
        {
            _activatedCallSetting.EnableBaseMiscriticality = enableBaseMiscriticalityCheckBox.Checked;
        }

        if (_activeFeatures.SupportsSourceFrequency())
        {
            // Saves the field updated by FrequencyTextBox_Validating or the calculator button, not
            // the current text.
            _activatedCallSetting.SourceFrequency = _sourceFrequency;
        }

        if (_activeFeatures.SupportsDirectCalling())
        {
            // SelectedIndex is -1 when nothing is selected, and that value is stored as is.
            _activatedCallSetting.DirectCalling = directCallingComboBox.SelectedIndex;
        }

        if (_activeFeatures.SupportsDirectCommunication())
        {
            _activatedCallSetting.DirectCommunication = directCommunicationCheckBox.Checked;
        }

        if (_activeFeatures.SupportsAvailableRain())
        {
            _activatedCallSetting.AvailableRain = availableRainCheckBox.Checked;
        }

        if (_activeFeatures.SupportsAirModeSwitch())
        {
            _activatedCallSetting.AirModeSwitch = airModeSwitchCheckBox.Checked;
        }

        if (_activeFeatures.SupportsTargetFrequency())
        {
            _activatedCallSetting.TargetFrequency = _targetFrequency;
        }

        if (_activeFeatures.SupportsRfcDirect())
        {
            _activatedCallSetting.RFC_Direct = rFC_DirectComboBox.SelectedIndex;
        }

        if (_activeFeatures.SupportsEqpFrequencyGroup())
        {
            _activatedCallSetting.EqpFrequencyGroup = eqpFrquencyGroupComboBox.SelectedIndex;
        }

        if (_activeFeatures.SupportsSourceDigitalFrequency())
        {
            _activatedCallSetting.SourceDigitalFrequency = (int)sourceDigitalFrequencyNumericUpDown.Value;
        }

        if (_activeFeatures.SupportsCallFrequency())
        {
            _activatedCallSetting.CallFrequency = (int)callFrequencyNumericUpDown.Value;
        }

        if (_activeFeatures.SupportsFrequencyOffset())
        {
            decimal frequencyOffset = 0;
            // An offset that fails to parse leaves the setting unchanged. A valid one is saved to
            // application settings at once, apart from the item.
            if (decimal.TryParse(frequencyOffsetTextBox.Text, out frequencyOffset))
            {
                Settings.Default.FrequencyOffset = frequencyOffset;
                Settings.Default.Save();
            }
        }
    }

    /// <summary>
    /// 保存数字数据
    /// </summary>
    private void SaveDigitalData()
    {
        if (_baseSystemInfo.SupportsCallingAnswerHandOverToRf())
        {
            if (callingAnswerHandOverToRfComboBox.SelectedValue is int)
            {
                _activatedCallSetting.BundleId = (int)callingAnswerHandOverToRfComboBox.SelectedValue;
            }
            else
            {
                // Each fallback id matches the default entry placed at index 0 of its list.
                _activatedCallSetting.BundleId = Bundle.DefaultId();
            }
        }

        if (_baseSystemInfo.SupportsRF())
        {
            if (rFComboBox.SelectedValue is int)
            {
                _activatedCallSetting.RFId = (int)rFComboBox.SelectedValue;
            }
            else
            {
                _activatedCallSetting.RFId = DigitalSourceItem.DefaultId();
            }
        }

        if (_baseSystemInfo.SupportsRTFrequencyGroup())
        {
            if (rTFrquencyGroupComboBox.SelectedValue is int)
            {
                _activatedCallSetting.RTFrequencyGroupId = (int)rTFrquencyGroupComboBox.SelectedValue;
            }
            else
            {
                _activatedCallSetting.RTFrequencyGroupId = Message2.DefaultId();
            }
        }

        if (_baseSystemInfo.SupportsBroadCastSpecialMode())
        {
            if (callingBroadCastSpecialModeComboBox.SelectedValue is int)
            {
                _activatedCallSetting.CallingBroadCastSpecialModeId = (int)callingBroadCastSpecialModeComboBox.SelectedValue;
            }
            else
            {
                // Matches the first fixed polarity entry added in InitializeDigitalData.
                _activatedCallSetting.CallingBroadCastSpecialModeId = PolarityItem.Default().ID;
            }
        }

        if (_baseSystemInfo.SupportsOtherSideInfo())
        {
            _activatedCallSetting.OtherSideInfoForAnswer = (int)otherSideInfoNumericUpDown.Value;
        }

        if (_baseSystemInfo.SupportsSFrequencyGroup())
        {
            _activatedCallSetting.SFrequencyGroupIndex = sFrequencyGroupComboBox.SelectedIndex;
        }

        if (_baseSystemInfo.SupportsSpecialTransmissionGroups())
        {
            _activatedCallSetting.SpecialTransmissionGroups = specialTransmissionGroupsCheckBox.Checked;
        }

        if (_baseSystemInfo.SupportsMainBaseUAMainFrequencyGroup())
        {
            _activatedCallSetting.MainBaseUAMainFrequencyGroup = mainBaseUAMainFrequencyGroupCheckBox.Checked;
        }

        if (_baseSystemInfo.SupportsSlaveRevertIdleDelay())
        {
            _activatedCallSetting.SlaveRevertIdleDelay = slaveRevertIdleDelayCheckBox.Checked;
        }

        if (_baseSystemInfo.SupportsSubMaintainsCallHold())
        {
            _activatedCallSetting.SubMaintainsCallHold = subMaintainsCallHoldCheckBox.Checked;
        }

        if (_baseSystemInfo.SupportsShowDisChannelSignal())
        {
            _activatedCallSetting.ShowDisChannelSignal = showDisChannelSignalCheckBox.Checked;
        }
    }

    /// <summary>
    /// 保存模拟数据
    /// </summary>
    private void SaveAnalogData()
    {
        if (_baseSignalInfo.SupportsSlaveStationNumbering())
        {
            if (slaveStationNumberingComboBox.SelectedValue is int)
            {
                _activatedCallSetting.SlaveStationNumberingId = (int)slaveStationNumberingComboBox.SelectedValue;
            }
            else
            {
                _activatedCallSetting.SlaveStationNumberingId = AnalogSourceItem.DefaultId();
            }
        }

        if (_baseSignalInfo.SupportsTerminalType())
        {
            if (terminalTypeComboBox.SelectedValue is int)
            {
                _activatedCallSetting.TerminalTypeId = (int)terminalTypeComboBox.SelectedValue;
            }
            else
            {
                _activatedCallSetting.TerminalTypeId = AnalogSourceItem.DefaultId();
            }
        }

        if (_baseSignalInfo.SupportsSignalSet())
        {
            _activatedCallSetting.SignalSetIndex = signalSetComboBox.SelectedIndex;
        }

        if (_baseSignalInfo.SupportsMultipleFrequencies())
        {
            _activatedCallSetting.MultipleFrequencies = multipleFrequenciesComboBox.SelectedIndex;
        }
        else if (_baseSignalInfo.SupportsSdcq())
        {
            _activatedCallSetting.SdcqMultipleFrequencies = multipleFrequenciesComboBox.SelectedIndex;
        }

        if (_baseSignalInfo.SupportsSignalType())
        {
            _activatedCallSetting.SignalTypeIndex = signalTypeComboBox.SelectedIndex;
        }

        if (_baseSignalInfo.SupportsDelay())
        {
            _activatedCallSetting.TenSecondDelay = tenSecondDelayCheckBox.Checked;
            if (_activatedCallSetting.TenSecondDelay)
            {
                // When the ten-second box is unchecked, Delay keeps its earlier value.
                _activatedCallSetting.Delay = (int)delayNumericUpDown.Value;
            }
        }

        if (_baseSignalInfo.SupportsTwentySecondDelay())
        {
            _activatedCallSetting.TwentySecondDelay = twentySecondDelayCheckBox.Checked;
        }

        if (_baseSignalInfo.SupportsSpecialMode())
        {
            // Stores the raw combo text. In editable mode it has been formatted by
            // SpecialModeComboBox_Validating if the combo was visible.
            _activatedCallSetting.RFC_SpecialMode = rFC_SpecialModeComboBox.Text;
        }

        if (_baseSignalInfo.SupportsTrafficZonePtt())
        {
            _activatedCallSetting.TrafficZonePtt = trafficZonePttComboBox.SelectedIndex;
        }

        if (_baseSignalInfo.SupportsSwitchAirSignal())
        {
            _activatedCallSetting.SwitchAirSignal = switchAirSignalCheckBox.Checked;
        }

        if (_baseSignalInfo.SupportsSpecialMode())
        {
            _activatedCallSetting.SpecialMode = specialModeComboBox.Text;
        }

        if (_baseSignalInfo.SupportsDelayRFChange())
        {
            _activatedCallSetting.DelayRFChange = delayRFChangeCheckBox.Checked;
        }
    }

    /// <summary>
    /// 组合项变更
    /// </summary>
    private void BaseUaFrequencyGroupComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        // Also fires while the DataSource is being assigned or rebuilt, before the stored
        // selection is restored.
        UpdateCouplingOptions();
    }

    /// <summary>
    /// 根据组合项设置相关控件的可用性
    /// </summary>
    private void UpdateCouplingOptions()
    {
        // The flag decides which of the two checkboxes can be edited. A flagged coupling enables
        // useCode, an unflagged one enables slaveRevertIdleDelay, and the Team.DefaultId()
        // value or no selection disables both.
        if (baseUaFrequencyGroupComboBox.SelectedValue is int)
        {
            int couplingId = (int)baseUaFrequencyGroupComboBox.SelectedValue;
            if (couplingId != Team.DefaultId())
            {
                if (GetSignalTypes() == SignalTypes.Digital && _baseSystemInfo.SupportsCouplingFlag())
                {
                    if (CouplingItem.HasFlag(couplingId))
                    {
                        useCodeCheckBox.Enabled = true;
                        slaveRevertIdleDelayCheckBox.Enabled = false;
                    }
                    else
                    {
                        useCodeCheckBox.Enabled = false;
                        slaveRevertIdleDelayCheckBox.Enabled = true;
                    }
                }
                else
                {
                    // Without flag support every non-default coupling is treated like a flagged
                    // one.
                    useCodeCheckBox.Enabled = true;
                    slaveRevertIdleDelayCheckBox.Enabled = false;
                }
            }
            else
            {
                useCodeCheckBox.Enabled = false;
                slaveRevertIdleDelayCheckBox.Enabled = false;
            }
        }
        else
        {
            useCodeCheckBox.Enabled = false;
            slaveRevertIdleDelayCheckBox.Enabled = false;
        }
    }

    /// <summary>
    /// 主基台单呼频率组
    /// </summary>
    private void MainBaseUAMainFrequencyGroupCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The checkbox's change both toggles base-miscriticality enabling and rebuilds the PTT
        // list, since entry 1 depends on it.
        InitializeMainBaseUAMainFrequencyGroup();
    }

    /// <summary>
    /// 设置主基台单呼频率组相关控件
    /// </summary>
    private void InitializeMainBaseUAMainFrequencyGroup()
    {
        // Checking main-base disables base miscriticality; InitializeEnableBaseMiscriticality
        // applies the reverse, so the two boxes cannot both be checked through the UI.
        bool enabled = !mainBaseUAMainFrequencyGroupCheckBox.Checked;
        enableBaseMiscriticalityCheckBox.Enabled = enabled;
        // Rebuilds with the current PTT choice so it survives when still present; a current value
        // of 1 that is now removed falls back to index 0.
        if (usedInPTTComboBox.SelectedValue is int)
        {
            InitializeUsedInPttList((int)usedInPTTComboBox.SelectedValue);
            return;
        }

        InitializeUsedInPttList(0);
    }

    /// <summary>
    /// 启用基本主从应用
    /// </summary>
    private void EnableBaseMiscriticalityCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        InitializeEnableBaseMiscriticality();
    }

    /// <summary>
    /// 设置基本主从应用相关控件的可用性
    /// </summary>
    private void InitializeEnableBaseMiscriticality()
    {
        // Checking base miscriticality disables main-base and sub-maintains and clears them, along
        // with disabling the listed frequency and radio controls; unchecking enables them all
        // again.
        bool enabled = !enableBaseMiscriticalityCheckBox.Checked;
        mainBaseUAMainFrequencyGroupCheckBox.Enabled = enabled;
        if (!enabled)
        {
            // Unchecking raises that box's CheckedChanged when its value changes, which re-enables
            // base miscriticality and restores PTT entry 1.
            mainBaseUAMainFrequencyGroupCheckBox.Checked = false;
        }
        subMaintainsCallHoldCheckBox.Enabled = enabled;
        if (!enabled)
        {
            // Unchecking raises SubMaintainsCallHoldCheckBox_CheckedChanged when the value
            // changes, which rebuilds the coupling list and may drop paired bundles.
            subMaintainsCallHoldCheckBox.Checked = false;
        }
        frequencyOffsetTextBox.Enabled = enabled;
        frequencyCalculatorButton.Enabled = enabled;
        targetFrequencyTextBox.Enabled = enabled;
        specialModeComboBox.Enabled = enabled;
        terminalTypeComboBox.Enabled = enabled;
        rFC_DirectComboBox.Enabled = enabled;
        delayRFChangeCheckBox.Enabled = enabled;
        eqpFrquencyGroupComboBox.Enabled = enabled;
        sourceDigitalFrequencyNumericUpDown.Enabled = enabled;
        callFrequencyNumericUpDown.Enabled = enabled;
        usedInPTTComboBox.Enabled = enabled;
        callingBroadCastSpecialModeComboBox.Enabled = enabled;
        rFComboBox.Enabled = enabled;
        rTFrquencyGroupComboBox.Enabled = enabled;
    }

    /// <summary>
    /// 特殊方式文本变更
    /// </summary>
    private void RFC_SpecialModeComboBox_TextChanged(object sender, EventArgs e)
    {
        InitializeTrafficZonePtt();
    }

    /// <summary>
    /// 设置通话区PTT控件的可用性
    /// </summary>
    private void InitializeTrafficZonePtt()
    {
        // Traffic-zone PTT can be edited only while the RFC special-mode text is not the "none"
        // value that ChannelSettingsBase.IsNone recognizes.
        trafficZonePttComboBox.Enabled = !ChannelSettingsBase.IsNone(rFC_SpecialModeComboBox.Text);
    }

    /// <summary>
    /// 从台编号变更
    /// </summary>
    private void SlaveStationNumberingComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        // When nothing is selected the enabled state is left as it was.
        if (slaveStationNumberingComboBox.SelectedValue is int)
        {
            // Selecting the default slave-station entry disables switch-air-signal; any real entry
            // enables it.
            switchAirSignalCheckBox.Enabled = !((int)slaveStationNumberingComboBox.SelectedValue == AnalogSourceItem.DefaultId());
        }
    }

    /// <summary>
    /// 发射特殊方式
    /// </summary>
    private void SpecialTransmissionGroupsCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The combo is enabled only when the checkbox is checked and DigitalSources supports
        // polarity; the non-short-circuit & evaluates both.
        callingBroadCastSpecialModeComboBox.Enabled = specialTransmissionGroupsCheckBox.Checked & _ec.Pipeline.DigitalSources.SupportsPolarity();
        if (!callingBroadCastSpecialModeComboBox.Enabled && callingBroadCastSpecialModeComboBox.Items.Count > 0)
        {
            // When disabled, the combo is reset to index 0, the default polarity entry, if it
            // has any entries.
            callingBroadCastSpecialModeComboBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// 直通功能
    /// </summary>
    private void DirectCommunicationCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox checkBox = sender as CheckBox;
        if (checkBox != null)
        {
            // Available-rain can be edited only while direct communication is checked.
            availableRainCheckBox.Enabled = checkBox.Checked;
        }
    }

    /// <summary>
    /// 频率偏移校验
    /// </summary>
    /// <remarks>校验控件的输入数据。</remarks>
    private void FrequencyOffsetTextBox_Validating(object sender, CancelEventArgs e)
    {
        TextBox textControl = sender as TextBox;
        if (textControl != null)
        {
            decimal frequency = 0;
            // An unparsable offset leaves frequency at 0, so the box is reset to a formatted zero
            // below.
            if (decimal.TryParse(textControl.Text, out frequency))
            {
                // Clamps the offset so that source plus offset stays within the host range; for
                // example, with source 400 and maximum 470, an offset of 80 becomes 70.
                if (_sourceFrequency + frequency < GetHostOptions().GetMinFrequency())
                {
                    frequency = GetHostOptions().GetMinFrequency() - _sourceFrequency;
                }
                else if (_sourceFrequency + frequency > GetHostOptions().GetMaxFrequency())
                {
                    frequency = GetHostOptions().GetMaxFrequency() - _sourceFrequency;
                }

                if (frequency % 0.00005m != 0)
                {
                    // Truncates toward zero to a multiple of 0.00005, because the decimal
                    // remainder keeps the dividend's sign. For example 0.12347 gives 0.12345 and
                    // -0.12347 gives -0.12345.
                    frequency -= frequency % 0.00005m;
                }
            }

            textControl.Text = frequency.ToString(StringResolver.GetString(534304385));
        }
    }

    /// <summary>
    /// 换算频率
    /// </summary>
    private void FrequencyCalculatorButton_Click(object sender, EventArgs e)
    {
        decimal frequency;
        // An unparsable offset counts as zero, so the target becomes the normalized source.
        if (!decimal.TryParse(frequencyOffsetTextBox.Text, out frequency))
        {
            frequency = 0;
        }
        _targetFrequency = _sourceFrequency + frequency;
        // Formatting and reparsing lets NormalizeFrequency clamp and snap the sum just as it does
        // for typed input.
        _targetFrequency = NormalizeFrequency(_targetFrequency.ToString(StringResolver.GetString(534304385)));
        targetFrequencyTextBox.Text = _targetFrequency.ToString(StringResolver.GetString(534304385));
        // The offset is rewritten as the actual difference, which may shrink after clamping or
        // snapping.
        frequencyOffsetTextBox.Text = (_targetFrequency - _sourceFrequency).ToString(StringResolver.GetString(534304385));

        // Same Bc9 rule as on load: the box is editable only when target and source differ.
        if (_targetFrequency == _sourceFrequency)
        {
            enableBc9CheckBox.Enabled = false;
        }
        else
        {
            enableBc9CheckBox.Enabled = true;
        }

        if (GetSignalTypes() == SignalTypes.Analog
            && _baseSignalInfo.SupportsSpecialMode())
        {
            // In analog mode the RFC special-mode text is copied into the other special-mode
            // combo.
            specialModeComboBox.Text = rFC_SpecialModeComboBox.Text;
        }
    }

    /// <summary>
    /// 修正频率
    /// </summary>
    private decimal NormalizeFrequency(string frequency)
    {
        decimal frequencyTemp;
        if (!decimal.TryParse(frequency, out frequencyTemp))
        {
            frequencyTemp = 0;
        }

        // Zero or unparsable input returns the host minimum directly, skipping the snapping below.
        if (frequencyTemp == 0)
        {
            return GetHostOptions().GetMinFrequency();
        }

        // 不能超出频率上下限
        if (frequencyTemp > GetHostOptions().GetMaxFrequency())
        {
            frequencyTemp = GetHostOptions().GetMaxFrequency();
        }
        else if (frequencyTemp < GetHostOptions().GetMinFrequency())
        {
            frequencyTemp = GetHostOptions().GetMinFrequency();
        }

        // A value that is already a multiple of 0.00625 or of 0.005 is kept. Otherwise it is
        // truncated to a multiple of 0.005: 400.0125 stays, and 400.0123 becomes 400.01.
        if (frequencyTemp % 0.00625m != 0 && frequencyTemp % 0.005m != 0)
        {
            frequencyTemp -= frequencyTemp % 0.005m;
        }
        return frequencyTemp;
    }

    /// <summary>
    /// 校验源频率和目标频率
    /// </summary>
    private void FrequencyTextBox_Validating(object sender, CancelEventArgs e)
    {
        TextBox textControl = sender as TextBox;
        if (textControl != null)
        {
            decimal frequency = NormalizeFrequency(textControl.Text);
            textControl.Text = frequency.ToString(StringResolver.GetString(534304385));
            // The handler serves both frequency boxes; the sender decides which field receives the
            // normalized value.
            if (textControl == sourceFrequencyTextBox)
            {
                _sourceFrequency = frequency;
            }
            else
            {
                _targetFrequency = frequency;
            }
            if (_targetFrequency == _sourceFrequency)
            {
                enableBc9CheckBox.Enabled = false;
            }
            else
            {
                enableBc9CheckBox.Enabled = true;
            }
        }
    }

    /// <summary>
    /// 数字频率值变更
    /// </summary>
    private void SourceDigitalFrequencyNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
        // Reads the item's own SignalType, not the panel's. Only analog items disable call
        // frequency, and only while the value sits at Maximum, which is 510 in analog mode.
        if (_activatedCallSetting.SignalType == SignalTypes.Analog)
        {
            callFrequencyNumericUpDown.Enabled = sourceDigitalFrequencyNumericUpDown.Value != sourceDigitalFrequencyNumericUpDown.Maximum;
            return;
        }

        callFrequencyNumericUpDown.Enabled = true;
    }

    /// <summary>
    /// 特殊方式校验
    /// </summary>
    private void SpecialModeComboBox_Validating(object sender, CancelEventArgs e)
    {
        ComboBox comboBox = sender as ComboBox;
        if (comboBox != null)
        {
            // Hidden combos are left unformatted; SaveAnalogData saves the text only when special
            // mode is supported, and that is also when the combos are visible.
            if (comboBox.Visible)
            {
                comboBox.Text = _baseSignalInfo.CodeCatalog.FormatCode(comboBox.Text);
            }
        }
    }

    /// <summary>
    /// 延时选项
    /// </summary>
    private void TenSecondDelayCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        InitializeTenSecondDelay();
    }

    /// <summary>
    /// 设置延时控件的可用性
    /// </summary>
    private void InitializeTenSecondDelay()
    {
        // The delay value can be edited only while the ten-second box is checked.
        delayNumericUpDown.Enabled = tenSecondDelayCheckBox.Checked;
    }

    /// <summary>
    /// 子台保持呼叫
    /// </summary>
    private void SubMaintainsCallHoldCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The sub-maintains state decides whether paired bundles are offered, so the coupling list
        // is rebuilt and reselects the item's saved coupling, discarding an unsaved combo choice.
        ReloadCouplingData();
    }

    /// <summary>
    /// 重新加载组合数据
    /// </summary>
    private void ReloadCouplingData()
    {
        InitializeCouplingData();
    }

    #endregion

    #region 组件设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法
    /// </summary>
    private void InitializeComponent()
    {
        this.callSettingTableLayoutPanel = new TableLayoutPanel();
        this.switchAirSignalCheckBox = new CheckBox();
        this.slaveStationNumberingLabel2 = new Label();
        this.rFComboBox = new ComboBox();
        this.rFRFrquencyGroupLabel = new Label();
        this.airModeSwitchCheckBox = new CheckBox();
        this.rTFrquencyGroupLabel = new Label();
        this.rFC_DirectComboBox = new ComboBox();
        this.rFTFrquencyGroupLabel = new Label();
        this.directCommunicationCheckBox = new CheckBox();
        this.availableRainCheckBox = new CheckBox();
        this.callingAnswerHandOverToRfLabel = new Label();
        this.trafficZonePttComboBox = new ComboBox();
        this.terminalTypeLabel2 = new Label();
        this.rTFrquencyGroupComboBox = new ComboBox();
        this.boLianStaCallLabel = new Label();
        this.callingAnswerHandOverToRfComboBox = new ComboBox();
        this.terminalTypeLabel = new Label();
        this.terminalTypeComboBox = new ComboBox();
        this.directCallingComboBox = new ComboBox();
        this.baseUaFrequencyGroupLabel = new Label();
        this.specialModeComboBox = new ComboBox();
        this.slaveStationNumberingComboBox = new ComboBox();
        this.e_RFLabel = new Label();
        this.rFC_SpecialModeComboBox = new ComboBox();
        this.targetFrequencyTextBox = new TextBox();
        this.sourceFrequencyLabel = new Label();
        this.otherSideInfoForAnswerLabel = new Label();
        this.sourceFrequencyTextBox = new TextBox();
        this.sFrequencyGroupLabel = new Label();
        this.callSequenceLabel = new Label();
        this.rFLabel = new Label();
        this.baseUaFrequencyGroupComboBox = new ComboBox();
        this.sFrequencyGroupComboBox = new ComboBox();
        this.useCodeCheckBox = new CheckBox();
        this.otherSideInfoNumericUpDown = new ExNumericUpDown();
        this.signalSetLabel = new Label();
        this.signalSetComboBox = new ComboBox();
        this.rFC_SpecialModeLabel = new Label();
        this.e_CommunicationZoneLabel = new Label();
        this.signalTypeComboBox = new ComboBox();
        this.multipleFrequenciesComboBox = new ComboBox();
        this.speechRainSegregationLabel = new Label();
        this.slaveStationNumberingLabel = new Label();
        this.selfDefineLinkLabel = new Label();
        this.frequencyOffsetTextBox = new TextBox();
        this.frequencyCalculatorButton = new Button();
        this.eqpFrquencyGroupComboBox = new ComboBox();
        this.mainBaseUAMainFrequencyGroupCheckBox = new CheckBox();
        this.sourceDigitalFrequencyNumericUpDown = new ExNumericUpDown();
        this.callFrequencyNumericUpDown = new ExNumericUpDown();
        this.usedInPTTComboBox = new ComboBox();
        this.callingBroadCastSpecialModeComboBox = new ComboBox();
        this.eqpFrquencyGroupLabel = new Label();
        this.sourceDigitalFrequencyLabel = new Label();
        this.callFrequencyLabel = new Label();
        this.usedInPTTLabel = new Label();
        this.callingBroadCastSpecialModeLabel = new Label();
        this.delayRFChangeCheckBox = new CheckBox();
        this.delayNumericUpDown = new ExNumericUpDown();
        this.specialTransmissionGroupsCheckBox = new CheckBox();
        this.sFrequencyGroupCheckBox = new CheckBox();
        this.enableBc9CheckBox = new CheckBox();
        this.enableBaseMiscriticalityCheckBox = new CheckBox();
        this.twentySecondDelayCheckBox = new CheckBox();
        this.tenSecondDelayCheckBox = new CheckBox();
        this.showDisChannelSignalCheckBox = new CheckBox();
        this.subMaintainsCallHoldCheckBox = new CheckBox();
        this.slaveRevertIdleDelayCheckBox = new CheckBox();
        this.titleLabel = new Label();
        this.callSettingTableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)(this.otherSideInfoNumericUpDown)).BeginInit();
        ((ISupportInitialize)(this.sourceDigitalFrequencyNumericUpDown)).BeginInit();
        ((ISupportInitialize)(this.callFrequencyNumericUpDown)).BeginInit();
        ((ISupportInitialize)(this.delayNumericUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // callSettingTableLayoutPanel
        // 
        this.callSettingTableLayoutPanel.AutoScroll = true;
        this.callSettingTableLayoutPanel.AutoSize = true;
        this.callSettingTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.callSettingTableLayoutPanel.ColumnCount = 7;
        this.callSettingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.callSettingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.callSettingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.callSettingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.callSettingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.callSettingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.callSettingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.callSettingTableLayoutPanel.Controls.Add(this.switchAirSignalCheckBox, 1, 30);
        this.callSettingTableLayoutPanel.Controls.Add(this.slaveStationNumberingLabel2, 1, 26);
        this.callSettingTableLayoutPanel.Controls.Add(this.rFComboBox, 5, 25);
        this.callSettingTableLayoutPanel.Controls.Add(this.rFRFrquencyGroupLabel, 4, 25);
        this.callSettingTableLayoutPanel.Controls.Add(this.airModeSwitchCheckBox, 1, 29);
        this.callSettingTableLayoutPanel.Controls.Add(this.rTFrquencyGroupLabel, 4, 26);
        this.callSettingTableLayoutPanel.Controls.Add(this.rFC_DirectComboBox, 5, 24);
        this.callSettingTableLayoutPanel.Controls.Add(this.rFTFrquencyGroupLabel, 4, 24);
        this.callSettingTableLayoutPanel.Controls.Add(this.directCommunicationCheckBox, 1, 27);
        this.callSettingTableLayoutPanel.Controls.Add(this.availableRainCheckBox, 1, 28);
        this.callSettingTableLayoutPanel.Controls.Add(this.callingAnswerHandOverToRfLabel, 1, 25);
        this.callSettingTableLayoutPanel.Controls.Add(this.trafficZonePttComboBox, 2, 26);
        this.callSettingTableLayoutPanel.Controls.Add(this.terminalTypeLabel2, 4, 21);
        this.callSettingTableLayoutPanel.Controls.Add(this.rTFrquencyGroupComboBox, 5, 26);
        this.callSettingTableLayoutPanel.Controls.Add(this.boLianStaCallLabel, 1, 24);
        this.callSettingTableLayoutPanel.Controls.Add(this.callingAnswerHandOverToRfComboBox, 2, 25);
        this.callSettingTableLayoutPanel.Controls.Add(this.terminalTypeLabel, 4, 20);
        this.callSettingTableLayoutPanel.Controls.Add(this.terminalTypeComboBox, 5, 21);
        this.callSettingTableLayoutPanel.Controls.Add(this.directCallingComboBox, 2, 24);
        this.callSettingTableLayoutPanel.Controls.Add(this.baseUaFrequencyGroupLabel, 2, 2);
        this.callSettingTableLayoutPanel.Controls.Add(this.specialModeComboBox, 5, 20);
        this.callSettingTableLayoutPanel.Controls.Add(this.slaveStationNumberingComboBox, 2, 21);
        this.callSettingTableLayoutPanel.Controls.Add(this.e_RFLabel, 4, 19);
        this.callSettingTableLayoutPanel.Controls.Add(this.rFC_SpecialModeComboBox, 2, 20);
        this.callSettingTableLayoutPanel.Controls.Add(this.targetFrequencyTextBox, 5, 19);
        this.callSettingTableLayoutPanel.Controls.Add(this.sourceFrequencyLabel, 1, 19);
        this.callSettingTableLayoutPanel.Controls.Add(this.otherSideInfoForAnswerLabel, 2, 5);
        this.callSettingTableLayoutPanel.Controls.Add(this.sourceFrequencyTextBox, 2, 19);
        this.callSettingTableLayoutPanel.Controls.Add(this.sFrequencyGroupLabel, 2, 6);
        this.callSettingTableLayoutPanel.Controls.Add(this.callSequenceLabel, 1, 18);
        this.callSettingTableLayoutPanel.Controls.Add(this.rFLabel, 4, 18);
        this.callSettingTableLayoutPanel.Controls.Add(this.baseUaFrequencyGroupComboBox, 4, 2);
        this.callSettingTableLayoutPanel.Controls.Add(this.sFrequencyGroupComboBox, 4, 6);
        this.callSettingTableLayoutPanel.Controls.Add(this.useCodeCheckBox, 2, 3);
        this.callSettingTableLayoutPanel.Controls.Add(this.otherSideInfoNumericUpDown, 4, 5);
        this.callSettingTableLayoutPanel.Controls.Add(this.signalSetLabel, 2, 1);
        this.callSettingTableLayoutPanel.Controls.Add(this.signalSetComboBox, 4, 1);
        this.callSettingTableLayoutPanel.Controls.Add(this.rFC_SpecialModeLabel, 2, 8);
        this.callSettingTableLayoutPanel.Controls.Add(this.e_CommunicationZoneLabel, 2, 7);
        this.callSettingTableLayoutPanel.Controls.Add(this.signalTypeComboBox, 4, 8);
        this.callSettingTableLayoutPanel.Controls.Add(this.multipleFrequenciesComboBox, 4, 7);
        this.callSettingTableLayoutPanel.Controls.Add(this.speechRainSegregationLabel, 1, 20);
        this.callSettingTableLayoutPanel.Controls.Add(this.slaveStationNumberingLabel, 1, 21);
        this.callSettingTableLayoutPanel.Controls.Add(this.selfDefineLinkLabel, 3, 18);
        this.callSettingTableLayoutPanel.Controls.Add(this.frequencyOffsetTextBox, 3, 19);
        this.callSettingTableLayoutPanel.Controls.Add(this.frequencyCalculatorButton, 3, 20);
        this.callSettingTableLayoutPanel.Controls.Add(this.eqpFrquencyGroupComboBox, 5, 27);
        this.callSettingTableLayoutPanel.Controls.Add(this.mainBaseUAMainFrequencyGroupCheckBox, 3, 13);
        this.callSettingTableLayoutPanel.Controls.Add(this.sourceDigitalFrequencyNumericUpDown, 5, 28);
        this.callSettingTableLayoutPanel.Controls.Add(this.callFrequencyNumericUpDown, 5, 29);
        this.callSettingTableLayoutPanel.Controls.Add(this.usedInPTTComboBox, 5, 30);
        this.callSettingTableLayoutPanel.Controls.Add(this.callingBroadCastSpecialModeComboBox, 5, 31);
        this.callSettingTableLayoutPanel.Controls.Add(this.eqpFrquencyGroupLabel, 4, 27);
        this.callSettingTableLayoutPanel.Controls.Add(this.sourceDigitalFrequencyLabel, 4, 28);
        this.callSettingTableLayoutPanel.Controls.Add(this.callFrequencyLabel, 4, 29);
        this.callSettingTableLayoutPanel.Controls.Add(this.usedInPTTLabel, 4, 30);
        this.callSettingTableLayoutPanel.Controls.Add(this.callingBroadCastSpecialModeLabel, 4, 31);
        this.callSettingTableLayoutPanel.Controls.Add(this.delayRFChangeCheckBox, 4, 32);
        this.callSettingTableLayoutPanel.Controls.Add(this.delayNumericUpDown, 4, 9);
        this.callSettingTableLayoutPanel.Controls.Add(this.specialTransmissionGroupsCheckBox, 2, 11);
        this.callSettingTableLayoutPanel.Controls.Add(this.sFrequencyGroupCheckBox, 2, 12);
        this.callSettingTableLayoutPanel.Controls.Add(this.enableBc9CheckBox, 2, 15);
        this.callSettingTableLayoutPanel.Controls.Add(this.enableBaseMiscriticalityCheckBox, 2, 16);
        this.callSettingTableLayoutPanel.Controls.Add(this.twentySecondDelayCheckBox, 2, 10);
        this.callSettingTableLayoutPanel.Controls.Add(this.tenSecondDelayCheckBox, 2, 9);
        this.callSettingTableLayoutPanel.Controls.Add(this.showDisChannelSignalCheckBox, 4, 33);
        this.callSettingTableLayoutPanel.Controls.Add(this.subMaintainsCallHoldCheckBox, 3, 14);
        this.callSettingTableLayoutPanel.Controls.Add(this.slaveRevertIdleDelayCheckBox, 3, 4);
        this.callSettingTableLayoutPanel.Dock = DockStyle.Fill;
        this.callSettingTableLayoutPanel.Location = new Point(0, 21);
        this.callSettingTableLayoutPanel.Name = StringResolver.GetString(534302073);
        this.callSettingTableLayoutPanel.RowCount = 35;
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.callSettingTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.callSettingTableLayoutPanel.Size = new Size(662, 794);
        this.callSettingTableLayoutPanel.TabIndex = 0;
        this.callSettingTableLayoutPanel.Click += new EventHandler(this.CallSettingTableLayoutPanel_Click);
        // 
        // switchAirSignalCheckBox
        // 
        this.switchAirSignalCheckBox.Anchor = AnchorStyles.Right;
        this.switchAirSignalCheckBox.AutoSize = true;
        this.switchAirSignalCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.switchAirSignalCheckBox.Location = new Point(44, 683);
        this.switchAirSignalCheckBox.Name = StringResolver.GetString(534304398);
        this.switchAirSignalCheckBox.Size = new Size(66, 16);
        this.switchAirSignalCheckBox.TabIndex = 6;
        this.switchAirSignalCheckBox.Text = StringResolver.GetString(534304446);
        this.switchAirSignalCheckBox.UseVisualStyleBackColor = true;
        // 
        // slaveStationNumberingLabel2
        // 
        this.slaveStationNumberingLabel2.Anchor = AnchorStyles.Right;
        this.slaveStationNumberingLabel2.AutoSize = true;
        this.slaveStationNumberingLabel2.Location = new Point(57, 579);
        this.slaveStationNumberingLabel2.Name = StringResolver.GetString(534304431);
        this.slaveStationNumberingLabel2.Size = new Size(53, 12);
        this.slaveStationNumberingLabel2.TabIndex = 73;
        this.slaveStationNumberingLabel2.Text = StringResolver.GetString(534304450);
        // 
        // rFComboBox
        // 
        this.rFComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.rFComboBox.FormattingEnabled = true;
        this.rFComboBox.Location = new Point(509, 549);
        this.rFComboBox.Name = StringResolver.GetString(534304461);
        this.rFComboBox.Size = new Size(150, 20);
        this.rFComboBox.TabIndex = 1;
        // 
        // rFRFrquencyGroupLabel
        // 
        this.rFRFrquencyGroupLabel.Anchor = AnchorStyles.Right;
        this.rFRFrquencyGroupLabel.AutoSize = true;
        this.rFRFrquencyGroupLabel.Location = new Point(426, 553);
        this.rFRFrquencyGroupLabel.Name = StringResolver.GetString(534304485);
        this.rFRFrquencyGroupLabel.Size = new Size(77, 12);
        this.rFRFrquencyGroupLabel.TabIndex = 21;
        this.rFRFrquencyGroupLabel.Text = StringResolver.GetString(534304541);
        // 
        // airModeSwitchCheckBox
        // 
        this.airModeSwitchCheckBox.Anchor = AnchorStyles.Right;
        this.airModeSwitchCheckBox.AutoSize = true;
        this.airModeSwitchCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.airModeSwitchCheckBox.Location = new Point(14, 656);
        this.airModeSwitchCheckBox.Name = StringResolver.GetString(534304560);
        this.airModeSwitchCheckBox.Size = new Size(96, 16);
        this.airModeSwitchCheckBox.TabIndex = 5;
        this.airModeSwitchCheckBox.Text = StringResolver.GetString(534304558);
        this.airModeSwitchCheckBox.UseVisualStyleBackColor = true;
        // 
        // rTFrquencyGroupLabel
        // 
        this.rTFrquencyGroupLabel.Anchor = AnchorStyles.Right;
        this.rTFrquencyGroupLabel.AutoSize = true;
        this.rTFrquencyGroupLabel.Location = new Point(450, 579);
        this.rTFrquencyGroupLabel.Name = StringResolver.GetString(534304605);
        this.rTFrquencyGroupLabel.Size = new Size(53, 12);
        this.rTFrquencyGroupLabel.TabIndex = 22;
        this.rTFrquencyGroupLabel.Text = StringResolver.GetString(534304629);
        // 
        // rFC_DirectComboBox
        // 
        this.rFC_DirectComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.rFC_DirectComboBox.FormattingEnabled = true;
        this.rFC_DirectComboBox.Location = new Point(509, 523);
        this.rFC_DirectComboBox.Name = StringResolver.GetString(534304612);
        this.rFC_DirectComboBox.Size = new Size(100, 20);
        this.rFC_DirectComboBox.TabIndex = 0;
        // 
        // rFTFrquencyGroupLabel
        // 
        this.rFTFrquencyGroupLabel.Anchor = AnchorStyles.Right;
        this.rFTFrquencyGroupLabel.AutoSize = true;
        this.rFTFrquencyGroupLabel.Location = new Point(420, 527);
        this.rFTFrquencyGroupLabel.Name = StringResolver.GetString(534304668);
        this.rFTFrquencyGroupLabel.Size = new Size(83, 12);
        this.rFTFrquencyGroupLabel.TabIndex = 20;
        this.rFTFrquencyGroupLabel.Text = StringResolver.GetString(534304692);
        // 
        // directCommunicationCheckBox
        // 
        this.directCommunicationCheckBox.Anchor = AnchorStyles.Right;
        this.directCommunicationCheckBox.AutoSize = true;
        this.directCommunicationCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.directCommunicationCheckBox.Location = new Point(14, 603);
        this.directCommunicationCheckBox.Name = StringResolver.GetString(534304685);
        this.directCommunicationCheckBox.Size = new Size(96, 16);
        this.directCommunicationCheckBox.TabIndex = 3;
        this.directCommunicationCheckBox.Text = StringResolver.GetString(534304712);
        this.directCommunicationCheckBox.UseVisualStyleBackColor = true;
        this.directCommunicationCheckBox.CheckedChanged += new EventHandler(this.DirectCommunicationCheckBox_CheckedChanged);
        // 
        // availableRainCheckBox
        // 
        this.availableRainCheckBox.Anchor = AnchorStyles.Right;
        this.availableRainCheckBox.AutoSize = true;
        this.availableRainCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.availableRainCheckBox.Location = new Point(14, 629);
        this.availableRainCheckBox.Name = StringResolver.GetString(534304767);
        this.availableRainCheckBox.Size = new Size(96, 16);
        this.availableRainCheckBox.TabIndex = 4;
        this.availableRainCheckBox.Text = StringResolver.GetString(534303763);
        this.availableRainCheckBox.UseVisualStyleBackColor = true;
        // 
        // callingAnswerHandOverToRfLabel
        // 
        this.callingAnswerHandOverToRfLabel.Anchor = AnchorStyles.Right;
        this.callingAnswerHandOverToRfLabel.AutoSize = true;
        this.callingAnswerHandOverToRfLabel.Location = new Point(45, 553);
        this.callingAnswerHandOverToRfLabel.Name = StringResolver.GetString(534303750);
        this.callingAnswerHandOverToRfLabel.Size = new Size(65, 12);
        this.callingAnswerHandOverToRfLabel.TabIndex = 16;
        this.callingAnswerHandOverToRfLabel.Text = StringResolver.GetString(534303803);
        // 
        // trafficZonePttComboBox
        // 
        this.callSettingTableLayoutPanel.SetColumnSpan(this.trafficZonePttComboBox, 2);
        this.trafficZonePttComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.trafficZonePttComboBox.FormattingEnabled = true;
        this.trafficZonePttComboBox.Location = new Point(116, 575);
        this.trafficZonePttComboBox.Name = StringResolver.GetString(534303784);
        this.trafficZonePttComboBox.Size = new Size(200, 20);
        this.trafficZonePttComboBox.TabIndex = 2;
        // 
        // terminalTypeLabel2
        // 
        this.terminalTypeLabel2.Anchor = AnchorStyles.Right;
        this.terminalTypeLabel2.AutoSize = true;
        this.terminalTypeLabel2.Location = new Point(450, 501);
        this.terminalTypeLabel2.Name = StringResolver.GetString(534303839);
        this.terminalTypeLabel2.Size = new Size(53, 12);
        this.terminalTypeLabel2.TabIndex = 76;
        this.terminalTypeLabel2.Text = StringResolver.GetString(534303866);
        // 
        // rTFrquencyGroupComboBox
        // 
        this.rTFrquencyGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.rTFrquencyGroupComboBox.FormattingEnabled = true;
        this.rTFrquencyGroupComboBox.Location = new Point(509, 575);
        this.rTFrquencyGroupComboBox.Name = StringResolver.GetString(534303845);
        this.rTFrquencyGroupComboBox.Size = new Size(150, 20);
        this.rTFrquencyGroupComboBox.TabIndex = 2;
        // 
        // boLianStaCallLabel
        // 
        this.boLianStaCallLabel.Anchor = AnchorStyles.Right;
        this.boLianStaCallLabel.AutoSize = true;
        this.boLianStaCallLabel.Location = new Point(57, 527);
        this.boLianStaCallLabel.Name = StringResolver.GetString(534303901);
        this.boLianStaCallLabel.Size = new Size(53, 12);
        this.boLianStaCallLabel.TabIndex = 15;
        this.boLianStaCallLabel.Text = StringResolver.GetString(534303925);
        // 
        // callingAnswerHandOverToRfComboBox
        // 
        this.callingAnswerHandOverToRfComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.callingAnswerHandOverToRfComboBox.FormattingEnabled = true;
        this.callingAnswerHandOverToRfComboBox.Location = new Point(116, 549);
        this.callingAnswerHandOverToRfComboBox.Name = StringResolver.GetString(534303908);
        this.callingAnswerHandOverToRfComboBox.Size = new Size(100, 20);
        this.callingAnswerHandOverToRfComboBox.TabIndex = 1;
        // 
        // terminalTypeLabel
        // 
        this.terminalTypeLabel.Anchor = AnchorStyles.Right;
        this.terminalTypeLabel.AutoSize = true;
        this.terminalTypeLabel.Location = new Point(474, 475);
        this.terminalTypeLabel.Name = StringResolver.GetString(534303961);
        this.terminalTypeLabel.Size = new Size(29, 12);
        this.terminalTypeLabel.TabIndex = 72;
        this.terminalTypeLabel.Text = StringResolver.GetString(534303945);
        // 
        // terminalTypeComboBox
        // 
        this.terminalTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.terminalTypeComboBox.FormattingEnabled = true;
        this.terminalTypeComboBox.Location = new Point(509, 497);
        this.terminalTypeComboBox.Name = StringResolver.GetString(534303988);
        this.terminalTypeComboBox.Size = new Size(150, 20);
        this.terminalTypeComboBox.TabIndex = 6;
        // 
        // directCallingComboBox
        // 
        this.directCallingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.directCallingComboBox.FormattingEnabled = true;
        this.directCallingComboBox.Location = new Point(116, 523);
        this.directCallingComboBox.Name = StringResolver.GetString(534304019);
        this.directCallingComboBox.Size = new Size(100, 20);
        this.directCallingComboBox.TabIndex = 0;
        // 
        // baseUaFrequencyGroupLabel
        // 
        this.baseUaFrequencyGroupLabel.Anchor = AnchorStyles.Right;
        this.baseUaFrequencyGroupLabel.AutoSize = true;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.baseUaFrequencyGroupLabel, 2);
        this.baseUaFrequencyGroupLabel.Location = new Point(319, 53);
        this.baseUaFrequencyGroupLabel.Name = StringResolver.GetString(534304011);
        this.baseUaFrequencyGroupLabel.Size = new Size(53, 12);
        this.baseUaFrequencyGroupLabel.TabIndex = 0;
        this.baseUaFrequencyGroupLabel.Text = StringResolver.GetString(534304057);
        // 
        // specialModeComboBox
        // 
        this.specialModeComboBox.Location = new Point(509, 471);
        this.specialModeComboBox.MaxLength = 5;
        this.specialModeComboBox.Name = StringResolver.GetString(534304040);
        this.specialModeComboBox.Size = new Size(100, 20);
        this.specialModeComboBox.TabIndex = 1;
        this.specialModeComboBox.Validating += new CancelEventHandler(this.SpecialModeComboBox_Validating);
        // 
        // slaveStationNumberingComboBox
        // 
        this.slaveStationNumberingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.slaveStationNumberingComboBox.FormattingEnabled = true;
        this.slaveStationNumberingComboBox.Location = new Point(116, 497);
        this.slaveStationNumberingComboBox.Name = StringResolver.GetString(534304088);
        this.slaveStationNumberingComboBox.Size = new Size(150, 20);
        this.slaveStationNumberingComboBox.TabIndex = 6;
        this.slaveStationNumberingComboBox.SelectedValueChanged += new EventHandler(this.SlaveStationNumberingComboBox_SelectedValueChanged);
        // 
        // e_RFLabel
        // 
        this.e_RFLabel.Anchor = AnchorStyles.Right;
        this.e_RFLabel.AutoSize = true;
        this.e_RFLabel.Font = new Font(StringResolver.GetString(534302149), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.e_RFLabel.Location = new Point(396, 447);
        this.e_RFLabel.Name = StringResolver.GetString(534304119);
        this.e_RFLabel.Size = new Size(107, 14);
        this.e_RFLabel.TabIndex = 12;
        this.e_RFLabel.Text = StringResolver.GetString(534304104);
        // 
        // rFC_SpecialModeComboBox
        // 
        this.rFC_SpecialModeComboBox.Location = new Point(116, 471);
        this.rFC_SpecialModeComboBox.MaxLength = 5;
        this.rFC_SpecialModeComboBox.Name = StringResolver.GetString(534304129);
        this.rFC_SpecialModeComboBox.Size = new Size(100, 20);
        this.rFC_SpecialModeComboBox.TabIndex = 1;
        this.rFC_SpecialModeComboBox.TextChanged += new EventHandler(this.RFC_SpecialModeComboBox_TextChanged);
        this.rFC_SpecialModeComboBox.Validating += new CancelEventHandler(this.SpecialModeComboBox_Validating);
        // 
        // targetFrequencyTextBox
        // 
        this.targetFrequencyTextBox.Anchor = AnchorStyles.Left;
        this.targetFrequencyTextBox.ImeMode = ImeMode.Disable;
        this.targetFrequencyTextBox.Location = new Point(509, 444);
        this.targetFrequencyTextBox.MaxLength = 10;
        this.targetFrequencyTextBox.Name = StringResolver.GetString(534304177);
        this.targetFrequencyTextBox.ShortcutsEnabled = false;
        this.targetFrequencyTextBox.Size = new Size(100, 21);
        this.targetFrequencyTextBox.TabIndex = 0;
        this.targetFrequencyTextBox.Validating += new CancelEventHandler(this.FrequencyTextBox_Validating);
        // 
        // sourceFrequencyLabel
        // 
        this.sourceFrequencyLabel.Anchor = AnchorStyles.Right;
        this.sourceFrequencyLabel.AutoSize = true;
        this.sourceFrequencyLabel.Font = new Font(StringResolver.GetString(534302149), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.sourceFrequencyLabel.Location = new Point(3, 447);
        this.sourceFrequencyLabel.Name = StringResolver.GetString(534304170);
        this.sourceFrequencyLabel.Size = new Size(107, 14);
        this.sourceFrequencyLabel.TabIndex = 11;
        this.sourceFrequencyLabel.Text = StringResolver.GetString(534304223);
        // 
        // otherSideInfoForAnswerLabel
        // 
        this.otherSideInfoForAnswerLabel.Anchor = AnchorStyles.Right;
        this.otherSideInfoForAnswerLabel.AutoSize = true;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.otherSideInfoForAnswerLabel, 2);
        this.otherSideInfoForAnswerLabel.Location = new Point(331, 123);
        this.otherSideInfoForAnswerLabel.Name = StringResolver.GetString(534304244);
        this.otherSideInfoForAnswerLabel.Size = new Size(41, 12);
        this.otherSideInfoForAnswerLabel.TabIndex = 2;
        this.otherSideInfoForAnswerLabel.Text = StringResolver.GetString(534304235);
        // 
        // sourceFrequencyTextBox
        // 
        this.sourceFrequencyTextBox.Anchor = AnchorStyles.Left;
        this.sourceFrequencyTextBox.ImeMode = ImeMode.Disable;
        this.sourceFrequencyTextBox.Location = new Point(116, 444);
        this.sourceFrequencyTextBox.MaxLength = 10;
        this.sourceFrequencyTextBox.Name = StringResolver.GetString(534305300);
        this.sourceFrequencyTextBox.ShortcutsEnabled = false;
        this.sourceFrequencyTextBox.Size = new Size(100, 21);
        this.sourceFrequencyTextBox.TabIndex = 0;
        this.sourceFrequencyTextBox.Validating += new CancelEventHandler(this.FrequencyTextBox_Validating);
        // 
        // sFrequencyGroupLabel
        // 
        this.sFrequencyGroupLabel.Anchor = AnchorStyles.Right;
        this.sFrequencyGroupLabel.AutoSize = true;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.sFrequencyGroupLabel, 2);
        this.sFrequencyGroupLabel.Location = new Point(307, 150);
        this.sFrequencyGroupLabel.Name = StringResolver.GetString(534305289);
        this.sFrequencyGroupLabel.Size = new Size(65, 12);
        this.sFrequencyGroupLabel.TabIndex = 3;
        this.sFrequencyGroupLabel.Text = StringResolver.GetString(534305315);
        // 
        // callSequenceLabel
        // 
        this.callSequenceLabel.AutoSize = true;
        this.callSequenceLabel.BackColor = Color.Silver;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.callSequenceLabel, 2);
        this.callSequenceLabel.Dock = DockStyle.Fill;
        this.callSequenceLabel.Font = new Font(StringResolver.GetString(534302149), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.callSequenceLabel.Location = new Point(3, 422);
        this.callSequenceLabel.Name = StringResolver.GetString(534305360);
        this.callSequenceLabel.Size = new Size(263, 19);
        this.callSequenceLabel.TabIndex = 6;
        this.callSequenceLabel.Text = StringResolver.GetString(534305345);
        this.callSequenceLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // rFLabel
        // 
        this.rFLabel.AutoSize = true;
        this.rFLabel.BackColor = Color.Silver;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.rFLabel, 2);
        this.rFLabel.Dock = DockStyle.Fill;
        this.rFLabel.Font = new Font(StringResolver.GetString(534302149), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.rFLabel.Location = new Point(378, 422);
        this.rFLabel.Name = StringResolver.GetString(534305356);
        this.rFLabel.Size = new Size(281, 19);
        this.rFLabel.TabIndex = 7;
        this.rFLabel.Text = StringResolver.GetString(534305405);
        this.rFLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // baseUaFrequencyGroupComboBox
        // 
        this.callSettingTableLayoutPanel.SetColumnSpan(this.baseUaFrequencyGroupComboBox, 2);
        this.baseUaFrequencyGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.baseUaFrequencyGroupComboBox.FormattingEnabled = true;
        this.baseUaFrequencyGroupComboBox.Location = new Point(378, 49);
        this.baseUaFrequencyGroupComboBox.Name = StringResolver.GetString(534305384);
        this.baseUaFrequencyGroupComboBox.Size = new Size(150, 20);
        this.baseUaFrequencyGroupComboBox.TabIndex = 1;
        this.baseUaFrequencyGroupComboBox.SelectedValueChanged += new EventHandler(this.BaseUaFrequencyGroupComboBox_SelectedValueChanged);
        // 
        // sFrequencyGroupComboBox
        // 
        this.callSettingTableLayoutPanel.SetColumnSpan(this.sFrequencyGroupComboBox, 2);
        this.sFrequencyGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.sFrequencyGroupComboBox.FormattingEnabled = true;
        this.sFrequencyGroupComboBox.Items.AddRange(new object[] {
            StringResolver.GetString(534305438),
            StringResolver.GetString(534305414)});
        this.sFrequencyGroupComboBox.Location = new Point(378, 146);
        this.sFrequencyGroupComboBox.Name = StringResolver.GetString(534305422);
        this.sFrequencyGroupComboBox.Size = new Size(100, 20);
        this.sFrequencyGroupComboBox.TabIndex = 4;
        // 
        // useCodeCheckBox
        // 
        this.useCodeCheckBox.Anchor = AnchorStyles.Right;
        this.useCodeCheckBox.AutoSize = true;
        this.useCodeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.useCodeCheckBox, 2);
        this.useCodeCheckBox.Location = new Point(300, 75);
        this.useCodeCheckBox.Name = StringResolver.GetString(534305440);
        this.useCodeCheckBox.Size = new Size(72, 16);
        this.useCodeCheckBox.TabIndex = 2;
        this.useCodeCheckBox.Text = StringResolver.GetString(534305494);
        this.useCodeCheckBox.UseVisualStyleBackColor = true;
        // 
        // otherSideInfoNumericUpDown
        // 
        this.otherSideInfoNumericUpDown.Arithmetic = false;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.otherSideInfoNumericUpDown, 2);
        this.otherSideInfoNumericUpDown.Location = new Point(378, 119);
        this.otherSideInfoNumericUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.otherSideInfoNumericUpDown.MaximumText = null;
        this.otherSideInfoNumericUpDown.MinimumText = null;
        this.otherSideInfoNumericUpDown.Name = StringResolver.GetString(534305473);
        this.otherSideInfoNumericUpDown.Size = new Size(100, 21);
        this.otherSideInfoNumericUpDown.TabIndex = 3;
        // 
        // signalSetLabel
        // 
        this.signalSetLabel.Anchor = AnchorStyles.Right;
        this.signalSetLabel.AutoSize = true;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.signalSetLabel, 2);
        this.signalSetLabel.Location = new Point(343, 27);
        this.signalSetLabel.Name = StringResolver.GetString(534305524);
        this.signalSetLabel.Size = new Size(29, 12);
        this.signalSetLabel.TabIndex = 58;
        this.signalSetLabel.Text = StringResolver.GetString(534305515);
        // 
        // signalSetComboBox
        // 
        this.callSettingTableLayoutPanel.SetColumnSpan(this.signalSetComboBox, 2);
        this.signalSetComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.signalSetComboBox.FormattingEnabled = true;
        this.signalSetComboBox.Location = new Point(378, 23);
        this.signalSetComboBox.Name = StringResolver.GetString(534305558);
        this.signalSetComboBox.Size = new Size(100, 20);
        this.signalSetComboBox.TabIndex = 0;
        // 
        // rFC_SpecialModeLabel
        // 
        this.rFC_SpecialModeLabel.Anchor = AnchorStyles.Right;
        this.rFC_SpecialModeLabel.AutoSize = true;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.rFC_SpecialModeLabel, 2);
        this.rFC_SpecialModeLabel.Location = new Point(343, 202);
        this.rFC_SpecialModeLabel.Name = StringResolver.GetString(534305541);
        this.rFC_SpecialModeLabel.Size = new Size(29, 12);
        this.rFC_SpecialModeLabel.TabIndex = 67;
        this.rFC_SpecialModeLabel.Text = StringResolver.GetString(534305599);
        // 
        // e_CommunicationZoneLabel
        // 
        this.e_CommunicationZoneLabel.Anchor = AnchorStyles.Right;
        this.e_CommunicationZoneLabel.AutoSize = true;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.e_CommunicationZoneLabel, 2);
        this.e_CommunicationZoneLabel.Location = new Point(343, 176);
        this.e_CommunicationZoneLabel.Name = StringResolver.GetString(534305578);
        this.e_CommunicationZoneLabel.Size = new Size(29, 12);
        this.e_CommunicationZoneLabel.TabIndex = 68;
        this.e_CommunicationZoneLabel.Text = StringResolver.GetString(534305627);
        // 
        // signalTypeComboBox
        // 
        this.callSettingTableLayoutPanel.SetColumnSpan(this.signalTypeComboBox, 2);
        this.signalTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.signalTypeComboBox.FormattingEnabled = true;
        this.signalTypeComboBox.Location = new Point(378, 198);
        this.signalTypeComboBox.Name = StringResolver.GetString(534305606);
        this.signalTypeComboBox.Size = new Size(200, 20);
        this.signalTypeComboBox.TabIndex = 6;
        // 
        // multipleFrequenciesComboBox
        // 
        this.callSettingTableLayoutPanel.SetColumnSpan(this.multipleFrequenciesComboBox, 2);
        this.multipleFrequenciesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.multipleFrequenciesComboBox.FormattingEnabled = true;
        this.multipleFrequenciesComboBox.Location = new Point(378, 172);
        this.multipleFrequenciesComboBox.Name = StringResolver.GetString(534305656);
        this.multipleFrequenciesComboBox.Size = new Size(100, 20);
        this.multipleFrequenciesComboBox.TabIndex = 5;
        // 
        // speechRainSegregationLabel
        // 
        this.speechRainSegregationLabel.Anchor = AnchorStyles.Right;
        this.speechRainSegregationLabel.AutoSize = true;
        this.speechRainSegregationLabel.Location = new Point(81, 475);
        this.speechRainSegregationLabel.Name = StringResolver.GetString(534305641);
        this.speechRainSegregationLabel.Size = new Size(29, 12);
        this.speechRainSegregationLabel.TabIndex = 72;
        this.speechRainSegregationLabel.Text = StringResolver.GetString(534305689);
        // 
        // slaveStationNumberingLabel
        // 
        this.slaveStationNumberingLabel.Anchor = AnchorStyles.Right;
        this.slaveStationNumberingLabel.AutoSize = true;
        this.slaveStationNumberingLabel.Location = new Point(57, 501);
        this.slaveStationNumberingLabel.Name = StringResolver.GetString(534305668);
        this.slaveStationNumberingLabel.Size = new Size(53, 12);
        this.slaveStationNumberingLabel.TabIndex = 76;
        this.slaveStationNumberingLabel.Text = StringResolver.GetString(534303866);
        // 
        // selfDefineLinkLabel
        // 
        this.selfDefineLinkLabel.Anchor = AnchorStyles.Bottom;
        this.selfDefineLinkLabel.AutoSize = true;
        this.selfDefineLinkLabel.Location = new Point(292, 429);
        this.selfDefineLinkLabel.Name = StringResolver.GetString(534305699);
        this.selfDefineLinkLabel.Size = new Size(59, 12);
        this.selfDefineLinkLabel.TabIndex = 45;
        this.selfDefineLinkLabel.Text = StringResolver.GetString(534305747);
        // 
        // frequencyOffsetTextBox
        // 
        this.frequencyOffsetTextBox.Anchor = AnchorStyles.Top;
        this.frequencyOffsetTextBox.ImeMode = ImeMode.Disable;
        this.frequencyOffsetTextBox.Location = new Point(272, 444);
        this.frequencyOffsetTextBox.MaxLength = 10;
        this.frequencyOffsetTextBox.Name = StringResolver.GetString(534305732);
        this.frequencyOffsetTextBox.ShortcutsEnabled = false;
        this.frequencyOffsetTextBox.Size = new Size(100, 21);
        this.frequencyOffsetTextBox.TabIndex = 15;
        this.frequencyOffsetTextBox.Validating += new CancelEventHandler(this.FrequencyOffsetTextBox_Validating);
        // 
        // frequencyCalculatorButton
        // 
        this.frequencyCalculatorButton.Anchor = AnchorStyles.Top;
        this.frequencyCalculatorButton.AutoSize = true;
        this.frequencyCalculatorButton.Location = new Point(284, 471);
        this.frequencyCalculatorButton.Name = StringResolver.GetString(534305780);
        this.callSettingTableLayoutPanel.SetRowSpan(this.frequencyCalculatorButton, 4);
        this.frequencyCalculatorButton.Size = new Size(75, 22);
        this.frequencyCalculatorButton.TabIndex = 16;
        this.frequencyCalculatorButton.Text = StringResolver.GetString(534305765);
        this.frequencyCalculatorButton.UseVisualStyleBackColor = true;
        this.frequencyCalculatorButton.Click += new EventHandler(this.FrequencyCalculatorButton_Click);
        // 
        // eqpFrquencyGroupComboBox
        // 
        this.eqpFrquencyGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.eqpFrquencyGroupComboBox.FormattingEnabled = true;
        this.eqpFrquencyGroupComboBox.Location = new Point(509, 601);
        this.eqpFrquencyGroupComboBox.Name = StringResolver.GetString(534304770);
        this.eqpFrquencyGroupComboBox.Size = new Size(150, 20);
        this.eqpFrquencyGroupComboBox.TabIndex = 5;
        // 
        // mainBaseUAMainFrequencyGroupCheckBox
        // 
        this.mainBaseUAMainFrequencyGroupCheckBox.Anchor = AnchorStyles.Right;
        this.mainBaseUAMainFrequencyGroupCheckBox.AutoSize = true;
        this.mainBaseUAMainFrequencyGroupCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainBaseUAMainFrequencyGroupCheckBox.Location = new Point(300, 317);
        this.mainBaseUAMainFrequencyGroupCheckBox.Name = StringResolver.GetString(534304816);
        this.mainBaseUAMainFrequencyGroupCheckBox.Size = new Size(72, 16);
        this.mainBaseUAMainFrequencyGroupCheckBox.TabIndex = 14;
        this.mainBaseUAMainFrequencyGroupCheckBox.Text = StringResolver.GetString(534304810);
        this.mainBaseUAMainFrequencyGroupCheckBox.UseVisualStyleBackColor = true;
        this.mainBaseUAMainFrequencyGroupCheckBox.CheckedChanged += new EventHandler(this.MainBaseUAMainFrequencyGroupCheckBox_CheckedChanged);
        // 
        // sourceDigitalFrequencyNumericUpDown
        // 
        this.sourceDigitalFrequencyNumericUpDown.Arithmetic = true;
        this.sourceDigitalFrequencyNumericUpDown.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.sourceDigitalFrequencyNumericUpDown.Location = new Point(509, 627);
        this.sourceDigitalFrequencyNumericUpDown.Maximum = new decimal(new int[] {
            495,
            0,
            0,
            0});
        this.sourceDigitalFrequencyNumericUpDown.MaximumText = null;
        this.sourceDigitalFrequencyNumericUpDown.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.sourceDigitalFrequencyNumericUpDown.MinimumText = null;
        this.sourceDigitalFrequencyNumericUpDown.Name = StringResolver.GetString(534304853);
        this.sourceDigitalFrequencyNumericUpDown.Size = new Size(100, 21);
        this.sourceDigitalFrequencyNumericUpDown.TabIndex = 6;
        this.sourceDigitalFrequencyNumericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.sourceDigitalFrequencyNumericUpDown.ValueChanged += new EventHandler(this.SourceDigitalFrequencyNumericUpDown_ValueChanged);
        // 
        // callFrequencyNumericUpDown
        // 
        this.callFrequencyNumericUpDown.Arithmetic = false;
        this.callFrequencyNumericUpDown.Location = new Point(509, 654);
        this.callFrequencyNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.callFrequencyNumericUpDown.MaximumText = null;
        this.callFrequencyNumericUpDown.MinimumText = null;
        this.callFrequencyNumericUpDown.Name = StringResolver.GetString(534304838);
        this.callFrequencyNumericUpDown.Size = new Size(100, 21);
        this.callFrequencyNumericUpDown.TabIndex = 7;
        // 
        // usedInPTTComboBox
        // 
        this.usedInPTTComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.usedInPTTComboBox.FormattingEnabled = true;
        this.usedInPTTComboBox.Location = new Point(509, 681);
        this.usedInPTTComboBox.Name = StringResolver.GetString(534304889);
        this.usedInPTTComboBox.Size = new Size(150, 20);
        this.usedInPTTComboBox.TabIndex = 8;
        // 
        // callingBroadCastSpecialModeComboBox
        // 
        this.callingBroadCastSpecialModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.callingBroadCastSpecialModeComboBox.FormattingEnabled = true;
        this.callingBroadCastSpecialModeComboBox.Location = new Point(509, 707);
        this.callingBroadCastSpecialModeComboBox.Name = StringResolver.GetString(534304912);
        this.callingBroadCastSpecialModeComboBox.Size = new Size(150, 20);
        this.callingBroadCastSpecialModeComboBox.TabIndex = 9;
        // 
        // eqpFrquencyGroupLabel
        // 
        this.eqpFrquencyGroupLabel.Anchor = AnchorStyles.Right;
        this.eqpFrquencyGroupLabel.AutoSize = true;
        this.eqpFrquencyGroupLabel.Location = new Point(450, 605);
        this.eqpFrquencyGroupLabel.Name = StringResolver.GetString(534304903);
        this.eqpFrquencyGroupLabel.Size = new Size(53, 12);
        this.eqpFrquencyGroupLabel.TabIndex = 23;
        this.eqpFrquencyGroupLabel.Text = StringResolver.GetString(534304949);
        // 
        // sourceDigitalFrequencyLabel
        // 
        this.sourceDigitalFrequencyLabel.Anchor = AnchorStyles.Right;
        this.sourceDigitalFrequencyLabel.AutoSize = true;
        this.sourceDigitalFrequencyLabel.Location = new Point(414, 631);
        this.sourceDigitalFrequencyLabel.Name = StringResolver.GetString(534304932);
        this.sourceDigitalFrequencyLabel.Size = new Size(89, 12);
        this.sourceDigitalFrequencyLabel.TabIndex = 24;
        this.sourceDigitalFrequencyLabel.Text = StringResolver.GetString(534304977);
        // 
        // callFrequencyLabel
        // 
        this.callFrequencyLabel.Anchor = AnchorStyles.Right;
        this.callFrequencyLabel.AutoSize = true;
        this.callFrequencyLabel.Location = new Point(378, 658);
        this.callFrequencyLabel.Name = StringResolver.GetString(534304968);
        this.callFrequencyLabel.Size = new Size(125, 12);
        this.callFrequencyLabel.TabIndex = 25;
        this.callFrequencyLabel.Text = StringResolver.GetString(534304995);
        // 
        // usedInPTTLabel
        // 
        this.usedInPTTLabel.Anchor = AnchorStyles.Right;
        this.usedInPTTLabel.AutoSize = true;
        this.usedInPTTLabel.Location = new Point(450, 685);
        this.usedInPTTLabel.Name = StringResolver.GetString(534305024);
        this.usedInPTTLabel.Size = new Size(53, 12);
        this.usedInPTTLabel.TabIndex = 26;
        this.usedInPTTLabel.Text = StringResolver.GetString(534305083);
        // 
        // callingBroadCastSpecialModeLabel
        // 
        this.callingBroadCastSpecialModeLabel.Anchor = AnchorStyles.Right;
        this.callingBroadCastSpecialModeLabel.AutoSize = true;
        this.callingBroadCastSpecialModeLabel.Location = new Point(450, 711);
        this.callingBroadCastSpecialModeLabel.Name = StringResolver.GetString(534305066);
        this.callingBroadCastSpecialModeLabel.Size = new Size(53, 12);
        this.callingBroadCastSpecialModeLabel.TabIndex = 79;
        this.callingBroadCastSpecialModeLabel.Text = StringResolver.GetString(534305113);
        // 
        // delayRFChangeCheckBox
        // 
        this.delayRFChangeCheckBox.Anchor = AnchorStyles.Right;
        this.delayRFChangeCheckBox.AutoSize = true;
        this.delayRFChangeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.delayRFChangeCheckBox.Location = new Point(431, 733);
        this.delayRFChangeCheckBox.Name = StringResolver.GetString(534305100);
        this.delayRFChangeCheckBox.Size = new Size(72, 16);
        this.delayRFChangeCheckBox.TabIndex = 3;
        this.delayRFChangeCheckBox.Text = StringResolver.GetString(534305120);
        this.delayRFChangeCheckBox.UseVisualStyleBackColor = true;
        // 
        // delayNumericUpDown
        // 
        this.delayNumericUpDown.Arithmetic = true;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.delayNumericUpDown, 2);
        this.delayNumericUpDown.Location = new Point(378, 224);
        this.delayNumericUpDown.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
        this.delayNumericUpDown.MaximumText = null;
        this.delayNumericUpDown.MinimumText = null;
        this.delayNumericUpDown.Name = StringResolver.GetString(534305171);
        this.delayNumericUpDown.Size = new Size(100, 21);
        this.delayNumericUpDown.TabIndex = 3;
        // 
        // specialTransmissionGroupsCheckBox
        // 
        this.specialTransmissionGroupsCheckBox.Anchor = AnchorStyles.Right;
        this.specialTransmissionGroupsCheckBox.AutoSize = true;
        this.specialTransmissionGroupsCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.specialTransmissionGroupsCheckBox, 2);
        this.specialTransmissionGroupsCheckBox.Location = new Point(330, 273);
        this.specialTransmissionGroupsCheckBox.Name = StringResolver.GetString(534305158);
        this.specialTransmissionGroupsCheckBox.Size = new Size(42, 16);
        this.specialTransmissionGroupsCheckBox.TabIndex = 7;
        this.specialTransmissionGroupsCheckBox.Text = StringResolver.GetString(534305203);
        this.specialTransmissionGroupsCheckBox.UseVisualStyleBackColor = true;
        this.specialTransmissionGroupsCheckBox.CheckedChanged += new EventHandler(this.SpecialTransmissionGroupsCheckBox_CheckedChanged);
        // 
        // sFrequencyGroupCheckBox
        // 
        this.sFrequencyGroupCheckBox.Anchor = AnchorStyles.Right;
        this.sFrequencyGroupCheckBox.AutoSize = true;
        this.sFrequencyGroupCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.sFrequencyGroupCheckBox, 2);
        this.sFrequencyGroupCheckBox.Location = new Point(312, 295);
        this.sFrequencyGroupCheckBox.Name = StringResolver.GetString(534305209);
        this.sFrequencyGroupCheckBox.Size = new Size(60, 16);
        this.sFrequencyGroupCheckBox.TabIndex = 8;
        this.sFrequencyGroupCheckBox.Text = StringResolver.GetString(534305196);
        this.sFrequencyGroupCheckBox.UseVisualStyleBackColor = true;
        // 
        // enableBc9CheckBox
        // 
        this.enableBc9CheckBox.Anchor = AnchorStyles.Right;
        this.enableBc9CheckBox.AutoSize = true;
        this.enableBc9CheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.enableBc9CheckBox, 2);
        this.enableBc9CheckBox.Location = new Point(300, 361);
        this.enableBc9CheckBox.Name = StringResolver.GetString(534305241);
        this.enableBc9CheckBox.Size = new Size(72, 16);
        this.enableBc9CheckBox.TabIndex = 9;
        this.enableBc9CheckBox.Text = StringResolver.GetString(534305270);
        this.enableBc9CheckBox.UseVisualStyleBackColor = true;
        // 
        // enableBaseMiscriticalityCheckBox
        // 
        this.enableBaseMiscriticalityCheckBox.Anchor = AnchorStyles.Right;
        this.enableBaseMiscriticalityCheckBox.AutoSize = true;
        this.enableBaseMiscriticalityCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.enableBaseMiscriticalityCheckBox, 2);
        this.enableBaseMiscriticalityCheckBox.Location = new Point(312, 383);
        this.enableBaseMiscriticalityCheckBox.Name = StringResolver.GetString(534305249);
        this.enableBaseMiscriticalityCheckBox.Size = new Size(60, 16);
        this.enableBaseMiscriticalityCheckBox.TabIndex = 10;
        this.enableBaseMiscriticalityCheckBox.Text = StringResolver.GetString(534306330);
        this.enableBaseMiscriticalityCheckBox.UseVisualStyleBackColor = true;
        this.enableBaseMiscriticalityCheckBox.CheckedChanged += new EventHandler(this.EnableBaseMiscriticalityCheckBox_CheckedChanged);
        // 
        // twentySecondDelayCheckBox
        // 
        this.twentySecondDelayCheckBox.Anchor = AnchorStyles.Right;
        this.twentySecondDelayCheckBox.AutoSize = true;
        this.twentySecondDelayCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.twentySecondDelayCheckBox, 2);
        this.twentySecondDelayCheckBox.Location = new Point(324, 251);
        this.twentySecondDelayCheckBox.Name = StringResolver.GetString(534306311);
        this.twentySecondDelayCheckBox.Size = new Size(48, 16);
        this.twentySecondDelayCheckBox.TabIndex = 2;
        this.twentySecondDelayCheckBox.Text = StringResolver.GetString(534306362);
        this.twentySecondDelayCheckBox.UseVisualStyleBackColor = true;
        // 
        // tenSecondDelayCheckBox
        // 
        this.tenSecondDelayCheckBox.Anchor = AnchorStyles.Right;
        this.tenSecondDelayCheckBox.AutoSize = true;
        this.tenSecondDelayCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.callSettingTableLayoutPanel.SetColumnSpan(this.tenSecondDelayCheckBox, 2);
        this.tenSecondDelayCheckBox.Location = new Point(324, 226);
        this.tenSecondDelayCheckBox.Name = StringResolver.GetString(534306337);
        this.tenSecondDelayCheckBox.Size = new Size(48, 16);
        this.tenSecondDelayCheckBox.TabIndex = 2;
        this.tenSecondDelayCheckBox.Text = StringResolver.GetString(534306388);
        this.tenSecondDelayCheckBox.UseVisualStyleBackColor = true;
        this.tenSecondDelayCheckBox.CheckedChanged += new EventHandler(this.TenSecondDelayCheckBox_CheckedChanged);
        // 
        // showDisChannelSignalCheckBox
        // 
        this.showDisChannelSignalCheckBox.Anchor = AnchorStyles.Right;
        this.showDisChannelSignalCheckBox.AutoSize = true;
        this.showDisChannelSignalCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.showDisChannelSignalCheckBox.Location = new Point(431, 755);
        this.showDisChannelSignalCheckBox.Name = StringResolver.GetString(534306371);
        this.showDisChannelSignalCheckBox.Size = new Size(72, 16);
        this.showDisChannelSignalCheckBox.TabIndex = 80;
        this.showDisChannelSignalCheckBox.Text = StringResolver.GetString(534306427);
        this.showDisChannelSignalCheckBox.UseVisualStyleBackColor = true;
        // 
        // subMaintainsCallHoldCheckBox
        // 
        this.subMaintainsCallHoldCheckBox.Anchor = AnchorStyles.Right;
        this.subMaintainsCallHoldCheckBox.AutoSize = true;
        this.subMaintainsCallHoldCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.subMaintainsCallHoldCheckBox.Location = new Point(288, 339);
        this.subMaintainsCallHoldCheckBox.Name = StringResolver.GetString(534306410);
        this.subMaintainsCallHoldCheckBox.Size = new Size(84, 16);
        this.subMaintainsCallHoldCheckBox.TabIndex = 9;
        this.subMaintainsCallHoldCheckBox.Text = StringResolver.GetString(534306457);
        this.subMaintainsCallHoldCheckBox.UseVisualStyleBackColor = true;
        this.subMaintainsCallHoldCheckBox.CheckedChanged += new EventHandler(this.SubMaintainsCallHoldCheckBox_CheckedChanged);
        // 
        // slaveRevertIdleDelayCheckBox
        // 
        this.slaveRevertIdleDelayCheckBox.Anchor = AnchorStyles.Right;
        this.slaveRevertIdleDelayCheckBox.AutoSize = true;
        this.slaveRevertIdleDelayCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.slaveRevertIdleDelayCheckBox.Location = new Point(300, 97);
        this.slaveRevertIdleDelayCheckBox.Name = StringResolver.GetString(534306444);
        this.slaveRevertIdleDelayCheckBox.Size = new Size(72, 16);
        this.slaveRevertIdleDelayCheckBox.TabIndex = 9;
        this.slaveRevertIdleDelayCheckBox.Text = StringResolver.GetString(534306466);
        this.slaveRevertIdleDelayCheckBox.UseVisualStyleBackColor = true;
        // 
        // titleLabel
        // 
        this.titleLabel.BackColor = Color.Silver;
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new Font(StringResolver.GetString(534302149), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Name = StringResolver.GetString(534302192);
        this.titleLabel.Size = new Size(662, 21);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = StringResolver.GetString(534306477);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // SignalSettingsPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.callSettingTableLayoutPanel);
        this.Controls.Add(this.titleLabel);
        this.DoubleBuffered = true;
        this.Name = StringResolver.GetString(534306520);
        this.Size = new Size(662, 815);
        this.Load += new EventHandler(this.SignalSettingsPanel_Load);
        this.Validated += new EventHandler(this.SignalSettingsPanel_Validated);
        this.callSettingTableLayoutPanel.ResumeLayout(false);
        this.callSettingTableLayoutPanel.PerformLayout();
        ((ISupportInitialize)(this.otherSideInfoNumericUpDown)).EndInit();
        ((ISupportInitialize)(this.sourceDigitalFrequencyNumericUpDown)).EndInit();
        ((ISupportInitialize)(this.callFrequencyNumericUpDown)).EndInit();
        ((ISupportInitialize)(this.delayNumericUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
