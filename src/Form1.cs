using iniparser;
using Microsoft.VisualBasic;
using System.IO;
using System.Windows.Forms;
using Ultima;

namespace CylaTec
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region " Windows Form Designer generated code "

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TabControl _TabControl1;
		private System.Windows.Forms.TabPage _AdminTab;
		private System.Windows.Forms.TabPage _BuildTab;
		private System.Windows.Forms.TabPage _ItemsTab;
		private System.Windows.Forms.TabPage _ItemTweakTab;
		private System.Windows.Forms.TabPage _NPCTab;
		private System.Windows.Forms.TabPage _NPCTweakTab;
		private System.Windows.Forms.TabPage _GMTab;
		private System.Windows.Forms.TabPage _TravelTab;
		private System.Windows.Forms.TabPage _ToolsTab;
		private System.Windows.Forms.GroupBox _GroupBox1;
		private System.Windows.Forms.TabPage _SettingsTab;
		private System.Windows.Forms.Button _UnloadCFGBtn;
		private System.Windows.Forms.Button _UnloadAllBtn;
		private System.Windows.Forms.Button _UnloadScriptBtn;
		private System.Windows.Forms.Button _KillScriptsBtn;
		private System.Windows.Forms.Button _ShutdownNowBtn;
		private System.Windows.Forms.Button _ShutdownBtn;
		private System.Windows.Forms.Button _SaveShardBtn;
		private System.Windows.Forms.GroupBox _GroupBox2;
		private System.Windows.Forms.Button _SetCmdLvlBtn;
		private System.Windows.Forms.Button _WipeAccountBtn;
		private System.Windows.Forms.Button _UnBanAccountBtn;
		private System.Windows.Forms.Button _BanAccountBtn;
		private System.Windows.Forms.Button _CreateAccountBtn;
		private System.Windows.Forms.GroupBox _GroupBox3;
		private System.Windows.Forms.Button _SquelchPlayerBtn;
		private System.Windows.Forms.Button _ResPlayerBtn;
		private System.Windows.Forms.Button _RefreshPlayerBtn;
		private System.Windows.Forms.Button _ThawPlayerBtn;
		private System.Windows.Forms.Button _JailPlayerBtn;
		private System.Windows.Forms.Button _FreezePlayerBtn;
		private System.Windows.Forms.Button _KickPlayerBtn;
		private System.Windows.Forms.Button _KillPlayerBtn;
		private System.Windows.Forms.Button _GetPlayerInfoBtn;
		private System.Windows.Forms.Button _RevokePrivBtn;
		private System.Windows.Forms.Button _GrantPrivBtn;
		private System.Windows.Forms.Button _MakeSeerBtn;
		private System.Windows.Forms.Button _SetPlayerStatBtn;
		private System.Windows.Forms.Button _SetPlayerSkillBtn;
		private System.Windows.Forms.Button _ForgivePlayerBtn;
		/// <summary>
		/// A tray icon that is not hidden or disposed on exit can linger in the notification area
		/// until the mouse passes over it.
		/// </summary>
		private System.Windows.Forms.NotifyIcon _NotifyIcon;
		private System.Windows.Forms.ContextMenuStrip _NotifyIcon_ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem _RestoreMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem _ExitMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem _CommandsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_GotoPlayerMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_TeleMenuItem;
		private System.Windows.Forms.ToolStripSeparator _QC_MobileCmdsSeparator;
		private System.Windows.Forms.ToolStripMenuItem _QC_DestroySItemMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_DestroyMItemsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_LockRadius5MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_LockRadius10MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_ItemInfoMenuItem;
		private System.Windows.Forms.ToolStripSeparator _QC_ItemsCmdsSeparator;
		private System.Windows.Forms.ToolStripMenuItem _QC_NightsightMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_SummonPlayerMenuItem;
		private System.Windows.Forms.GroupBox _GroupBox4;
		private System.Windows.Forms.SplitContainer _SplitContainer1;
		private System.Windows.Forms.ContextMenuStrip _Collapse_ExpandMenu1;
		private System.Windows.Forms.ToolStripMenuItem _CollapseMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _ExpandMenuItem1;
		private System.Windows.Forms.TreeView _BldngCategoryTree;
		private System.Windows.Forms.GroupBox _GroupBox6;
		private System.Windows.Forms.GroupBox _GroupBox5;
		private System.Windows.Forms.Button _CreateFeetBtn1;
		private System.Windows.Forms.TreeView _BldngItemList;
		private System.Windows.Forms.Button _DestroyRadiusBtn1;
		private System.Windows.Forms.Button _DestroyMultipleBtn1;
		private System.Windows.Forms.Button _DestroyBtn1;
		private System.Windows.Forms.Button _CreateTiledBtn1;
		private System.Windows.Forms.Button _CreateTargetBtn1;
		private System.Windows.Forms.Button _CreatePackBtn1;
		private System.Windows.Forms.Button _FoundationCreatorbtn;
		private System.Windows.Forms.Button _RandomTileBtn1;
		private System.Windows.Forms.Button _RoofCreatorBtn;
		private System.Windows.Forms.PictureBox _BldngItemPreview;
		private System.Windows.Forms.Label _BldngItemID;
		private System.Windows.Forms.Button _DestroyRadiusBtn2;
		private System.Windows.Forms.Button _DestroyMultipleBtn2;
		private System.Windows.Forms.Button _DestroyBtn2;
		private System.Windows.Forms.GroupBox _GroupBox7;
		private System.Windows.Forms.Button _unusedBtn;
		private System.Windows.Forms.Button _RandomTileBtn2;
		private System.Windows.Forms.Button _HueItemBtn;
		private System.Windows.Forms.GroupBox _GroupBox8;
		private System.Windows.Forms.Button _CreateTiledBtn2;
		private System.Windows.Forms.Button _CreateTargetBtn2;
		private System.Windows.Forms.Button _CreatePackBtn2;
		private System.Windows.Forms.Button _CreateFeetBtn2;
		private System.Windows.Forms.GroupBox _GroupBox9;
		private System.Windows.Forms.Label _ItemItemID;
		private System.Windows.Forms.PictureBox _ItemItemPreview;
		private System.Windows.Forms.SplitContainer _SplitContainer2;
		private System.Windows.Forms.TreeView _ItemCategoryTree;
		private System.Windows.Forms.TreeView _ItemItemList;
		private System.Windows.Forms.Button _NudgeDownBtn;
		private System.Windows.Forms.Button _NudgeUpBtn;
		private System.Windows.Forms.Button _NudgeWestBtn;
		private System.Windows.Forms.Button _NudgeSouthBtn;
		private System.Windows.Forms.Button _NudgeEastBtn;
		private System.Windows.Forms.Button _NudgeNorthBtn;
		private System.Windows.Forms.GroupBox _GroupBox10;
		private System.Windows.Forms.NumericUpDown _HeightVal;
		private System.Windows.Forms.CheckBox _CopyNudgeChk;
		private System.Windows.Forms.CheckBox _MultipleNudgeChk;
		private System.Windows.Forms.NumericUpDown _NudgeVal;
		private System.Windows.Forms.Button _MoveItemBtn;
		private System.Windows.Forms.Button _ItemInfoBtn;
		private System.Windows.Forms.GroupBox _GroupBox12;
		private System.Windows.Forms.GroupBox _GroupBox11;
		private System.Windows.Forms.NumericUpDown _NumericUpDown3;
		private System.Windows.Forms.Button _LockRadiusBtn;
		private System.Windows.Forms.Button _RenameItemBtn;
		private System.Windows.Forms.Button _LockDownBtn;
		private System.Windows.Forms.Button _ReleaseItemBtn;
		private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;
		private System.Windows.Forms.Button _KeyBtn;
		private System.Windows.Forms.Button _RekeyBtn;
		private System.Windows.Forms.Button _UnlockBtn;
		private System.Windows.Forms.Button _LockBtn;
		private System.Windows.Forms.GroupBox _GroupBox13;
		private System.Windows.Forms.GroupBox _GroupBox14;
		private System.Windows.Forms.Button _PropEditBtn;
		private System.Windows.Forms.Button _AddGlobalPropBtn;
		private System.Windows.Forms.Button _SetGlobalPropBtn;
		private System.Windows.Forms.Button _AddObjPropBtn;
		private System.Windows.Forms.Button _SetObjPropBtn;
		private System.Windows.Forms.Button _DelGlobalPropBtn;
		private System.Windows.Forms.Button _DelObjPropBtn;
		private System.Windows.Forms.Button _PowerUpBtn;
		private System.Windows.Forms.Button _ThawMeBtn;
		private System.Windows.Forms.Button _MyFormBtn;
		private System.Windows.Forms.Button _GmFormBtn;
		private System.Windows.Forms.Button _RefreshMeBtn;
		private System.Windows.Forms.Button _ResMeBtn;
		private System.Windows.Forms.Button _RevealMeBtn;
		private System.Windows.Forms.Button _ConcealMeBtn;
		private System.Windows.Forms.GroupBox _GroupBox16;
		private System.Windows.Forms.Button _BankBtn;
		private System.Windows.Forms.Button _NightsightBtn;
		private System.Windows.Forms.Button _HelpQueueBtn;
		private System.Windows.Forms.Button _unusedBtn2;
		private System.Windows.Forms.Button _BroadcastBtn;
		private System.Windows.Forms.Button _LogNotifyBtn;
		private System.Windows.Forms.GroupBox _GroupBox15;
		private System.Windows.Forms.Button _AddGoBtn;
		private System.Windows.Forms.Button _MakeTeleBtn;
		private System.Windows.Forms.Button _RecallBtn;
		private System.Windows.Forms.Button _MarkBtn;
		private System.Windows.Forms.GroupBox _GroupBox17;
		private System.Windows.Forms.PictureBox _PictureBox3;
		private System.Windows.Forms.Button _ExpandMapBtn;
		private System.Windows.Forms.Button _ZoomOutMapBtn;
		private System.Windows.Forms.Button _ZoomInMapBtn;
		private System.Windows.Forms.Label _TravelCoordsText;
		private System.Windows.Forms.SplitContainer _SplitContainer3;
		private System.Windows.Forms.TreeView _TravelCategoryList;
		private System.Windows.Forms.TreeView _TravelLocationList;
		private System.Windows.Forms.Button _WhereBtn;
		private System.Windows.Forms.Button _TeleToBtn;
		private System.Windows.Forms.Button _MTeleBtn;
		private System.Windows.Forms.Button _TeleBtn;
		private System.Windows.Forms.Button _GoXYZBtn;
		private System.Windows.Forms.Button _GotoBtn;
		private System.Windows.Forms.Button _GoBtn;
		private System.Windows.Forms.GroupBox _GroupBox19;
		private System.Windows.Forms.GroupBox _GroupBox18;
		private System.Windows.Forms.Button _HexToDecBtn;
		private System.Windows.Forms.TextBox _DecValueTextBox;
		private System.Windows.Forms.Label _Label6;
		private System.Windows.Forms.TextBox _HexValueTextBox;
		private System.Windows.Forms.Label _Label5;
		private System.Windows.Forms.Button _CalcEqualBtn;
		private System.Windows.Forms.Button _CalcClearBtn;
		private System.Windows.Forms.Button _CalcAddBtn;
		private System.Windows.Forms.Button _CalcSubtractBtn;
		private System.Windows.Forms.Button _CalcMultiplyBtn;
		private System.Windows.Forms.Button _CalcDivideBtn;
		private System.Windows.Forms.Button _CalcDecimalBtn;
		private System.Windows.Forms.Button _Calc3Btn;
		private System.Windows.Forms.Button _Calc6Btn;
		private System.Windows.Forms.Button _Calc9Btn;
		private System.Windows.Forms.Button _Calc0Btn;
		private System.Windows.Forms.Button _Calc2Btn;
		private System.Windows.Forms.Button _Calc5Btn;
		private System.Windows.Forms.Button _Calc8Btn;
		private System.Windows.Forms.Button _CalcPositiveNegativeBtn;
		private System.Windows.Forms.Button _Calc1Btn;
		private System.Windows.Forms.Button _Calc4Btn;
		private System.Windows.Forms.Button _Calc7Btn;
		private System.Windows.Forms.TextBox _CalcValueTextBox;
		private System.Windows.Forms.GroupBox _GroupBox20;
		private System.Windows.Forms.Button _UserLaunch4Btn;
		private System.Windows.Forms.Button _UserLaunch3Btn;
		private System.Windows.Forms.Button _UserLaunch2Btn;
		private System.Windows.Forms.Button _LaunchNSClientBtn;
		private System.Windows.Forms.Button _LaunchPatchClientBtn;
		private System.Windows.Forms.Button _LaunchInsideUOBtn;
		private System.Windows.Forms.Button _UserLaunch1Btn;
		private System.Windows.Forms.Button _TextToSpeechBtn;
		private System.Windows.Forms.Button _toolBtn3;
		private System.Windows.Forms.Button _toolbtn2;
		private System.Windows.Forms.Button _toolbtn1;
		/// <summary>
		/// One shared ToolTip serves all the buttons on the form, with each button's text set
		/// against this component.
		/// </summary>
		private System.Windows.Forms.ToolTip _ToolTip;
		private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel2;
		private System.Windows.Forms.GroupBox _GroupBox21;
		private System.Windows.Forms.Button _BrowseInsideUOLocationBtn;
		private System.Windows.Forms.Button _BrowseNSLocationBtn;
		private System.Windows.Forms.TextBox _InsideUOLocationTextBox;
		private System.Windows.Forms.Label _Label8;
		private System.Windows.Forms.TextBox _NSLocationTextBox;
		private System.Windows.Forms.Label _Label7;
		private System.Windows.Forms.Button _ListEditorBtn;
		private System.Windows.Forms.Button _AboutBtn;
		private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel3;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem _OptionsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _OpacityMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _VisibleMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem _Opacity90MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _Opacity80MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _Opacity70MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _Opacity60MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _Opacity50MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _Opacity40MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _Opacity30MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _Opacity20MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _Opacity10MenuItem;
		private System.Windows.Forms.ToolStripMenuItem _AlwaysOnTopMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _AboutMenuItem;
		private System.Windows.Forms.Button _GoMenuBtn;
		private System.Windows.Forms.Button _MessagePlayerBtn;
		private System.Windows.Forms.Button _InvulPlayerBtn;
		private System.Windows.Forms.Button _HidePlayerBtn;
		private System.Windows.Forms.Button _BarberPlayerBtn;
		private System.Windows.Forms.GroupBox _GroupBox22;
		private System.Windows.Forms.Button _AdvancedSettings;
		private System.Windows.Forms.GroupBox _GroupBox23;
		private System.Windows.Forms.Label _NPCPreviewID;
		private System.Windows.Forms.PictureBox _NPCPreviewImage;
		private System.Windows.Forms.SplitContainer _SplitContainer4;
		private System.Windows.Forms.TreeView _NPCCategoryList;
		private System.Windows.Forms.TreeView _NPCList;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator6;
		/// <summary>
		/// These text boxes sit inside the collapse and expand context menus, so their text is read
		/// from the menu and not from a form control.
		/// </summary>
		private System.Windows.Forms.ToolStripTextBox _SearchNameMenuItem1;
		private System.Windows.Forms.ToolStripTextBox _SearchIDMenuItem1;
		private System.Windows.Forms.GroupBox _GroupBox26;
		private System.Windows.Forms.GroupBox _GroupBox25;
		private System.Windows.Forms.GroupBox _GroupBox24;
		private System.Windows.Forms.Button _NPCSetInvul;
		private System.Windows.Forms.Button _NPCBarber;
		private System.Windows.Forms.Button _SetNPCStat;
		private System.Windows.Forms.Button _SetNPCSkill;
		private System.Windows.Forms.Button _RunTo;
		private System.Windows.Forms.Button _WalkTo;
		private System.Windows.Forms.Button _Action;
		private System.Windows.Forms.Button _SayAbove;
		private System.Windows.Forms.Button _NoProvoke;
		private System.Windows.Forms.Button _NoTame;
		private System.Windows.Forms.Button _CopyLook;
		private System.Windows.Forms.Button _NPCRename;
		private System.Windows.Forms.Button _Button28;
		private System.Windows.Forms.Button _FreezeNPC;
		private System.Windows.Forms.Button _Tame;
		private System.Windows.Forms.Button _Button25;
		private System.Windows.Forms.Button _RefreshNPC;
		private System.Windows.Forms.Button _ThawNPC;
		private System.Windows.Forms.Button _SetNPCMurderer;
		private System.Windows.Forms.Button _Button21;
		private System.Windows.Forms.Button _SetNPCCriminal;
		private System.Windows.Forms.Button _Button19;
		private System.Windows.Forms.Button _EquipFromTemplate;
		private System.Windows.Forms.Button _HideNPC;
		private System.Windows.Forms.Button _EquipItem;
		private System.Windows.Forms.Button _RestartAI;
		private System.Windows.Forms.Button _GetNPCInfo;
		private System.Windows.Forms.ToolStripMenuItem _QC_RoofCreatorMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_LockItemMenuItem;
		private System.Windows.Forms.ToolStripSeparator _QC_SeerCmdsSeparator;
		private System.Windows.Forms.ToolStripMenuItem _QC_GetInfoMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_KillMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_RessurectMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_JailMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_PropEditMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_HideMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_KickMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_ConcealMeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_RevealMeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_GMFormMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_MyFormMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_SaveShardMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_HelpQueueMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_MarkMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_RecallMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_WhereMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_MTeleMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _QC_TeleToMenuItem;
		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so its handler can change the form's
		/// Opacity without marshalling.
		/// </summary>
		private System.Windows.Forms.Timer _OpacityTimer;
		/// <summary>
		/// DoWork runs on a thread-pool thread, so it must not touch controls directly.
		/// ProgressChanged and RunWorkerCompleted run on the UI thread when the worker was started
		/// from it.
		/// </summary>
		private System.ComponentModel.BackgroundWorker _PatcherBackgroundWorker;
		private System.Windows.Forms.ContextMenuStrip _Collapse_ExpandMenu2;
		private System.Windows.Forms.ToolStripMenuItem _CollapseMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem _ExpandMenuItem2;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;
		private System.Windows.Forms.ToolStripTextBox _SearchNameMenuItem2;
		private System.Windows.Forms.ToolStripTextBox _SearchIDMenuItem2;
		private System.Windows.Forms.Button _CreateGroup;
		private System.Windows.Forms.Button _CreateNPCHidden;
		private System.Windows.Forms.Button _CreateNPC;
		private System.Windows.Forms.Button _Button29;
		/// <summary>
		/// Ticks on the UI thread, so the handler can redraw the NPC preview directly. Frame
		/// advance and speed depend on its Interval.
		/// </summary>
		private System.Windows.Forms.Timer _NPCAnimationTimer;
		private System.Windows.Forms.Button _DecreaseAnimationSpeed;
		private System.Windows.Forms.Button _IncreaseAnimationSpeed;
		private System.Windows.Forms.Label _NPCAnimationError;
		private System.Windows.Forms.Button _Button1;
		private System.Windows.Forms.Button _Button30;
		private System.Windows.Forms.Button _Button31;
		private System.Windows.Forms.Button _KillNPC;
		private System.Windows.Forms.Button _Button33;
		private System.Windows.Forms.Button _DecToHexBtn;
		private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel4;
		private System.Windows.Forms.ToolStripMenuItem _OpacityCustomMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _PreferencesMenuItem;
		private System.Windows.Forms.ContextMenuStrip _UserLaunchBtn1_ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem _AssignProgramMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _ClearButtonMenuItem1;
		private System.Windows.Forms.ContextMenuStrip _UserLaunchBtn2_ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem _AssignProgramMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem _ClearButtonMenuItem2;
		private System.Windows.Forms.ContextMenuStrip _UserLaunchBtn3_ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem _AssignProgramMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem _ClearButtonMenuItem3;
		private System.Windows.Forms.ContextMenuStrip _UserLaunchBtn4_ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem _AssignProgramMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem _ClearButtonMenuItem4;
		private System.Windows.Forms.ContextMenuStrip _Collapse_ExpandMenu3;
		private System.Windows.Forms.ToolStripMenuItem _CollapseMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem _ExpandMenuItem3;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator4;
		private System.Windows.Forms.ToolStripTextBox _SearchByNameTextBox3;
		private System.Windows.Forms.ContextMenuStrip _Collapse_ExpandMenu4;
		private System.Windows.Forms.ToolStripMenuItem _CollapseMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem _ExpandMenuItem4;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator8;
		private System.Windows.Forms.ToolStripTextBox _SearchByNameTextBox4;
		private System.Windows.Forms.Button _PasteItemsBtn;
		private System.Windows.Forms.Button _CopyPasteBtn;
		private System.Windows.Forms.Button _CopyItemsBtn;
		private System.Windows.Forms.Button _MassMoveBtn;
		private System.Windows.Forms.Button _RelockBtn;
		private System.Windows.Forms.Button _Button3;
		private System.Windows.Forms.Button _MoveContBtn;
		private System.Windows.Forms.Button _Button4;
		private System.Windows.Forms.Button _Button2;
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Button _unusedBtn3;
		private System.Windows.Forms.GroupBox _GroupBox27;
		private System.Windows.Forms.Button _MainMenuBtn;
		private System.Windows.Forms.ContextMenuStrip _MainMenu_ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem _ToolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _TextToSpeechReaderToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem _ViewersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _ArtViewerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _ToolbarsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _BuildingToolbarToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator10;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem _HelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _ContentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _ItemViewerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _ArtViewerToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _ContentsToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _ToolbarsToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _BuildingToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem _ViewersToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _ItemViewerToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem _HelpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _ContentsToolStripMenuItem2;
		#endregion

		#region "Properties"
		#region "Item Tab Props"
		/// <summary>
		/// These lists are null until they are loaded, so tree-filling code must check for null
		/// before it iterates over them.
		/// </summary>
		public string[] BuildItemsList;
		public string[] MainItemsList;
		#endregion
		#region "NPCTweak Tab Props"
		/// <summary>
		/// This array is null until the NPC list is loaded.
		/// </summary>
		public string[] NPCsList;
		#endregion
		#region "Travel Tab Props"
		/// <summary>
		/// This array is null until the travel locations are loaded.
		/// </summary>
		public string[] LocationsList;
		#endregion
		#region "Settings Tab Props"
		/// <summary>
		/// This starts false and stays false until calibration sets it.
		/// </summary>
		public bool ClientCalibrated = false;
		#endregion
		#region "Directory/File Hanlding Props"
		/// <summary>
		/// Starts as null because INIFileHandler is a reference type, so it must be assigned before
		/// any settings are read or written, or the call will throw a NullReferenceException.
		/// </summary>
		public iniparser.INIFileHandler INIHandler = default(iniparser.INIFileHandler);
		#endregion
		#region "Patcher Props"
		/// <summary>
		/// Starts as an empty string rather than null, so it can be read and shown before the
		/// patcher has written a message.
		/// </summary>
		public string PatchMessage = "";
		#endregion
		#region "NPC Preview Animation"
		/// <summary>
		/// Frames of the NPC preview animation from the Ultima SDK. The array is null until an
		/// animation is loaded, so the timer handler must allow for a null or empty array.
		/// </summary>
		public Frame[] NPCAnimation;
		/// <summary>
		/// Body or animation number of the NPC being previewed. It is 0 until an NPC is selected.
		/// </summary>
		public int NPCAnimationID = 0;
		/// <summary>
		/// Number of frames in the current animation. It defaults to 0, so a frame index taken
		/// modulo this value would divide by zero before any load.
		/// </summary>
		public int NPCAnimationLength;
		/// <summary>
		/// Hue applied when the frames are drawn. It defaults to 0.
		/// </summary>
		public int NPCAnimationHue;
		/// <summary>
		/// Index of the frame on screen. It should stay below NPCAnimationLength so that
		/// NPCAnimation can be indexed with it.
		/// </summary>
		public int NPCAnimationFrame;
		#endregion
		#region "Calc Props"
		/// <summary>
		/// The first operand of the calculator. These are doubles, so dividing by zero gives
		/// Infinity or NaN instead of throwing an exception.
		/// </summary>
		public double CalcNumber1 = 0;
		/// <summary>
		/// The operator waiting between the two operands. It starts empty.
		/// </summary>
		public string CalcEquation = "";
		/// <summary>
		/// The second operand, used together with CalcNumber1 and CalcEquation when equals is
		/// pressed.
		/// </summary>
		public double CalcNumber2 = 0;
		#endregion
		#endregion
	}
}
