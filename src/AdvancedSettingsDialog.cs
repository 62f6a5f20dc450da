#pragma warning disable 1591

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CylaTec
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class AdvancedSettingsDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the non-visual components created alongside the controls, so that they are
        /// released together when the form is disposed.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Every control below is stored in a private field marked with AccessedThroughProperty,
        /// which ties the field to a property of the given name. Code that wants event handlers to
        /// be attached or detached should assign through that property. Writing the underscore
        /// field directly swaps the control without moving any handlers.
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
        /// The selected opacity is shown in OpacitySelectedLevel. Any code that turns the trackbar
        /// value into a form opacity has to map it from the trackbar's integer range onto a
        /// fraction between 0 and 1.
        /// </summary>
        [AccessedThroughProperty("OpacityLevel")] private TrackBar _OpacityLevel;
        [AccessedThroughProperty("AutoOpaqueGroup")] private GroupBox _AutoOpaqueGroup;
        [AccessedThroughProperty("Label8")] private Label _Label8;
        [AccessedThroughProperty("FadeOutTime")] private Label _FadeOutTime;
        [AccessedThroughProperty("FadeInTime")] private Label _FadeInTime;
        /// <summary>
        /// Fade-in and fade-out durations are picked on two separate trackbars. The FadeInTime and
        /// FadeOutTime labels above show the chosen values.
        /// </summary>
        [AccessedThroughProperty("OpacityFadeInTimer")] private TrackBar _OpacityFadeInTimer;
        [AccessedThroughProperty("OpacityFadeOutTimer")] private TrackBar _OpacityFadeOutTimer;
        [AccessedThroughProperty("Label5")] private Label _Label5;
        [AccessedThroughProperty("Label4")] private Label _Label4;
        [AccessedThroughProperty("OpacityLevelGroup")] private GroupBox _OpacityLevelGroup;
        [AccessedThroughProperty("GroupBox3")] private GroupBox _GroupBox3;
        /// <summary>
        /// OpacityDisabled, OpacityEnabled, OpacityOnHover and OpacityOnFocus are radio buttons.
        /// When they share one container, at most one of them is checked at a time.
        /// </summary>
        [AccessedThroughProperty("OpacityDisabled")] private RadioButton _OpacityDisabled;
        [AccessedThroughProperty("GroupBox5")] private GroupBox _GroupBox5;
        [AccessedThroughProperty("FontPreview")] private Label _FontPreview;
        [AccessedThroughProperty("GroupBox6")] private GroupBox _GroupBox6;
        [AccessedThroughProperty("FontSizeList")] private ListBox _FontSizeList;
        /// <summary>
        /// Each font property is paired as a TextBox and a ListBox: size, style, and face. This
        /// allows a value to be typed as well as picked from the list.
        /// </summary>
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
        /// <summary>
        /// The font chosen here applies to the area selected in FontAreaToModify. The same controls
        /// are reused for every area rather than duplicated per area.
        /// </summary>
        [AccessedThroughProperty("FontAreaToModify")] private ComboBox _FontAreaToModify;
        [AccessedThroughProperty("GroupBox10")] private GroupBox _GroupBox10;
        [AccessedThroughProperty("GroupBox11")] private GroupBox _GroupBox11;
        [AccessedThroughProperty("GroupBox12")] private GroupBox _GroupBox12;
        [AccessedThroughProperty("Label11")] private Label _Label11;
        /// <summary>
        /// As with fonts, the colour panels are reused for whichever area is selected in
        /// ColorAreaToModify.
        /// </summary>
        [AccessedThroughProperty("ColorAreaToModify")] private ComboBox _ColorAreaToModify;
        [AccessedThroughProperty("Label10")] private Label _Label10;
        [AccessedThroughProperty("ComboBox3")] private ComboBox _ComboBox3;
        /// <summary>
        /// The FGColor panels are numbered 1 to 48 but declared out of numeric order. Code that
        /// needs them in sequence should not rely on declaration order.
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
        /// CustomFGColor and CustomBGColor hold colours picked through DefineCustomColor rather
        /// than taken from the fixed swatches.
        /// </summary>
        [AccessedThroughProperty("CustomFGColor")] private Panel _CustomFGColor;
        [AccessedThroughProperty("Label13")] private Label _Label13;
        [AccessedThroughProperty("Label12")] private Label _Label12;
        [AccessedThroughProperty("GroupBox14")] private GroupBox _GroupBox14;
        [AccessedThroughProperty("ColorPreview")] private Label _ColorPreview;
        [AccessedThroughProperty("Label16")] private Label _Label16;
        [AccessedThroughProperty("Label17")] private Label _Label17;
        /// <summary>
        /// The background swatches use PanelNN names with gaps in the numbering. Do not rely on the
        /// numbers to address them in a loop.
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
        /// A single ColorDialog is shared by the DefineFGColor and DefineBGColor buttons.
        /// </summary>
        [AccessedThroughProperty("DefineCustomColor")] private ColorDialog _DefineCustomColor;
        [AccessedThroughProperty("SystrayIconGroup")] private GroupBox _SystrayIconGroup;
        /// <summary>
        /// The trackbar picks among tray icon choices, and SystrayIconPreview shows the current
        /// pick.
        /// </summary>
        [AccessedThroughProperty("SystrayIconSelector")] private TrackBar _SystrayIconSelector;
        [AccessedThroughProperty("ShowInSystray")] private CheckBox _ShowInSystray;
        /// <summary>
        /// ShowOnTaskbar works together with the ShowOnTaskbarAlways and ShowOnTaskbarMaximized
        /// radio buttons, which refine when the taskbar entry appears.
        /// </summary>
        [AccessedThroughProperty("ShowOnTaskbar")] private CheckBox _ShowOnTaskbar;
        [AccessedThroughProperty("GroupBox16")] private GroupBox _GroupBox16;
        [AccessedThroughProperty("SystrayIconPreview")] private PictureBox _SystrayIconPreview;
        [AccessedThroughProperty("EnableTooltips")] private CheckBox _EnableTooltips;
        /// <summary>
        /// This ToolTip component is what EnableTooltips and the balloon or standard style buttons
        /// act on.
        /// </summary>
        [AccessedThroughProperty("ToolTip")] private ToolTip _ToolTip;
        [AccessedThroughProperty("BalloonStyleTooltip")] private RadioButton _BalloonStyleTooltip;
        [AccessedThroughProperty("StandardStyleToolTip")] private RadioButton _StandardStyleToolTip;
        [AccessedThroughProperty("GroupBox18")] private GroupBox _GroupBox18;
        [AccessedThroughProperty("QuickCommandsTab")] private TabPage _QuickCommandsTab;
        [AccessedThroughProperty("QuickCommandsGroup")] private GroupBox _QuickCommandsGroup;
        /// <summary>
        /// Each QC_ checkbox controls whether one quick command is shown. The names are read as
        /// they stand, and any settings that store these flags must match them one for one.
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
        /// QC_CommonBuilder and QC_CommonSeer are buttons, not checkboxes. They sit among the quick
        /// command controls and act on the checkboxes rather than storing a value themselves.
        /// </summary>
        [AccessedThroughProperty("QC_CommonBuilder")] private Button _QC_CommonBuilder;
        [AccessedThroughProperty("QC_CommonSeer")] private Button _QC_CommonSeer;
        [AccessedThroughProperty("MiscCommandsGroup")] private GroupBox _MiscCommandsGroup;
        [AccessedThroughProperty("UpdatesTab")] private TabPage _UpdatesTab;
        [AccessedThroughProperty("GroupBox24")] private GroupBox _GroupBox24;
        [AccessedThroughProperty("FilesToUpdateGroup")] private GroupBox _FilesToUpdateGroup;
        /// <summary>
        /// AutoUpdateOnceWeek, AutoUpdateOnceDay and AutoUpdateEveryTime set how often updates are
        /// checked. The AutoUpdate list checkboxes choose which files an update covers.
        /// </summary>
        [AccessedThroughProperty("AutoUpdateOnceWeek")] private RadioButton _AutoUpdateOnceWeek;
        [AccessedThroughProperty("AutoUpdateOnceDay")] private RadioButton _AutoUpdateOnceDay;
        [AccessedThroughProperty("AutoUpdates")] private CheckBox _AutoUpdates;
        [AccessedThroughProperty("AutoUpdateTravelList")] private CheckBox _AutoUpdateTravelList;
        [AccessedThroughProperty("AutoUpdateNPCList")] private CheckBox _AutoUpdateNPCList;
        [AccessedThroughProperty("AutoUpdateItemList")] private CheckBox _AutoUpdateItemList;
        [AccessedThroughProperty("AutoUpdateBuildList")] private CheckBox _AutoUpdateBuildList;
        [AccessedThroughProperty("AutoUpdateCore")] private CheckBox _AutoUpdateCore;
        [AccessedThroughProperty("Label19")] private Label _Label19;
        [AccessedThroughProperty("Label20")] private Label _Label20;
        /// <summary>
        /// CheckUpdate lets a check be started on demand, separate from the automatic schedule.
        /// </summary>
        [AccessedThroughProperty("CheckUpdate")] private Button _CheckUpdate;
        [AccessedThroughProperty("DefineBGColor")] private Button _DefineBGColor;
        [AccessedThroughProperty("DefineFGColor")] private Button _DefineFGColor;
        [AccessedThroughProperty("ShowOnTaskbarMaximized")] private RadioButton _ShowOnTaskbarMaximized;
        [AccessedThroughProperty("ShowOnTaskbarAlways")] private RadioButton _ShowOnTaskbarAlways;
        [AccessedThroughProperty("GroupBox1")] private GroupBox _GroupBox1;
        /// <summary>
        /// AlwaysOnTopChk corresponds to the Form.TopMost setting of the window it applies to.
        /// </summary>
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
        /// StartupTabList chooses which tab is shown when the application starts.
        /// </summary>
        [AccessedThroughProperty("StartupTabList")] private ComboBox _StartupTabList;
        [AccessedThroughProperty("Label14")] private Label _Label14;
        [AccessedThroughProperty("ShowSplashScreenChk")] private CheckBox _ShowSplashScreenChk;
        [AccessedThroughProperty("GroupBox13")] private GroupBox _GroupBox13;
        /// <summary>
        /// AutoLaunchNSClient and AutoLaunchPatchClient choose what is launched. They only matter
        /// when AutoLaunchNSChk is checked.
        /// </summary>
        [AccessedThroughProperty("AutoLaunchNSClient")] private RadioButton _AutoLaunchNSClient;
        [AccessedThroughProperty("AutoLaunchPatchClient")] private RadioButton _AutoLaunchPatchClient;
        [AccessedThroughProperty("AutoLaunchNSChk")] private CheckBox _AutoLaunchNSChk;
        [AccessedThroughProperty("ComboBox1")] private ComboBox _ComboBox1;
        [AccessedThroughProperty("Label3")] private Label _Label3;
        [AccessedThroughProperty("GroupBox2")] private GroupBox _GroupBox2;
    }
}

#pragma warning restore 1591
