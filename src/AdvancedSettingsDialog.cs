/*
 * Builds and runs a seven-tab settings dialog whose named controls each map to one setting of the
 * owning Form1. On Load, Walk reads every named control's value from the owner, and the per-area
 * font and colour settings are copied into the Look dictionary. The Fonts and Colors tabs only
 * edit Look, through paired text boxes and lists and clickable swatch panels, and their preview
 * labels are redrawn after each change. On OK, Walk writes every named control back, each Look
 * entry is saved, and the owner's ApplySettings runs; Cancel writes nothing.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static CylaTec.Form1;

namespace CylaTec
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class AdvancedSettingsDialog : System.Windows.Forms.Form
    {
        private IContainer components;
        /// <summary>
        /// Two-cell table that holds OK and Cancel. Because OK carries DialogResult.OK, the dialog
        /// closes once OK_Button_Click has finished saving.
        /// </summary>
        [AccessedThroughProperty("TableLayoutPanel1")] private TableLayoutPanel _TableLayoutPanel1;
        [AccessedThroughProperty("OK_Button")] private Button _OK_Button;
        [AccessedThroughProperty("Cancel_Button")] private Button _Cancel_Button;
        [AccessedThroughProperty("TabControl1")] private TabControl _TabControl1;
        [AccessedThroughProperty("GeneralPrefTab")] private TabPage _GeneralPrefTab;
        [AccessedThroughProperty("FontsTab")] private TabPage _FontsTab;
        [AccessedThroughProperty("ColorsTab")] private TabPage _ColorsTab;
        [AccessedThroughProperty("OpacityTab")] private TabPage _OpacityTab;
        [AccessedThroughProperty("OpacityGroup")] private GroupBox _OpacityGroup;
        [AccessedThroughProperty("OpacitySelectedLevel")] private Label _OpacitySelectedLevel;
        [AccessedThroughProperty("Label2")] private Label _Label2;
        [AccessedThroughProperty("Label1")] private Label _Label1;
        [AccessedThroughProperty("OpacityEnabled")] private RadioButton _OpacityEnabled;
        [AccessedThroughProperty("OpacityOnHover")] private RadioButton _OpacityOnHover;
        [AccessedThroughProperty("OpacityOnFocus")] private RadioButton _OpacityOnFocus;
        /// <summary>
        /// Opacity percentage from 10 to 100, starting at 100. Display_Changed copies it into
        /// _OpacitySelectedLevel, so a value of 70 shows as "70%".
        /// </summary>
        [AccessedThroughProperty("OpacityLevel")] private TrackBar _OpacityLevel;
        [AccessedThroughProperty("AutoOpaqueGroup")] private GroupBox _AutoOpaqueGroup;
        [AccessedThroughProperty("Label8")] private Label _Label8;
        [AccessedThroughProperty("FadeOutTime")] private Label _FadeOutTime;
        [AccessedThroughProperty("FadeInTime")] private Label _FadeInTime;
        /// <summary>
        /// Both fade tracks run from 0 to 20 and are shown in tenths of a second: 5 shows as "0.5
        /// s" and 20 as "2.0 s".
        /// </summary>
        [AccessedThroughProperty("OpacityFadeInTimer")] private TrackBar _OpacityFadeInTimer;
        [AccessedThroughProperty("OpacityFadeOutTimer")] private TrackBar _OpacityFadeOutTimer;
        [AccessedThroughProperty("Label5")] private Label _Label5;
        [AccessedThroughProperty("Label4")] private Label _Label4;
        [AccessedThroughProperty("OpacityLevelGroup")] private GroupBox _OpacityLevelGroup;
        [AccessedThroughProperty("GroupBox3")] private GroupBox _GroupBox3;
        [AccessedThroughProperty("OpacityDisabled")] private RadioButton _OpacityDisabled;
        [AccessedThroughProperty("GroupBox5")] private GroupBox _GroupBox5;
        [AccessedThroughProperty("FontPreview")] private Label _FontPreview;
        [AccessedThroughProperty("GroupBox6")] private GroupBox _GroupBox6;
        [AccessedThroughProperty("FontSizeList")] private ListBox _FontSizeList;
        [AccessedThroughProperty("FontSizeBox")] private TextBox _FontSizeBox;
        [AccessedThroughProperty("GroupBox7")] private GroupBox _GroupBox7;
        [AccessedThroughProperty("UnderlineCheck")] private CheckBox _UnderlineCheck;
        [AccessedThroughProperty("StrikeoutCheck")] private CheckBox _StrikeoutCheck;
        [AccessedThroughProperty("FontStyleList")] private ListBox _FontStyleList;
        [AccessedThroughProperty("FontStyleBox")] private TextBox _FontStyleBox;
        [AccessedThroughProperty("GroupBox8")] private GroupBox _GroupBox8;
        [AccessedThroughProperty("FontList")] private ListBox _FontList;
        [AccessedThroughProperty("FontBox")] private TextBox _FontBox;
        [AccessedThroughProperty("GroupBox9")] private GroupBox _GroupBox9;
        [AccessedThroughProperty("Label9")] private Label _Label9;
        [AccessedThroughProperty("FontAreaToModify")] private ComboBox _FontAreaToModify;
        [AccessedThroughProperty("GroupBox10")] private GroupBox _GroupBox10;
        [AccessedThroughProperty("GroupBox11")] private GroupBox _GroupBox11;
        [AccessedThroughProperty("GroupBox12")] private GroupBox _GroupBox12;
        [AccessedThroughProperty("Label11")] private Label _Label11;
        [AccessedThroughProperty("ColorAreaToModify")] private ComboBox _ColorAreaToModify;
        [AccessedThroughProperty("Label10")] private Label _Label10;
        [AccessedThroughProperty("ComboBox3")] private ComboBox _ComboBox3;
        /// <summary>
        /// The 48 text swatches sit in an array in number order, so _FGColorN is index N-1. For
        /// index i, red is i%4*85, green is i/4%4*85 and blue is i/16*127, which gives blue only
        /// the steps 0, 127 and 254. Position is column i%8 and row i/8, in 23-pixel steps. For
        /// example, _FGColor22 is i=21: colour (85,85,127), placed at x=121, y=64.
        /// </summary>
        [AccessedThroughProperty("FGColor2")] private Panel _FGColor2;
        [AccessedThroughProperty("FGColor48")] private Panel _FGColor48;
        [AccessedThroughProperty("FGColor40")] private Panel _FGColor40;
        [AccessedThroughProperty("FGColor32")] private Panel _FGColor32;
        [AccessedThroughProperty("FGColor16")] private Panel _FGColor16;
        [AccessedThroughProperty("FGColor24")] private Panel _FGColor24;
        [AccessedThroughProperty("FGColor8")] private Panel _FGColor8;
        [AccessedThroughProperty("FGColor46")] private Panel _FGColor46;
        [AccessedThroughProperty("FGColor47")] private Panel _FGColor47;
        [AccessedThroughProperty("FGColor39")] private Panel _FGColor39;
        [AccessedThroughProperty("FGColor38")] private Panel _FGColor38;
        [AccessedThroughProperty("FGColor30")] private Panel _FGColor30;
        [AccessedThroughProperty("FGColor14")] private Panel _FGColor14;
        [AccessedThroughProperty("FGColor31")] private Panel _FGColor31;
        [AccessedThroughProperty("FGColor15")] private Panel _FGColor15;
        [AccessedThroughProperty("FGColor23")] private Panel _FGColor23;
        [AccessedThroughProperty("FGColor7")] private Panel _FGColor7;
        [AccessedThroughProperty("FGColor22")] private Panel _FGColor22;
        [AccessedThroughProperty("FGColor6")] private Panel _FGColor6;
        [AccessedThroughProperty("FGColor44")] private Panel _FGColor44;
        [AccessedThroughProperty("FGColor45")] private Panel _FGColor45;
        [AccessedThroughProperty("FGColor41")] private Panel _FGColor41;
        [AccessedThroughProperty("FGColor43")] private Panel _FGColor43;
        [AccessedThroughProperty("FGColor35")] private Panel _FGColor35;
        [AccessedThroughProperty("FGColor42")] private Panel _FGColor42;
        [AccessedThroughProperty("FGColor37")] private Panel _FGColor37;
        [AccessedThroughProperty("FGColor33")] private Panel _FGColor33;
        [AccessedThroughProperty("FGColor36")] private Panel _FGColor36;
        [AccessedThroughProperty("FGColor34")] private Panel _FGColor34;
        [AccessedThroughProperty("FGColor28")] private Panel _FGColor28;
        [AccessedThroughProperty("FGColor12")] private Panel _FGColor12;
        [AccessedThroughProperty("FGColor29")] private Panel _FGColor29;
        [AccessedThroughProperty("FGColor13")] private Panel _FGColor13;
        [AccessedThroughProperty("FGColor25")] private Panel _FGColor25;
        [AccessedThroughProperty("FGColor9")] private Panel _FGColor9;
        [AccessedThroughProperty("FGColor27")] private Panel _FGColor27;
        [AccessedThroughProperty("FGColor11")] private Panel _FGColor11;
        [AccessedThroughProperty("FGColor19")] private Panel _FGColor19;
        [AccessedThroughProperty("FGColor3")] private Panel _FGColor3;
        [AccessedThroughProperty("FGColor26")] private Panel _FGColor26;
        [AccessedThroughProperty("FGColor10")] private Panel _FGColor10;
        [AccessedThroughProperty("FGColor21")] private Panel _FGColor21;
        [AccessedThroughProperty("FGColor5")] private Panel _FGColor5;
        [AccessedThroughProperty("FGColor17")] private Panel _FGColor17;
        [AccessedThroughProperty("FGColor20")] private Panel _FGColor20;
        [AccessedThroughProperty("FGColor1")] private Panel _FGColor1;
        [AccessedThroughProperty("FGColor18")] private Panel _FGColor18;
        [AccessedThroughProperty("FGColor4")] private Panel _FGColor4;
        /// <summary>
        /// Starts white and takes whatever colour is picked through _DefineCustomColor. Later
        /// clicks on it apply that colour again, like any other swatch.
        /// </summary>
        [AccessedThroughProperty("CustomFGColor")] private Panel _CustomFGColor;
        [AccessedThroughProperty("Label13")] private Label _Label13;
        [AccessedThroughProperty("Label12")] private Label _Label12;
        [AccessedThroughProperty("GroupBox14")] private GroupBox _GroupBox14;
        [AccessedThroughProperty("ColorPreview")] private Label _ColorPreview;
        [AccessedThroughProperty("Label16")] private Label _Label16;
        [AccessedThroughProperty("Label17")] private Label _Label17;
        /// <summary>
        /// _Panel49 through _Panel112 make up the background array in the order declared there, so
        /// _Panel49 is index 0 and _Panel112 is index 47. Each gets the same colour and grid
        /// position as the text swatch at that index.
        /// </summary>
        [AccessedThroughProperty("Panel49")] private Panel _Panel49;
        [AccessedThroughProperty("CustomBGColor")] private Panel _CustomBGColor;
        [AccessedThroughProperty("Panel52")] private Panel _Panel52;
        [AccessedThroughProperty("Panel55")] private Panel _Panel55;
        [AccessedThroughProperty("Panel56")] private Panel _Panel56;
        [AccessedThroughProperty("Panel58")] private Panel _Panel58;
        [AccessedThroughProperty("Panel65")] private Panel _Panel65;
        [AccessedThroughProperty("Panel66")] private Panel _Panel66;
        [AccessedThroughProperty("Panel67")] private Panel _Panel67;
        [AccessedThroughProperty("Panel68")] private Panel _Panel68;
        [AccessedThroughProperty("Panel69")] private Panel _Panel69;
        [AccessedThroughProperty("Panel71")] private Panel _Panel71;
        [AccessedThroughProperty("Panel72")] private Panel _Panel72;
        [AccessedThroughProperty("Panel74")] private Panel _Panel74;
        [AccessedThroughProperty("Panel77")] private Panel _Panel77;
        [AccessedThroughProperty("Panel79")] private Panel _Panel79;
        [AccessedThroughProperty("Panel80")] private Panel _Panel80;
        [AccessedThroughProperty("Panel81")] private Panel _Panel81;
        [AccessedThroughProperty("Panel82")] private Panel _Panel82;
        [AccessedThroughProperty("Panel83")] private Panel _Panel83;
        [AccessedThroughProperty("Panel84")] private Panel _Panel84;
        [AccessedThroughProperty("Panel85")] private Panel _Panel85;
        [AccessedThroughProperty("Panel86")] private Panel _Panel86;
        [AccessedThroughProperty("Panel87")] private Panel _Panel87;
        [AccessedThroughProperty("Panel88")] private Panel _Panel88;
        [AccessedThroughProperty("Panel89")] private Panel _Panel89;
        [AccessedThroughProperty("Panel90")] private Panel _Panel90;
        [AccessedThroughProperty("Panel91")] private Panel _Panel91;
        [AccessedThroughProperty("Panel92")] private Panel _Panel92;
        [AccessedThroughProperty("Panel93")] private Panel _Panel93;
        [AccessedThroughProperty("Panel94")] private Panel _Panel94;
        [AccessedThroughProperty("Panel95")] private Panel _Panel95;
        [AccessedThroughProperty("Panel96")] private Panel _Panel96;
        [AccessedThroughProperty("Panel97")] private Panel _Panel97;
        [AccessedThroughProperty("Panel98")] private Panel _Panel98;
        [AccessedThroughProperty("Panel99")] private Panel _Panel99;
        [AccessedThroughProperty("Panel100")] private Panel _Panel100;
        [AccessedThroughProperty("Panel101")] private Panel _Panel101;
        [AccessedThroughProperty("Panel102")] private Panel _Panel102;
        [AccessedThroughProperty("Panel103")] private Panel _Panel103;
        [AccessedThroughProperty("Panel104")] private Panel _Panel104;
        [AccessedThroughProperty("Panel105")] private Panel _Panel105;
        [AccessedThroughProperty("Panel106")] private Panel _Panel106;
        [AccessedThroughProperty("Panel107")] private Panel _Panel107;
        [AccessedThroughProperty("Panel108")] private Panel _Panel108;
        [AccessedThroughProperty("Panel109")] private Panel _Panel109;
        [AccessedThroughProperty("Panel110")] private Panel _Panel110;
        [AccessedThroughProperty("Panel111")] private Panel _Panel111;
        [AccessedThroughProperty("Panel112")] private Panel _Panel112;
        /// <summary>
        /// One colour dialog serves both Define buttons. DefineColor_Click decides which custom
        /// panel receives the result.
        /// </summary>
        [AccessedThroughProperty("DefineCustomColor")] private ColorDialog _DefineCustomColor;
        [AccessedThroughProperty("SystrayIconGroup")] private GroupBox _SystrayIconGroup;
        /// <summary>
        /// Runs from 0 to 4, and Display_Changed uses its value directly as an index into
        /// TrayIcons.
        /// </summary>
        [AccessedThroughProperty("SystrayIconSelector")] private TrackBar _SystrayIconSelector;
        [AccessedThroughProperty("ShowInSystray")] private CheckBox _ShowInSystray;
        [AccessedThroughProperty("ShowOnTaskbar")] private CheckBox _ShowOnTaskbar;
        [AccessedThroughProperty("GroupBox16")] private GroupBox _GroupBox16;
        [AccessedThroughProperty("SystrayIconPreview")] private PictureBox _SystrayIconPreview;
        [AccessedThroughProperty("EnableTooltips")] private CheckBox _EnableTooltips;
        [AccessedThroughProperty("ToolTip")] private ToolTip _ToolTip;
        [AccessedThroughProperty("BalloonStyleTooltip")] private RadioButton _BalloonStyleTooltip;
        [AccessedThroughProperty("StandardStyleToolTip")] private RadioButton _StandardStyleToolTip;
        [AccessedThroughProperty("GroupBox18")] private GroupBox _GroupBox18;
        [AccessedThroughProperty("QuickCommandsTab")] private TabPage _QuickCommandsTab;
        [AccessedThroughProperty("QuickCommandsGroup")] private GroupBox _QuickCommandsGroup;
        /// <summary>
        /// Every quick-command box is named "QC_" plus a token. QuickPreset_Click strips those
        /// three characters and matches the rest against its preset lists, so a new box needs the
        /// same naming to take part in the presets.
        /// </summary>
        [AccessedThroughProperty("QC_Goto")] private CheckBox _QC_Goto;
        [AccessedThroughProperty("QC_Tele")] private CheckBox _QC_Tele;
        [AccessedThroughProperty("QC_MTele")] private CheckBox _QC_MTele;
        [AccessedThroughProperty("QC_TeleTo")] private CheckBox _QC_TeleTo;
        [AccessedThroughProperty("QC_Where")] private CheckBox _QC_Where;
        [AccessedThroughProperty("QC_PropEdit")] private CheckBox _QC_PropEdit;
        [AccessedThroughProperty("QC_HelpQueue")] private CheckBox _QC_HelpQueue;
        [AccessedThroughProperty("QC_Nightsight")] private CheckBox _QC_Nightsight;
        [AccessedThroughProperty("QC_MyForm")] private CheckBox _QC_MyForm;
        [AccessedThroughProperty("QC_GMForm")] private CheckBox _QC_GMForm;
        [AccessedThroughProperty("QC_RevealMe")] private CheckBox _QC_RevealMe;
        [AccessedThroughProperty("QC_ConcealMe")] private CheckBox _QC_ConcealMe;
        [AccessedThroughProperty("QC_Recall")] private CheckBox _QC_Recall;
        [AccessedThroughProperty("QC_Mark")] private CheckBox _QC_Mark;
        [AccessedThroughProperty("QC_ItemInfo")] private CheckBox _QC_ItemInfo;
        [AccessedThroughProperty("QC_LockRadius10")] private CheckBox _QC_LockRadius10;
        [AccessedThroughProperty("QC_LockRadius5")] private CheckBox _QC_LockRadius5;
        [AccessedThroughProperty("QC_LockdownItem")] private CheckBox _QC_LockdownItem;
        [AccessedThroughProperty("QC_RoofCreator")] private CheckBox _QC_RoofCreator;
        [AccessedThroughProperty("QC_MDestroy")] private CheckBox _QC_MDestroy;
        [AccessedThroughProperty("QC_Destroy")] private CheckBox _QC_Destroy;
        [AccessedThroughProperty("QC_Hide")] private CheckBox _QC_Hide;
        [AccessedThroughProperty("QC_Kick")] private CheckBox _QC_Kick;
        [AccessedThroughProperty("QC_Jail")] private CheckBox _QC_Jail;
        [AccessedThroughProperty("QC_Ressurect")] private CheckBox _QC_Ressurect;
        [AccessedThroughProperty("QC_Kill")] private CheckBox _QC_Kill;
        [AccessedThroughProperty("QC_GetInfo")] private CheckBox _QC_GetInfo;
        [AccessedThroughProperty("QC_SaveShard")] private CheckBox _QC_SaveShard;
        [AccessedThroughProperty("Label18")] private Label _Label18;
        [AccessedThroughProperty("TravelCommandsGroup")] private GroupBox _TravelCommandsGroup;
        [AccessedThroughProperty("ItemCommandsGroup")] private GroupBox _ItemCommandsGroup;
        [AccessedThroughProperty("MobileCommandsGroup")] private GroupBox _MobileCommandsGroup;
        /// <summary>
        /// Both preset buttons share QuickPreset_Click, which tells them apart by comparing the
        /// sender.
        /// </summary>
        [AccessedThroughProperty("QC_CommonBuilder")] private Button _QC_CommonBuilder;
        [AccessedThroughProperty("QC_CommonSeer")] private Button _QC_CommonSeer;
        [AccessedThroughProperty("MiscCommandsGroup")] private GroupBox _MiscCommandsGroup;
        [AccessedThroughProperty("UpdatesTab")] private TabPage _UpdatesTab;
        [AccessedThroughProperty("GroupBox24")] private GroupBox _GroupBox24;
        [AccessedThroughProperty("FilesToUpdateGroup")] private GroupBox _FilesToUpdateGroup;
        [AccessedThroughProperty("AutoUpdateOnceWeek")] private RadioButton _AutoUpdateOnceWeek;
        [AccessedThroughProperty("AutoUpdateOnceDay")] private RadioButton _AutoUpdateOnceDay;
        [AccessedThroughProperty("AutoUpdates")] private CheckBox _AutoUpdates;
        /// <summary>
        /// The five files-to-update boxes are found by Name in CheckUpdate_Click, so their names
        /// must be exactly the keys that PatchFiles asks for.
        /// </summary>
        [AccessedThroughProperty("AutoUpdateTravelList")] private CheckBox _AutoUpdateTravelList;
        [AccessedThroughProperty("AutoUpdateNPCList")] private CheckBox _AutoUpdateNPCList;
        [AccessedThroughProperty("AutoUpdateItemList")] private CheckBox _AutoUpdateItemList;
        [AccessedThroughProperty("AutoUpdateBuildList")] private CheckBox _AutoUpdateBuildList;
        [AccessedThroughProperty("AutoUpdateCore")] private CheckBox _AutoUpdateCore;
        [AccessedThroughProperty("Label19")] private Label _Label19;
        [AccessedThroughProperty("Label20")] private Label _Label20;
        [AccessedThroughProperty("CheckUpdate")] private Button _CheckUpdate;
        [AccessedThroughProperty("DefineBGColor")] private Button _DefineBGColor;
        [AccessedThroughProperty("DefineFGColor")] private Button _DefineFGColor;
        [AccessedThroughProperty("ShowOnTaskbarMaximized")] private RadioButton _ShowOnTaskbarMaximized;
        [AccessedThroughProperty("ShowOnTaskbarAlways")] private RadioButton _ShowOnTaskbarAlways;
        [AccessedThroughProperty("GroupBox1")] private GroupBox _GroupBox1;
        [AccessedThroughProperty("AlwaysOnTopChk")] private CheckBox _AlwaysOnTopChk;
        [AccessedThroughProperty("QC_SummonPlayer")] private CheckBox _QC_SummonPlayer;
        [AccessedThroughProperty("AutoUpdateEveryTime")] private RadioButton _AutoUpdateEveryTime;
        [AccessedThroughProperty("AutoComplete")] private CheckBox _AutoComplete;
        [AccessedThroughProperty("AnimateNPCs")] private CheckBox _AnimateNPCs;
        [AccessedThroughProperty("TrackLocation")] private CheckBox _TrackLocation;
        [AccessedThroughProperty("RetainInputChk")] private CheckBox _RetainInputChk;
        [AccessedThroughProperty("StartupTab")] private TabPage _StartupTab;
        [AccessedThroughProperty("GroupBox17")] private GroupBox _GroupBox17;
        /// <summary>
        /// Saved and restored through its Text, e.g. "Item Tweak", not its index, so renaming an
        /// item breaks the match with stored values.
        /// </summary>
        [AccessedThroughProperty("StartupTabList")] private ComboBox _StartupTabList;
        [AccessedThroughProperty("Label14")] private Label _Label14;
        [AccessedThroughProperty("ShowSplashScreenChk")] private CheckBox _ShowSplashScreenChk;
        [AccessedThroughProperty("GroupBox13")] private GroupBox _GroupBox13;
        [AccessedThroughProperty("AutoLaunchNSClient")] private RadioButton _AutoLaunchNSClient;
        [AccessedThroughProperty("AutoLaunchPatchClient")] private RadioButton _AutoLaunchPatchClient;
        [AccessedThroughProperty("AutoLaunchNSChk")] private CheckBox _AutoLaunchNSChk;
        [AccessedThroughProperty("ComboBox1")] private ComboBox _ComboBox1;
        [AccessedThroughProperty("Label3")] private Label _Label3;
        [AccessedThroughProperty("GroupBox2")] private GroupBox _GroupBox2;

        //Required by the Windows Form Designer: one line a control, through the helpers below
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            _ToolTip = new ToolTip(components);
            _DefineCustomColor = new ColorDialog();
            Text = "Advanced Settings";
            ClientSize = new Size(440, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Load += AdvancedSettingsDialog_Load;
            _TabControl1 = Put(this, new TabControl(), 6, 6, 428, 352);
            _GeneralPrefTab = Page("General");
            _FontsTab = Page("Fonts");
            _ColorsTab = Page("Colors");
            _OpacityTab = Page("Opacity");
            _QuickCommandsTab = Page("Quick Commands");
            _UpdatesTab = Page("Updates");
            _StartupTab = Page("Startup");
            _TableLayoutPanel1 = Table(this, 276, 364, 158, 30, 2, 1);
            _OK_Button = Put(_TableLayoutPanel1, new Button { DialogResult = DialogResult.OK }, 0, 0, 0, 0, "OK");
            _Cancel_Button = Put(_TableLayoutPanel1, new Button { DialogResult = DialogResult.Cancel }, 0, 0, 0, 0, "Cancel");
            _OK_Button.Click += OK_Button_Click;
            AcceptButton = _OK_Button;
            CancelButton = _Cancel_Button;
            _SystrayIconGroup = Group(_GeneralPrefTab, 6, 6, 200, 100, "System tray");
            _ShowInSystray = Opt(_SystrayIconGroup, new CheckBox { Checked = true }, "ShowInSystray", "Show in system tray", 6, 18, 186);
            _SystrayIconSelector = Opt(_SystrayIconGroup, new TrackBar { Maximum = 4 }, "SystrayIconSelector", null, 6, 44, 130);
            _SystrayIconPreview = Put(_SystrayIconGroup, new PictureBox(), 150, 44, 40, 40);
            _GroupBox16 = Group(_GeneralPrefTab, 212, 6, 200, 100, "Taskbar");
            _ShowOnTaskbar = Opt(_GroupBox16, new CheckBox { Checked = true }, "ShowOnTaskbar", "Show on taskbar", 6, 18, 186);
            _ShowOnTaskbarAlways = Opt(_GroupBox16, new RadioButton { Checked = true }, "ShowOnTaskbarAlways", "Always", 20, 42, 170);
            _ShowOnTaskbarMaximized = Opt(_GroupBox16, new RadioButton(), "ShowOnTaskbarMaximized", "Only when not minimized", 20, 66, 170);
            _GroupBox18 = Group(_GeneralPrefTab, 6, 112, 200, 100, "Tooltips");
            _EnableTooltips = Opt(_GroupBox18, new CheckBox { Checked = true }, "EnableTooltips", "Show tooltips", 6, 18, 186);
            _BalloonStyleTooltip = Opt(_GroupBox18, new RadioButton(), "BalloonStyleTooltip", "Balloon", 20, 42, 170);
            _StandardStyleToolTip = Opt(_GroupBox18, new RadioButton { Checked = true }, "StandardStyleToolTip", "Standard", 20, 66, 170);
            _GroupBox1 = Group(_GeneralPrefTab, 212, 112, 200, 134, "Other");
            _AlwaysOnTopChk = Slot(_GroupBox1, new CheckBox(), "AlwaysOnTopChk", "Always on top", 186);
            _AutoComplete = Slot(_GroupBox1, new CheckBox(), "AutoComplete", "Complete names in searches", 186);
            _AnimateNPCs = Slot(_GroupBox1, new CheckBox { Checked = true }, "AnimateNPCs", "Animate NPC previews", 186);
            _TrackLocation = Slot(_GroupBox1, new CheckBox(), "TrackLocation", "Track the mouse on the map", 186);
            _RetainInputChk = Slot(_GroupBox1, new CheckBox(), "RetainInputChk", "Remember answers", 186);
            _GroupBox9 = Group(_FontsTab, 6, 6, 410, 46, "");
            _Label9 = Put(_GroupBox9, new Label(), 6, 21, 60, 20, "Area");
            _FontAreaToModify = Put(_GroupBox9, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 70, 18, 150, 20);
            _GroupBox8 = Group(_FontsTab, 6, 56, 170, 200, "Font");
            _FontBox = Put(_GroupBox8, new TextBox(), 6, 18, 158, 20, "");
            _FontList = Put(_GroupBox8, new ListBox { Tag = _FontBox }, 6, 40, 158, 150);
            _GroupBox7 = Group(_FontsTab, 182, 56, 120, 200, "Style");
            _FontStyleBox = Put(_GroupBox7, new TextBox(), 6, 18, 108, 20, "");
            _FontStyleList = Put(_GroupBox7, new ListBox { Tag = _FontStyleBox }, 6, 40, 108, 90);
            _UnderlineCheck = Put(_GroupBox7, new CheckBox(), 6, 136, 108, 20, "Underline");
            _StrikeoutCheck = Put(_GroupBox7, new CheckBox(), 6, 158, 108, 20, "Strikeout");
            _GroupBox6 = Group(_FontsTab, 308, 56, 108, 200, "Size");
            _FontSizeBox = Put(_GroupBox6, new TextBox(), 6, 18, 96, 20, "");
            _FontSizeList = Put(_GroupBox6, new ListBox { Tag = _FontSizeBox }, 6, 40, 96, 150);
            _GroupBox5 = Group(_FontsTab, 6, 260, 410, 60, "Preview");
            _FontPreview = Put(_GroupBox5, new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter }, 0, 0, 0, 0, "AaBbYyZz 0123");
            _FontAreaToModify.Items.AddRange(new object[] { "Buttons", "Lists", "Tabs" });
            _FontList.Items.AddRange(FontFamily.Families.Select(family => (object)family.Name).ToArray());
            _FontStyleList.Items.AddRange(new object[] { "Regular", "Bold", "Italic", "Bold Italic" });
            _FontSizeList.Items.AddRange(new object[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "28", "36" });
            _FontAreaToModify.SelectedIndexChanged += FontArea_Changed;
            foreach (ListBox list in new[] { _FontList, _FontStyleList, _FontSizeList })
            {
                list.SelectedIndexChanged += FontList_SelectedIndexChanged;
                ((TextBox)list.Tag).Tag = list;
                ((TextBox)list.Tag).TextChanged += FontBox_TextChanged;
            }
            _UnderlineCheck.CheckedChanged += Font_Changed;
            _StrikeoutCheck.CheckedChanged += Font_Changed;
            _GroupBox12 = Group(_ColorsTab, 6, 6, 410, 46, "");
            _Label11 = Put(_GroupBox12, new Label(), 6, 21, 60, 20, "Area");
            _ColorAreaToModify = Put(_GroupBox12, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 70, 18, 150, 20);
            _ColorAreaToModify.Items.AddRange(new object[] { "Buttons", "Lists", "Tabs" });
            _ColorAreaToModify.SelectedIndexChanged += ColorArea_Changed;
            _GroupBox10 = Group(_ColorsTab, 6, 56, 200, 200, "Text");
            _GroupBox11 = Group(_ColorsTab, 212, 56, 200, 200, "Background");
            Panel[] foreground = {
                _FGColor1 = new(), _FGColor2 = new(), _FGColor3 = new(), _FGColor4 = new(), _FGColor5 = new(), _FGColor6 = new(), _FGColor7 = new(), _FGColor8 = new(),
                _FGColor9 = new(), _FGColor10 = new(), _FGColor11 = new(), _FGColor12 = new(), _FGColor13 = new(), _FGColor14 = new(), _FGColor15 = new(), _FGColor16 = new(),
                _FGColor17 = new(), _FGColor18 = new(), _FGColor19 = new(), _FGColor20 = new(), _FGColor21 = new(), _FGColor22 = new(), _FGColor23 = new(), _FGColor24 = new(),
                _FGColor25 = new(), _FGColor26 = new(), _FGColor27 = new(), _FGColor28 = new(), _FGColor29 = new(), _FGColor30 = new(), _FGColor31 = new(), _FGColor32 = new(),
                _FGColor33 = new(), _FGColor34 = new(), _FGColor35 = new(), _FGColor36 = new(), _FGColor37 = new(), _FGColor38 = new(), _FGColor39 = new(), _FGColor40 = new(),
                _FGColor41 = new(), _FGColor42 = new(), _FGColor43 = new(), _FGColor44 = new(), _FGColor45 = new(), _FGColor46 = new(), _FGColor47 = new(), _FGColor48 = new() };
            Panel[] background = {
                _Panel49 = new(), _Panel52 = new(), _Panel55 = new(), _Panel56 = new(), _Panel58 = new(), _Panel65 = new(), _Panel66 = new(), _Panel67 = new(),
                _Panel68 = new(), _Panel69 = new(), _Panel71 = new(), _Panel72 = new(), _Panel74 = new(), _Panel77 = new(), _Panel79 = new(), _Panel80 = new(),
                _Panel81 = new(), _Panel82 = new(), _Panel83 = new(), _Panel84 = new(), _Panel85 = new(), _Panel86 = new(), _Panel87 = new(), _Panel88 = new(),
                _Panel89 = new(), _Panel90 = new(), _Panel91 = new(), _Panel92 = new(), _Panel93 = new(), _Panel94 = new(), _Panel95 = new(), _Panel96 = new(),
                _Panel97 = new(), _Panel98 = new(), _Panel99 = new(), _Panel100 = new(), _Panel101 = new(), _Panel102 = new(), _Panel103 = new(), _Panel104 = new(),
                _Panel105 = new(), _Panel106 = new(), _Panel107 = new(), _Panel108 = new(), _Panel109 = new(), _Panel110 = new(), _Panel111 = new(), _Panel112 = new() };
            for (int i = 0; i < 48; i++)
            {
                Color color = Color.FromArgb(i % 4 * 85, i / 4 % 4 * 85, i / 16 * 127);
                Swatch(_GroupBox10, foreground[i], 6 + i % 8 * 23, 18 + i / 8 * 23, color);
                Swatch(_GroupBox11, background[i], 6 + i % 8 * 23, 18 + i / 8 * 23, color);
            }
            _Label12 = Put(_GroupBox10, new Label(), 6, 162, 50, 20, "Custom");
            _CustomFGColor = Swatch(_GroupBox10, new Panel(), 60, 158, Color.White);
            _DefineFGColor = Put(_GroupBox10, new Button(), 86, 156, 100, 24, "Define...");
            _Label13 = Put(_GroupBox10, new Label(), 6, 182, 188, 16, "Click one to use it");
            _Label16 = Put(_GroupBox11, new Label(), 6, 162, 50, 20, "Custom");
            _CustomBGColor = Swatch(_GroupBox11, new Panel(), 60, 158, Color.White);
            _DefineBGColor = Put(_GroupBox11, new Button(), 86, 156, 100, 24, "Define...");
            _Label17 = Put(_GroupBox11, new Label(), 6, 182, 188, 16, "Click one to use it");
            _DefineFGColor.Click += DefineColor_Click;
            _DefineBGColor.Click += DefineColor_Click;
            _GroupBox14 = Group(_ColorsTab, 6, 260, 410, 60, "Preview");
            _ColorPreview = Put(_GroupBox14, new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter }, 0, 0, 0, 0, "Sample text");
            _OpacityGroup = Group(_OpacityTab, 6, 6, 410, 80, "Opacity");
            _GroupBox3 = Group(_OpacityGroup, 6, 18, 398, 52, "Mode");
            _OpacityDisabled = Slot(_GroupBox3, new RadioButton { Checked = true }, "OpacityDisabled", "Disabled");
            _OpacityEnabled = Slot(_GroupBox3, new RadioButton(), "OpacityEnabled", "Enabled");
            _OpacityOnHover = Slot(_GroupBox3, new RadioButton(), "OpacityOnHover", "On hover");
            _OpacityOnFocus = Slot(_GroupBox3, new RadioButton(), "OpacityOnFocus", "On focus");
            _OpacityLevelGroup = Group(_OpacityTab, 6, 90, 410, 70, "Level");
            _OpacitySelectedLevel = Put(_OpacityLevelGroup, new Label(), 180, 44, 50, 20, "");
            _OpacityLevel = Opt(_OpacityLevelGroup, new TrackBar { Minimum = 10, Maximum = 100, Value = 100, TickFrequency = 10 }, "OpacityLevel", null, 50, 18, 300);
            _Label1 = Put(_OpacityLevelGroup, new Label(), 6, 24, 40, 20, "10%");
            _Label2 = Put(_OpacityLevelGroup, new Label(), 354, 44, 50, 20, "100%");
            _AutoOpaqueGroup = Group(_OpacityTab, 6, 164, 410, 110, "Fading");
            _Label8 = Put(_AutoOpaqueGroup, new Label(), 6, 18, 398, 20, "Fade times for On hover and On focus");
            _Label4 = Put(_AutoOpaqueGroup, new Label(), 6, 46, 60, 20, "Fade in");
            _OpacityFadeInTimer = Opt(_AutoOpaqueGroup, new TrackBar { Maximum = 20, Value = 5 }, "OpacityFadeInTimer", null, 70, 40, 270);
            _FadeInTime = Put(_AutoOpaqueGroup, new Label(), 344, 46, 60, 20, "");
            _Label5 = Put(_AutoOpaqueGroup, new Label(), 6, 80, 60, 20, "Fade out");
            _OpacityFadeOutTimer = Opt(_AutoOpaqueGroup, new TrackBar { Maximum = 20, Value = 5 }, "OpacityFadeOutTimer", null, 70, 74, 270);
            _FadeOutTime = Put(_AutoOpaqueGroup, new Label(), 344, 80, 60, 20, "");
            foreach (TrackBar track in new[] { _SystrayIconSelector, _OpacityLevel, _OpacityFadeInTimer, _OpacityFadeOutTimer })
                track.ValueChanged += Display_Changed;
            _EnableTooltips.CheckedChanged += Display_Changed;
            _BalloonStyleTooltip.CheckedChanged += Display_Changed;
            _QuickCommandsGroup = Group(_QuickCommandsTab, 6, 6, 410, 304, "Quick commands");
            _Label18 = Put(_QuickCommandsGroup, new Label(), 6, 18, 398, 16, "Shown in the tray icon's Commands menu");
            _TravelCommandsGroup = Group(_QuickCommandsGroup, 6, 38, 198, 112, "Travel");
            _QC_Goto = QC(_TravelCommandsGroup, "QC_Goto", "Goto");
            _QC_Tele = QC(_TravelCommandsGroup, "QC_Tele", "Tele");
            _QC_MTele = QC(_TravelCommandsGroup, "QC_MTele", "Multi Tele");
            _QC_TeleTo = QC(_TravelCommandsGroup, "QC_TeleTo", "Tele To");
            _QC_Where = QC(_TravelCommandsGroup, "QC_Where", "Where");
            _QC_Mark = QC(_TravelCommandsGroup, "QC_Mark", "Mark");
            _QC_Recall = QC(_TravelCommandsGroup, "QC_Recall", "Recall");
            _QC_SummonPlayer = QC(_TravelCommandsGroup, "QC_SummonPlayer", "Summon");
            _MobileCommandsGroup = Group(_QuickCommandsGroup, 206, 38, 198, 88, "Mobiles");
            _QC_GetInfo = QC(_MobileCommandsGroup, "QC_GetInfo", "Info");
            _QC_Kill = QC(_MobileCommandsGroup, "QC_Kill", "Kill");
            _QC_Ressurect = QC(_MobileCommandsGroup, "QC_Ressurect", "Resurrect");
            _QC_Jail = QC(_MobileCommandsGroup, "QC_Jail", "Jail");
            _QC_Hide = QC(_MobileCommandsGroup, "QC_Hide", "Hide");
            _QC_Kick = QC(_MobileCommandsGroup, "QC_Kick", "Kick");
            _ItemCommandsGroup = Group(_QuickCommandsGroup, 6, 154, 198, 112, "Items");
            _QC_Destroy = QC(_ItemCommandsGroup, "QC_Destroy", "Destroy");
            _QC_MDestroy = QC(_ItemCommandsGroup, "QC_MDestroy", "MDestroy");
            _QC_LockRadius5 = QC(_ItemCommandsGroup, "QC_LockRadius5", "Radius 5");
            _QC_LockRadius10 = QC(_ItemCommandsGroup, "QC_LockRadius10", "Radius 10");
            _QC_ItemInfo = QC(_ItemCommandsGroup, "QC_ItemInfo", "Item Info");
            _QC_LockdownItem = QC(_ItemCommandsGroup, "QC_LockdownItem", "Lock Down");
            _QC_RoofCreator = QC(_ItemCommandsGroup, "QC_RoofCreator", "Roof Creator");
            _QC_PropEdit = QC(_ItemCommandsGroup, "QC_PropEdit", "Prop Edit");
            _MiscCommandsGroup = Group(_QuickCommandsGroup, 206, 130, 198, 112, "Seer");
            _QC_Nightsight = QC(_MiscCommandsGroup, "QC_Nightsight", "Nightsight");
            _QC_ConcealMe = QC(_MiscCommandsGroup, "QC_ConcealMe", "Conceal Me");
            _QC_RevealMe = QC(_MiscCommandsGroup, "QC_RevealMe", "Reveal Me");
            _QC_GMForm = QC(_MiscCommandsGroup, "QC_GMForm", "GM Form");
            _QC_MyForm = QC(_MiscCommandsGroup, "QC_MyForm", "My Form");
            _QC_SaveShard = QC(_MiscCommandsGroup, "QC_SaveShard", "Save Shard");
            _QC_HelpQueue = QC(_MiscCommandsGroup, "QC_HelpQueue", "Help Queue");
            _QC_CommonBuilder = Put(_QuickCommandsGroup, new Button(), 6, 272, 130, 24, "Common Builder");
            _QC_CommonSeer = Put(_QuickCommandsGroup, new Button(), 142, 272, 130, 24, "Common Seer");
            _QC_CommonBuilder.Click += QuickPreset_Click;
            _QC_CommonSeer.Click += QuickPreset_Click;
            _ToolTip.SetToolTip(_QC_CommonBuilder, "Check the commands a builder uses");
            _ToolTip.SetToolTip(_QC_CommonSeer, "Check the commands a seer uses");
            _GroupBox24 = Group(_UpdatesTab, 6, 6, 410, 112, "Automatic updates");
            _AutoUpdates = Opt(_GroupBox24, new CheckBox(), "AutoUpdates", "Update at start", 6, 18, 200);
            _Label19 = Put(_GroupBox24, new Label(), 6, 44, 90, 20, "How often");
            _AutoUpdateEveryTime = Opt(_GroupBox24, new RadioButton(), "AutoUpdateEveryTime", "Every start", 100, 42, 140);
            _AutoUpdateOnceDay = Opt(_GroupBox24, new RadioButton(), "AutoUpdateOnceDay", "Once a day", 100, 64, 140);
            _AutoUpdateOnceWeek = Opt(_GroupBox24, new RadioButton { Checked = true }, "AutoUpdateOnceWeek", "Once a week", 100, 86, 140);
            _Label20 = Put(_GroupBox24, new Label(), 246, 42, 158, 60, "Source: UpdateSource in Settings.ini");
            _FilesToUpdateGroup = Group(_UpdatesTab, 6, 122, 410, 70, "Files to update");
            _AutoUpdateTravelList = Slot(_FilesToUpdateGroup, new CheckBox(), "AutoUpdateTravelList", "Travel list", 130);
            _AutoUpdateNPCList = Slot(_FilesToUpdateGroup, new CheckBox(), "AutoUpdateNPCList", "NPC list", 130);
            _AutoUpdateItemList = Slot(_FilesToUpdateGroup, new CheckBox(), "AutoUpdateItemList", "Item list", 130);
            _AutoUpdateBuildList = Slot(_FilesToUpdateGroup, new CheckBox(), "AutoUpdateBuildList", "Build list", 130);
            _AutoUpdateCore = Slot(_FilesToUpdateGroup, new CheckBox(), "AutoUpdateCore", "Program", 130);
            _CheckUpdate = Put(_UpdatesTab, new Button(), 6, 198, 100, 24, "Check Now");
            _CheckUpdate.Click += CheckUpdate_Click;
            _GroupBox17 = Group(_StartupTab, 6, 6, 410, 50, "");
            _Label14 = Put(_GroupBox17, new Label(), 6, 21, 80, 20, "Open on tab");
            _StartupTabList = Opt(_GroupBox17, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "StartupTabList", null, 90, 18, 150);
            _StartupTabList.Items.AddRange(new object[] { "Admin", "Build", "Items", "Item Tweak", "NPC", "NPC Tweak", "GM", "Travel", "Tools", "Settings" });
            _StartupTabList.SelectedIndex = 0;
            _ShowSplashScreenChk = Opt(_StartupTab, new CheckBox(), "ShowSplashScreenChk", "Show the splash screen", 6, 62, 200);
            _GroupBox13 = Group(_StartupTab, 6, 90, 410, 90, "Launch at start");
            _AutoLaunchNSChk = Opt(_GroupBox13, new CheckBox(), "AutoLaunchNSChk", "Launch at start", 6, 18, 200);
            _AutoLaunchNSClient = Opt(_GroupBox13, new RadioButton { Checked = true }, "AutoLaunchNSClient", "The client", 20, 42, 200);
            _AutoLaunchPatchClient = Opt(_GroupBox13, new RadioButton(), "AutoLaunchPatchClient", "Update, then the client", 20, 64, 200);
        }

        // A control saved under its own name
        private static T Opt<T>(Control parent, T control, string name, string text, int x, int y, int width) where T : Control
        {
            // The Name is what Walk saves and restores under, so only controls created through
            // Opt, Slot or QC are persisted.
            control.Name = name;
            return Put(parent, control, x, y, width, 20, text);
        }

        /// <summary>
        /// Same as Opt, except that Grid chooses the position instead of explicit x and y
        /// coordinates. Width defaults to 90.
        /// </summary>
        private static T Slot<T>(Control parent, T control, string name, string text, int width = 90) where T : Control
        {
            control.Name = name;
            return Grid(parent, control, text, width, 20);
        }

        /// <summary>
        /// Each call adds the next page to _TabControl1, so the order of Page calls fixes the tab
        /// index the constructor selects: 0 is General and 6 is Startup.
        /// </summary>
        private TabPage Page(string text) => Put(_TabControl1, new TabPage(), 0, 0, 420, 326, text);

        /// <summary>
        /// Quick-command boxes start checked, so every command shows unless a saved setting or a
        /// preset button clears it.
        /// </summary>
        private static CheckBox QC(GroupBox group, string name, string text) => Slot(group, new CheckBox { Checked = true }, name, text);

        /// <summary>
        /// All 96 palette panels and both custom panels go through here, so each one shares
        /// Swatch_Click and draws as a 20-by-20 bordered square.
        /// </summary>
        private Panel Swatch(GroupBox group, Panel swatch, int x, int y, Color color)
        {
            swatch.BackColor = color;
            swatch.BorderStyle = BorderStyle.FixedSingle;
            swatch.Click += Swatch_Click;
            return Put(group, swatch, x, y, 20, 20);
        }

        #region "Handlers"
        /// <summary>
        /// Fonts and colours chosen for each area, under their setting keys, until OK saves them.
        /// </summary>
        private readonly Dictionary<string, string> Look = new Dictionary<string, string>();
        /// <summary>
        /// True while FontArea_Changed fills in the font boxes, so that Font_Changed redraws the
        /// preview without writing into Look. Without it, merely switching areas would store the
        /// default font for an area that had none saved.
        /// </summary>
        private bool Loading;

        /// <summary>
        /// The dialog must be shown with a Form1 as its Owner. Otherwise this is null, or the cast
        /// throws, at the first setting read or write.
        /// </summary>
        private Form1 Settings => (Form1)Owner;

        /// <summary>
        /// tab picks the page that opens first, using the order of the Page calls: 0 is General, 2
        /// is Colors, 6 is Startup.
        /// </summary>
        public AdvancedSettingsDialog(int tab = 0)
        {
            InitializeComponent();
            _TabControl1.SelectedIndex = tab;
        }

        private void AdvancedSettingsDialog_Load(object sender, EventArgs e)
        {
            // Restores the named controls before anything else. The font and colour area combos
            // have no name, so Walk leaves them alone.
            Walk(this, false);
            // For each area ("Buttons", "Lists", "Tabs") this tries three keys, e.g.
            // "ButtonsFont", "ButtonsForeColor" and "ButtonsBackColor". Only non-empty values are
            // copied, so an area with nothing saved falls back to the defaults in the handlers.
            foreach (string area in _FontAreaToModify.Items)
                foreach (string part in new[] { "Font", "ForeColor", "BackColor" })
                    if (Settings.Setting(area + part) != "")
                        Look[area + part] = Settings.Setting(area + part);
            // Look has to be filled before this point, because moving both combos from -1 to 0
            // fires FontArea_Changed and ColorArea_Changed, which read from it.
            _FontAreaToModify.SelectedIndex = _ColorAreaToModify.SelectedIndex = 0;
            // Walk only raises ValueChanged for tracks whose value actually changed, so this call
            // fills the labels and preview for the ones that kept their defaults.
            Display_Changed(sender, e);
        }

        // Loads or saves every named control, one setting each.
        private void Walk(Control parent, bool save)
        {
            // Recurses through every level, since most named controls sit inside group boxes and
            // tab pages. Unnamed containers are skipped for their own value but still searched.
            foreach (Control control in parent.Controls)
            {
                CheckBox check = control as CheckBox;
                RadioButton radio = control as RadioButton;
                TrackBar track = control as TrackBar;
                // The control's current state as a string: "True"/"False" for check and radio
                // buttons, the number for a track bar, and Text for anything else.
                string value = check != null ? check.Checked.ToString() : radio != null ? radio.Checked.ToString() : track != null ? track.Value.ToString() : control.Text;
                if (control.Name != "" && save)
                    Settings.Save(control.Name, value);
                else if (control.Name != "")
                {
                    // Passes the current state as the second argument, which keeps the designer
                    // defaults where that value comes back. A stored track value is parsed with
                    // int.Parse, which throws on non-numbers, and is then clamped to the track's
                    // range: 150 on the 10–100 opacity track becomes 100, and 5 becomes 10.
                    value = Settings.Setting(control.Name, value);
                    // Setting one radio button to true unchecks its siblings in the same
                    // container, so a group ends with the last "True" it reads.
                    if (check != null)
                        check.Checked = value == "True";
                    else if (radio != null)
                        radio.Checked = value == "True";
                    else if (track != null)
                        track.Value = Math.Max(track.Minimum, Math.Min(track.Maximum, int.Parse(value)));
                    else
                        control.Text = value;
                }
                // Descends into the control's children whether or not the control itself was
                // loaded or saved.
                Walk(control, save);
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Writes the named controls first, then the font and colour entries. Only areas the
            // user touched or had saved carry a key in Look.
            Walk(this, true);
            foreach (KeyValuePair<string, string> pair in Look)
                Settings.Save(pair.Key, pair.Value);
            // Runs after every value is saved, so the owner applies the full new set at once.
            Settings.ApplySettings();
        }

        private void Display_Changed(object sender, EventArgs e)
        {
            // Refreshes every display that depends on a track bar or tooltip option. It is wired
            // to all four tracks and both tooltip controls.
            _OpacitySelectedLevel.Text = _OpacityLevel.Value + "%";
            // The track value is divided by 10 and formatted with one decimal in the current
            // culture: 7 becomes "0.7 s".
            _FadeInTime.Text = (_OpacityFadeInTimer.Value / 10.0).ToString("0.0") + " s";
            _FadeOutTime.Text = (_OpacityFadeOutTimer.Value / 10.0).ToString("0.0") + " s";
            // The selector value, 0 to 4, indexes TrayIcons, so that list needs at least five
            // icons.
            _SystrayIconPreview.Image = TrayIcons[_SystrayIconSelector.Value].ToBitmap();
            // The tooltip options take effect in this dialog at once, before they are saved.
            _ToolTip.Active = _EnableTooltips.Checked;
            _ToolTip.IsBalloon = _BalloonStyleTooltip.Checked;
        }

        private void QuickPreset_Click(object sender, EventArgs e)
        {
            // Both lists are padded with spaces, so the test below matches whole tokens only: "
            // Tele " does not hit "MTele" or "TeleTo", and " LockRadius5 " does not hit
            // "LockRadius10".
            string set = sender == _QC_CommonBuilder ? " Goto Tele Destroy MDestroy LockRadius5 LockRadius10 ItemInfo LockdownItem RoofCreator PropEdit " : " Goto Tele MTele TeleTo Where GetInfo Kill Ressurect Jail Hide Kick SummonPlayer HelpQueue ConcealMe RevealMe ";
            // Visits only check boxes inside the four sub-groups. Every box whose token is not in
            // the chosen list is unchecked; for example, Mark, Recall and Nightsight end up off
            // under both presets.
            foreach (GroupBox group in _QuickCommandsGroup.Controls.OfType<GroupBox>())
                foreach (CheckBox box in group.Controls.OfType<CheckBox>())
                    box.Checked = set.Contains(" " + box.Name.Substring(3) + " ");
        }

        /// <summary>
        /// Uses the boxes' current, possibly unsaved, state rather than stored settings.
        /// Controls[key] finds a box by its Name and returns null for an unknown key, which then
        /// fails on the cast's .Checked.
        /// </summary>
        private void CheckUpdate_Click(object sender, EventArgs e) => Settings.RunPatcher(PatchFiles(key => ((CheckBox)_FilesToUpdateGroup.Controls[key]).Checked), false);

        private void FontArea_Changed(object sender, EventArgs e)
        {
            string saved;
            // Rebuilds a Font from the area's stored string, e.g. under "ListsFont", or falls back
            // to the control default font.
            Font font = Look.TryGetValue(_FontAreaToModify.Text + "Font", out saved) ? (Font)FontText.ConvertFromInvariantString(saved) : DefaultFont;
            // Each assignment below fires TextChanged or CheckedChanged and so reaches
            // Font_Changed. The flag stops those calls from writing into Look.
            Loading = true;
            _FontBox.Text = font.Name;
            // Style is reduced to four names to match _FontStyleList. Underline and strikeout go
            // to the check boxes instead.
            _FontStyleBox.Text = font.Bold && font.Italic ? "Bold Italic" : font.Bold ? "Bold" : font.Italic ? "Italic" : "Regular";
            // Formatted in the current culture, which is the same culture float.TryParse reads it
            // back with in Font_Changed.
            _FontSizeBox.Text = font.SizeInPoints.ToString();
            _UnderlineCheck.Checked = font.Underline;
            _StrikeoutCheck.Checked = font.Strikeout;
            Loading = false;
        }

        private void FontList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox list = (ListBox)sender;
            // No match gives -1, which is skipped, so clearing the selection never blanks the box
            // the user is typing in.
            if (list.SelectedIndex >= 0)
                ((TextBox)list.Tag).Text = list.Text;
        }

        private void FontBox_TextChanged(object sender, EventArgs e)
        {
            // Each box and its list point at each other through Tag. Setting the same index or
            // text again raises no event, so the round trip stops after one pass.
            ListBox list = (ListBox)((TextBox)sender).Tag;
            // FindStringExact ignores case and returns -1 when nothing matches, which clears the
            // list selection while a name is only partly typed.
            list.SelectedIndex = list.FindStringExact(((TextBox)sender).Text);
            // Redraws the preview after every keystroke, once the values are usable.
            Font_Changed(sender, e);
        }

        private void Font_Changed(object sender, EventArgs e)
        {
            float size;
            // Keeps the last preview while the name is empty or the size is not a positive number.
            // Typing "1" and then "12" redraws at size 1 and then at 12, but "abc" changes
            // nothing.
            if (_FontBox.Text == "" || !float.TryParse(_FontSizeBox.Text, out size) || size <= 0)
                return;
            // Style is built from substrings, so "Bold Italic" gives Bold|Italic and an unknown
            // text gives Regular. The two check boxes add Underline and Strikeout.
            FontStyle style = (_FontStyleBox.Text.Contains("Bold") ? FontStyle.Bold : 0) | (_FontStyleBox.Text.Contains("Italic") ? FontStyle.Italic : 0) | (_UnderlineCheck.Checked ? FontStyle.Underline : 0) | (_StrikeoutCheck.Checked ? FontStyle.Strikeout : 0);
            _FontPreview.Font = new Font(_FontBox.Text, size, style);
            // Stored in invariant form under the area key, e.g. "TabsFont", so that
            // FontArea_Changed can read it back.
            if (!Loading)
                Look[_FontAreaToModify.Text + "Font"] = FontText.ConvertToInvariantString(_FontPreview.Font);
        }

        private void ColorArea_Changed(object sender, EventArgs e)
        {
            string fore, back;
            // Colours are kept as HTML strings; a missing entry falls back to the dialog's own
            // colours.
            _ColorPreview.ForeColor = Look.TryGetValue(_ColorAreaToModify.Text + "ForeColor", out fore) ? ColorTranslator.FromHtml(fore) : ForeColor;
            _ColorPreview.BackColor = Look.TryGetValue(_ColorAreaToModify.Text + "BackColor", out back) ? ColorTranslator.FromHtml(back) : BackColor;
        }

        private void Swatch_Click(object sender, EventArgs e)
        {
            Panel swatch = (Panel)sender;
            // The parent group decides the key: the Text group stores e.g. "ButtonsForeColor", and
            // the Background group stores "ButtonsBackColor".
            Look[_ColorAreaToModify.Text + (swatch.Parent == _GroupBox10 ? "ForeColor" : "BackColor")] = ColorTranslator.ToHtml(swatch.BackColor);
            ColorArea_Changed(sender, e);
        }

        private void DefineColor_Click(object sender, EventArgs e)
        {
            // The sender picks which custom panel receives the colour. Cancelling the colour
            // dialog leaves both the panel and Look unchanged.
            Panel custom = sender == _DefineFGColor ? _CustomFGColor : _CustomBGColor;
            if (_DefineCustomColor.ShowDialog(this) != DialogResult.OK)
                return;
            custom.BackColor = _DefineCustomColor.Color;
            // Reuses Swatch_Click with the custom panel as sender, so its parent group chooses
            // fore or back just as for a palette swatch.
            Swatch_Click(custom, e);
        }
        #endregion
    }
}

#pragma warning restore 1591
