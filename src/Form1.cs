/*
 * Builds a staff control panel that turns clicks into dot-commands typed into the game client.
 * InitializeComponent lays out every control through the layout helpers, and each command button
 * or quick-menu item carries a Tag of the form "command" or "command|prompt". Command_Click fills
 * a {0} placeholder from the entry selected in the current tab's list and asks for any argument;
 * SendCommand then brings the client window forward and types the text with SendKeys. The four
 * lists come from pipe-separated lines in the data folder and fill a category tree and an entry
 * tree on each of their tabs; they also drive the item, NPC and map previews drawn through the
 * Ultima library. Settings live in the Settings section of Settings.ini through INIHandler, and
 * ApplySettings pushes them onto the tray icon, menus, fonts, colours and opacity fade. A
 * BackgroundWorker downloads the chosen list files and the program file from the UpdateSource
 * setting, then reloads the lists and may launch the client.
 */
using iniparser;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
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

		/// <summary>
		/// Holds the ten pages made by Page; Command_Click reads its SelectedTab to find which list
		/// supplies {0}, and Form1_Load selects the page whose text equals the StartupTabList
		/// setting.
		/// </summary>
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
		/// Tray icon: ApplySettings sets its picture and visibility, Form1_Resize hides the window
		/// into it only while it is visible, and Form1_FormClosing removes it.
		/// </summary>
		private System.Windows.Forms.NotifyIcon _NotifyIcon;
		private System.Windows.Forms.ContextMenuStrip _NotifyIcon_ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem _RestoreMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem _ExitMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
		/// <summary>
		/// Submenu of quick commands; each item's Name is a setting key that ApplySettings reads to
		/// show or hide it.
		/// </summary>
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
		/// <summary>
		/// Category tree of the Build tab, filled from BuildItemsList; its context menu holds
		/// collapse, expand and both search boxes.
		/// </summary>
		private System.Windows.Forms.TreeView _BldngCategoryTree;
		private System.Windows.Forms.GroupBox _GroupBox6;
		private System.Windows.Forms.GroupBox _GroupBox5;
		private System.Windows.Forms.Button _CreateFeetBtn1;
		/// <summary>
		/// Entry list of the Build tab; the Tag of its selected node is the split list line whose
		/// third field fills {0} in the Create commands.
		/// </summary>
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
		/// <summary>
		/// Step for Up and Down nudges, 1 to 127.
		/// </summary>
		private System.Windows.Forms.NumericUpDown _HeightVal;
		private System.Windows.Forms.CheckBox _CopyNudgeChk;
		private System.Windows.Forms.CheckBox _MultipleNudgeChk;
		/// <summary>
		/// Step for the four compass nudges, 1 to 100.
		/// </summary>
		private System.Windows.Forms.NumericUpDown _NudgeVal;
		private System.Windows.Forms.Button _MoveItemBtn;
		private System.Windows.Forms.Button _ItemInfoBtn;
		private System.Windows.Forms.GroupBox _GroupBox12;
		private System.Windows.Forms.GroupBox _GroupBox11;
		/// <summary>
		/// Radius that LockRadiusBtn_Click appends to .lockradius, 1 to 50, starting at 5.
		/// </summary>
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
		/// <summary>
		/// Shows the third field of the selected location, or the tile under the mouse when
		/// TrackLocation is on.
		/// </summary>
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
		/// <summary>
		/// Calculator display; Calc_Click parses and writes it in the invariant culture, so the
		/// decimal mark is always a dot.
		/// </summary>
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
		/// Created before any button, because Btn sets each button's tooltip as it goes.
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
		/// Ticks every 50 ms while a fade is running; OpacityTimer_Tick stops it once the target is
		/// reached, except in hover mode.
		/// </summary>
		private System.Windows.Forms.Timer _OpacityTimer;
		/// <summary>
		/// Runs the download off the UI thread; progress and completion are handled back on the
		/// form.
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
		/// Advances the NPC preview one frame a tick, starting at 200 ms; AnimationSpeed_Click
		/// changes the interval.
		/// </summary>
		private System.Windows.Forms.Timer _NPCAnimationTimer;
		private System.Windows.Forms.Button _DecreaseAnimationSpeed;
		private System.Windows.Forms.Button _IncreaseAnimationSpeed;
		/// <summary>
		/// Made visible by Entry_AfterSelect when the chosen body has no frames.
		/// </summary>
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
		/// <summary>
		/// Main menu, shown under the Menu button by MainMenuBtn_Click.
		/// </summary>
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

		//Required by the Windows Form Designer: one line a control, through the helpers below
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			_ToolTip = new ToolTip(components);
			Text = ProductName;
			ClientSize = new Size(600, 450);
			Load += Form1_Load;
			FormClosing += Form1_FormClosing;
			Resize += Form1_Resize;
			Activated += Opacity_Changed;
			Deactivate += Opacity_Changed;
			_Collapse_ExpandMenu1 = TreeMenu(out _CollapseMenuItem1, out _ExpandMenuItem1, out _ToolStripSeparator6);
			_SearchNameMenuItem1 = Search(_Collapse_ExpandMenu1, "Search by name");
			_SearchIDMenuItem1 = Search(_Collapse_ExpandMenu1, "Search by ID");
			_Collapse_ExpandMenu2 = TreeMenu(out _CollapseMenuItem2, out _ExpandMenuItem2, out _ToolStripSeparator3);
			_SearchNameMenuItem2 = Search(_Collapse_ExpandMenu2, "Search by name");
			_SearchIDMenuItem2 = Search(_Collapse_ExpandMenu2, "Search by ID");
			_Collapse_ExpandMenu3 = TreeMenu(out _CollapseMenuItem3, out _ExpandMenuItem3, out _ToolStripSeparator4);
			_SearchByNameTextBox3 = Search(_Collapse_ExpandMenu3, "Search by name");
			_Collapse_ExpandMenu4 = TreeMenu(out _CollapseMenuItem4, out _ExpandMenuItem4, out _ToolStripSeparator8);
			_SearchByNameTextBox4 = Search(_Collapse_ExpandMenu4, "Search by name");
			_TabControl1 = Put(this, new TabControl(), 0, 0, 600, 400);
			_AdminTab = Page("Admin");
			_BuildTab = Page("Build");
			_ItemsTab = Page("Items");
			_ItemTweakTab = Page("Item Tweak");
			_NPCTab = Page("NPC");
			_NPCTweakTab = Page("NPC Tweak");
			_GMTab = Page("GM");
			_TravelTab = Page("Travel");
			_ToolsTab = Page("Tools");
			_SettingsTab = Page("Settings");
			_GroupBox1 = Group(_AdminTab, 6, 6, 220, 130, "Server");
			_SaveShardBtn = Cmd(_GroupBox1, "Save Shard", ".save");
			_ShutdownBtn = Cmd(_GroupBox1, "Shutdown", ".shutdown|Minutes until shutdown");
			_ShutdownNowBtn = Cmd(_GroupBox1, "Shutdown Now", ".shutdown 0");
			_UnloadAllBtn = Cmd(_GroupBox1, "Unload All", ".unloadall");
			_UnloadCFGBtn = Cmd(_GroupBox1, "Unload CFG", ".unloadcfg|Config file");
			_UnloadScriptBtn = Cmd(_GroupBox1, "Unload Script", ".unload|Script");
			_KillScriptsBtn = Cmd(_GroupBox1, "Kill Scripts", ".killscripts");
			_GroupBox2 = Group(_AdminTab, 232, 6, 220, 103, "Accounts");
			_CreateAccountBtn = Cmd(_GroupBox2, "Create", ".createaccount|Account name and password");
			_BanAccountBtn = Cmd(_GroupBox2, "Ban", ".ban|Account name");
			_UnBanAccountBtn = Cmd(_GroupBox2, "Unban", ".unban|Account name");
			_WipeAccountBtn = Cmd(_GroupBox2, "Wipe", ".wipeaccount|Account name");
			_SetCmdLvlBtn = Cmd(_GroupBox2, "Set Cmd Level", ".setcmdlevel|Command level");
			_GroupBox3 = Group(_AdminTab, 6, 140, 560, 130, "Players");
			_GetPlayerInfoBtn = Cmd(_GroupBox3, "Info", ".info");
			_KillPlayerBtn = Cmd(_GroupBox3, "Kill", ".kill");
			_ResPlayerBtn = Cmd(_GroupBox3, "Resurrect", ".res");
			_RefreshPlayerBtn = Cmd(_GroupBox3, "Refresh", ".refresh");
			_FreezePlayerBtn = Cmd(_GroupBox3, "Freeze", ".freeze");
			_ThawPlayerBtn = Cmd(_GroupBox3, "Thaw", ".thaw");
			_JailPlayerBtn = Cmd(_GroupBox3, "Jail", ".jail");
			_ForgivePlayerBtn = Cmd(_GroupBox3, "Forgive", ".forgive");
			_KickPlayerBtn = Cmd(_GroupBox3, "Kick", ".kick");
			_SquelchPlayerBtn = Cmd(_GroupBox3, "Squelch", ".squelch|Minutes");
			_MessagePlayerBtn = Cmd(_GroupBox3, "Message", ".msg|Message");
			_InvulPlayerBtn = Cmd(_GroupBox3, "Invulnerable", ".invul");
			_HidePlayerBtn = Cmd(_GroupBox3, "Hide", ".hide");
			_BarberPlayerBtn = Cmd(_GroupBox3, "Barber", ".barber");
			_SetPlayerStatBtn = Cmd(_GroupBox3, "Set Stat", ".setstat|Stat and value");
			_SetPlayerSkillBtn = Cmd(_GroupBox3, "Set Skill", ".setskill|Skill and value");
			_GrantPrivBtn = Cmd(_GroupBox3, "Grant Priv", ".grantpriv|Privilege");
			_RevokePrivBtn = Cmd(_GroupBox3, "Revoke Priv", ".revokepriv|Privilege");
			_MakeSeerBtn = Cmd(_GroupBox3, "Make Seer", ".makeseer");
			_GroupBox4 = Group(_BuildTab, 6, 6, 300, 362, "");
			_SplitContainer1 = Split(_GroupBox4, 6, 18, 288, 270, out _BldngCategoryTree, out _BldngItemList, _Collapse_ExpandMenu1);
			_BldngItemPreview = Put(_GroupBox4, new PictureBox(), 6, 292, 64, 64);
			_BldngItemID = Put(_GroupBox4, new Label(), 80, 300, 200, 20, "");
			_GroupBox5 = Group(_BuildTab, 312, 6, 270, 103, "Create");
			_CreatePackBtn1 = Cmd(_GroupBox5, "In Pack", ".create {0}");
			_CreateTargetBtn1 = Cmd(_GroupBox5, "At Target", ".createat {0}");
			_CreateFeetBtn1 = Cmd(_GroupBox5, "At Feet", ".createatfeet {0}");
			_CreateTiledBtn1 = Cmd(_GroupBox5, "Tiled", ".tile {0}");
			_RandomTileBtn1 = Cmd(_GroupBox5, "Random Tile", ".randomtile {0}");
			_GroupBox6 = Group(_BuildTab, 312, 114, 270, 103, "Tools");
			_DestroyBtn1 = Cmd(_GroupBox6, "Destroy", ".destroy");
			_DestroyMultipleBtn1 = Cmd(_GroupBox6, "Destroy Multiple", ".mdestroy");
			_DestroyRadiusBtn1 = Cmd(_GroupBox6, "Destroy Radius", ".destroyradius|Radius");
			_FoundationCreatorbtn = Cmd(_GroupBox6, "Foundation Creator", ".foundation");
			_RoofCreatorBtn = Cmd(_GroupBox6, "Roof Creator", ".roof");
			_SplitContainer2 = Split(_ItemsTab, 6, 6, 300, 362, out _ItemCategoryTree, out _ItemItemList, _Collapse_ExpandMenu2);
			_GroupBox9 = Group(_ItemsTab, 312, 6, 270, 90, "Preview");
			_ItemItemPreview = Put(_GroupBox9, new PictureBox(), 6, 18, 64, 64);
			_ItemItemID = Put(_GroupBox9, new Label(), 80, 40, 180, 20, "");
			_GroupBox8 = Group(_ItemsTab, 312, 100, 270, 76, "Create");
			_CreatePackBtn2 = Cmd(_GroupBox8, "In Pack", ".create {0}");
			_CreateTargetBtn2 = Cmd(_GroupBox8, "At Target", ".createat {0}");
			_CreateFeetBtn2 = Cmd(_GroupBox8, "At Feet", ".createatfeet {0}");
			_CreateTiledBtn2 = Cmd(_GroupBox8, "Tiled", ".tile {0}");
			_GroupBox7 = Group(_ItemsTab, 312, 180, 270, 103, "Tools");
			_RandomTileBtn2 = Cmd(_GroupBox7, "Random Tile", ".randomtile {0}");
			_HueItemBtn = Cmd(_GroupBox7, "Hue", ".hue|Hue");
			_DestroyBtn2 = Cmd(_GroupBox7, "Destroy", ".destroy");
			_DestroyMultipleBtn2 = Cmd(_GroupBox7, "Destroy Multiple", ".mdestroy");
			_DestroyRadiusBtn2 = Cmd(_GroupBox7, "Destroy Radius", ".destroyradius|Radius");
			_GroupBox11 = Group(_ItemTweakTab, 6, 6, 220, 126, "Item");
			_MoveItemBtn = Cmd(_GroupBox11, "Move", ".move");
			_ItemInfoBtn = Cmd(_GroupBox11, "Item Info", ".iteminfo");
			_RenameItemBtn = Cmd(_GroupBox11, "Rename", ".rename|New name");
			_LockDownBtn = Cmd(_GroupBox11, "Lock Down", ".lockdown");
			_ReleaseItemBtn = Cmd(_GroupBox11, "Release", ".release");
			_LockRadiusBtn = Btn(_GroupBox11, "Lock Radius", LockRadiusBtn_Click, ".lockradius");
			_NumericUpDown3 = Num(_GroupBox11, 112, 100, 1, 50, 5);
			_GroupBox12 = Group(_ItemTweakTab, 232, 6, 220, 103, "Copy and move");
			_CopyItemsBtn = Cmd(_GroupBox12, "Copy Items", ".copyitems");
			_PasteItemsBtn = Cmd(_GroupBox12, "Paste Items", ".pasteitems");
			_CopyPasteBtn = Cmd(_GroupBox12, "Copy + Paste", ".copypaste");
			_MassMoveBtn = Cmd(_GroupBox12, "Mass Move", ".massmove");
			_MoveContBtn = Cmd(_GroupBox12, "Move Container", ".movecont");
			_GroupBox13 = Group(_ItemTweakTab, 6, 136, 220, 106, "Locks");
			_TableLayoutPanel1 = Table(_GroupBox13, 6, 18, 208, 56, 2, 2);
			_LockBtn = Cmd(_TableLayoutPanel1, "Lock", ".lock");
			_UnlockBtn = Cmd(_TableLayoutPanel1, "Unlock", ".unlock");
			_KeyBtn = Cmd(_TableLayoutPanel1, "Key", ".key");
			_RekeyBtn = Cmd(_TableLayoutPanel1, "Rekey", ".rekey");
			(_RelockBtn = Cmd(_GroupBox13, "Relock", ".relock")).Top = 78;
			_GroupBox14 = Group(_ItemTweakTab, 232, 112, 220, 130, "Properties");
			_PropEditBtn = Cmd(_GroupBox14, "Prop Edit", ".props");
			_AddObjPropBtn = Cmd(_GroupBox14, "Add", ".addprop|Property and value");
			_SetObjPropBtn = Cmd(_GroupBox14, "Set", ".setprop|Property and value");
			_DelObjPropBtn = Cmd(_GroupBox14, "Delete", ".delprop|Property");
			_AddGlobalPropBtn = Cmd(_GroupBox14, "Add Global", ".addgprop|Property and value");
			_SetGlobalPropBtn = Cmd(_GroupBox14, "Set Global", ".setgprop|Property and value");
			_DelGlobalPropBtn = Cmd(_GroupBox14, "Delete Global", ".delgprop|Property");
			_GroupBox10 = Group(_ItemTweakTab, 6, 246, 446, 100, "Nudge");
			_NudgeNorthBtn = Btn(_GroupBox10, "North", Nudge_Click, ".nudge");
			_NudgeSouthBtn = Btn(_GroupBox10, "South", Nudge_Click, ".nudge");
			_NudgeEastBtn = Btn(_GroupBox10, "East", Nudge_Click, ".nudge");
			_NudgeWestBtn = Btn(_GroupBox10, "West", Nudge_Click, ".nudge");
			_NudgeUpBtn = Btn(_GroupBox10, "Up", Nudge_Click, ".nudge");
			_NudgeDownBtn = Btn(_GroupBox10, "Down", Nudge_Click, ".nudge");
			_NudgeVal = Num(_GroupBox10, 6, 74, 1, 100, 1);
			_HeightVal = Num(_GroupBox10, 112, 74, 1, 127, 1);
			_MultipleNudgeChk = Put(_GroupBox10, new CheckBox(), 218, 74, 100, 20, "Multiple");
			_CopyNudgeChk = Put(_GroupBox10, new CheckBox(), 324, 74, 100, 20, "Copy");
			_SplitContainer4 = Split(_NPCTab, 6, 6, 300, 362, out _NPCCategoryList, out _NPCList, _Collapse_ExpandMenu3);
			_GroupBox23 = Group(_NPCTab, 312, 6, 270, 200, "Preview");
			_NPCPreviewImage = Put(_GroupBox23, new PictureBox { SizeMode = PictureBoxSizeMode.CenterImage }, 6, 18, 120, 140);
			_NPCPreviewID = Put(_GroupBox23, new Label(), 132, 18, 130, 20, "");
			_NPCAnimationError = Put(_GroupBox23, new Label { Visible = false }, 132, 42, 130, 20, "No animation");
			(_DecreaseAnimationSpeed = Btn(_GroupBox23, "Slower", AnimationSpeed_Click)).Top = 166;
			_IncreaseAnimationSpeed = Btn(_GroupBox23, "Faster", AnimationSpeed_Click);
			(_CreateNPC = Cmd(_NPCTab, "Create", ".createnpc {0}")).Location = new Point(312, 212);
			_CreateNPCHidden = Cmd(_NPCTab, "Create Hidden", ".createnpc {0} hidden");
			_CreateGroup = Cmd(_NPCTab, "Create Group", ".creategroup {0}|How many");
			_GroupBox24 = Group(_NPCTweakTab, 6, 6, 220, 157, "Status");
			_GetNPCInfo = Cmd(_GroupBox24, "Info", ".info");
			_KillNPC = Cmd(_GroupBox24, "Kill", ".kill");
			_FreezeNPC = Cmd(_GroupBox24, "Freeze", ".freeze");
			_ThawNPC = Cmd(_GroupBox24, "Thaw", ".thaw");
			_RefreshNPC = Cmd(_GroupBox24, "Refresh", ".refresh");
			_HideNPC = Cmd(_GroupBox24, "Hide", ".hide");
			_NPCSetInvul = Cmd(_GroupBox24, "Invulnerable", ".invul");
			_SetNPCCriminal = Cmd(_GroupBox24, "Criminal", ".criminal");
			_SetNPCMurderer = Cmd(_GroupBox24, "Murderer", ".murderer");
			_RestartAI = Cmd(_GroupBox24, "Restart AI", ".restartai");
			_GroupBox25 = Group(_NPCTweakTab, 232, 6, 220, 130, "Behaviour");
			_WalkTo = Cmd(_GroupBox25, "Walk To", ".walkto");
			_RunTo = Cmd(_GroupBox25, "Run To", ".runto");
			_Action = Cmd(_GroupBox25, "Action", ".action|Action number");
			_SayAbove = Cmd(_GroupBox25, "Say Above", ".say|Text");
			_Tame = Cmd(_GroupBox25, "Tame", ".tame");
			_NoTame = Cmd(_GroupBox25, "No Tame", ".notame");
			_NoProvoke = Cmd(_GroupBox25, "No Provoke", ".noprovoke");
			_GroupBox26 = Group(_NPCTweakTab, 232, 140, 220, 130, "Look");
			_NPCRename = Cmd(_GroupBox26, "Rename", ".rename|New name");
			_CopyLook = Cmd(_GroupBox26, "Copy Look", ".copylook");
			_NPCBarber = Cmd(_GroupBox26, "Barber", ".barber");
			_EquipItem = Cmd(_GroupBox26, "Equip Item", ".equip");
			_EquipFromTemplate = Cmd(_GroupBox26, "Equip Template", ".equipfromtemplate|Template");
			_SetNPCStat = Cmd(_GroupBox26, "Set Stat", ".setstat|Stat and value");
			_SetNPCSkill = Cmd(_GroupBox26, "Set Skill", ".setskill|Skill and value");
			_PowerUpBtn = Cmd(_GMTab, "Power Up", ".powerup");
			_ResMeBtn = Cmd(_GMTab, "Res Me", ".resme");
			_RefreshMeBtn = Cmd(_GMTab, "Refresh Me", ".refreshme");
			_ThawMeBtn = Cmd(_GMTab, "Thaw Me", ".thawme");
			_MyFormBtn = Cmd(_GMTab, "My Form", ".myform");
			_GmFormBtn = Cmd(_GMTab, "GM Form", ".gmform");
			_RevealMeBtn = Cmd(_GMTab, "Reveal Me", ".revealme");
			_ConcealMeBtn = Cmd(_GMTab, "Conceal Me", ".concealme");
			_GroupBox16 = Group(_GMTab, 6, 66, 560, 49, "Staff");
			_BankBtn = Cmd(_GroupBox16, "Bank", ".bank");
			_NightsightBtn = Cmd(_GroupBox16, "Nightsight", ".nightsight");
			_HelpQueueBtn = Cmd(_GroupBox16, "Help Queue", ".pages");
			_BroadcastBtn = Cmd(_GroupBox16, "Broadcast", ".bcast|Message");
			_LogNotifyBtn = Cmd(_GroupBox16, "Log Notify", ".lognotify");
			_SplitContainer3 = Split(_TravelTab, 6, 6, 300, 250, out _TravelCategoryList, out _TravelLocationList, _Collapse_ExpandMenu4);
			_GroupBox15 = Group(_TravelTab, 6, 262, 300, 76, "Marks");
			_MarkBtn = Cmd(_GroupBox15, "Mark", ".mark");
			_RecallBtn = Cmd(_GroupBox15, "Recall", ".recall");
			_MakeTeleBtn = Cmd(_GroupBox15, "Make Tele", ".maketele");
			_AddGoBtn = Cmd(_GroupBox15, "Add Go", ".addgo|Location name");
			_GroupBox17 = Group(_TravelTab, 312, 6, 270, 210, "Map");
			_ZoomInMapBtn = Put(_GroupBox17, new Button(), 6, 18, 30, 24, "+");
			_ZoomOutMapBtn = Put(_GroupBox17, new Button(), 40, 18, 30, 24, "-");
			_ExpandMapBtn = Put(_GroupBox17, new Button(), 74, 18, 60, 24, "Expand");
			_TravelCoordsText = Put(_GroupBox17, new Label(), 140, 22, 124, 20, "");
			_PictureBox3 = Put(_GroupBox17, new PictureBox { SizeMode = PictureBoxSizeMode.StretchImage, BorderStyle = BorderStyle.FixedSingle, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right }, 6, 46, 256, 160);
			_PictureBox3.MouseMove += PictureBox3_MouseMove;
			_ZoomInMapBtn.Click += Zoom_Click;
			_ZoomOutMapBtn.Click += Zoom_Click;
			_ExpandMapBtn.Click += ExpandMapBtn_Click;
			(_GoBtn = Cmd(_TravelTab, "Go", ".goxyz {0}")).Location = new Point(312, 222);
			_GotoBtn = Cmd(_TravelTab, "Goto", ".goto|Player name");
			_GoXYZBtn = Cmd(_TravelTab, "Go XYZ", ".goxyz|X Y Z");
			_GoMenuBtn = Cmd(_TravelTab, "Go Menu", ".go");
			_TeleBtn = Cmd(_TravelTab, "Tele", ".tele");
			_MTeleBtn = Cmd(_TravelTab, "Multi Tele", ".mtele");
			_TeleToBtn = Cmd(_TravelTab, "Tele To", ".teleto");
			_WhereBtn = Cmd(_TravelTab, "Where", ".where");
			_GroupBox18 = Group(_ToolsTab, 6, 6, 220, 76, "Hex / Dec");
			_Label5 = Put(_GroupBox18, new Label(), 6, 21, 32, 20, "Hex");
			_HexValueTextBox = Put(_GroupBox18, new TextBox(), 40, 18, 100, 20, "");
			_HexToDecBtn = Put(_GroupBox18, new Button(), 146, 17, 68, 23, "To Dec");
			_Label6 = Put(_GroupBox18, new Label(), 6, 49, 32, 20, "Dec");
			_DecValueTextBox = Put(_GroupBox18, new TextBox(), 40, 46, 100, 20, "");
			_DecToHexBtn = Put(_GroupBox18, new Button(), 146, 45, 68, 23, "To Hex");
			_HexToDecBtn.Click += HexDec_Click;
			_DecToHexBtn.Click += HexDec_Click;
			_GroupBox19 = Group(_ToolsTab, 232, 6, 220, 226, "Calculator");
			_CalcValueTextBox = Put(_GroupBox19, new TextBox { TextAlign = HorizontalAlignment.Right }, 6, 18, 208, 20, "");
			_TableLayoutPanel4 = Table(_GroupBox19, 6, 42, 208, 176, 4, 5);
			_Calc7Btn = Btn(_TableLayoutPanel4, "7", Calc_Click);
			_Calc8Btn = Btn(_TableLayoutPanel4, "8", Calc_Click);
			_Calc9Btn = Btn(_TableLayoutPanel4, "9", Calc_Click);
			_CalcDivideBtn = Btn(_TableLayoutPanel4, "/", Calc_Click);
			_Calc4Btn = Btn(_TableLayoutPanel4, "4", Calc_Click);
			_Calc5Btn = Btn(_TableLayoutPanel4, "5", Calc_Click);
			_Calc6Btn = Btn(_TableLayoutPanel4, "6", Calc_Click);
			_CalcMultiplyBtn = Btn(_TableLayoutPanel4, "*", Calc_Click);
			_Calc1Btn = Btn(_TableLayoutPanel4, "1", Calc_Click);
			_Calc2Btn = Btn(_TableLayoutPanel4, "2", Calc_Click);
			_Calc3Btn = Btn(_TableLayoutPanel4, "3", Calc_Click);
			_CalcSubtractBtn = Btn(_TableLayoutPanel4, "-", Calc_Click);
			_Calc0Btn = Btn(_TableLayoutPanel4, "0", Calc_Click);
			_CalcDecimalBtn = Btn(_TableLayoutPanel4, ".", Calc_Click);
			_CalcPositiveNegativeBtn = Btn(_TableLayoutPanel4, "+/-", Calc_Click);
			_CalcAddBtn = Btn(_TableLayoutPanel4, "+", Calc_Click);
			_CalcClearBtn = Btn(_TableLayoutPanel4, "C", Calc_Click);
			_CalcEqualBtn = Btn(_TableLayoutPanel4, "=", Calc_Click);
			_GroupBox20 = Group(_ToolsTab, 6, 88, 220, 130, "Launch");
			_LaunchNSClientBtn = Btn(_GroupBox20, "Client", Launcher_Click);
			_LaunchPatchClientBtn = Btn(_GroupBox20, "Patch Client", Launcher_Click);
			_LaunchInsideUOBtn = Btn(_GroupBox20, "InsideUO", Launcher_Click);
			_UserLaunch1Btn = UserButton("UserLaunch1", out _UserLaunchBtn1_ContextMenu, out _AssignProgramMenuItem1, out _ClearButtonMenuItem1);
			_UserLaunch2Btn = UserButton("UserLaunch2", out _UserLaunchBtn2_ContextMenu, out _AssignProgramMenuItem2, out _ClearButtonMenuItem2);
			_UserLaunch3Btn = UserButton("UserLaunch3", out _UserLaunchBtn3_ContextMenu, out _AssignProgramMenuItem3, out _ClearButtonMenuItem3);
			_UserLaunch4Btn = UserButton("UserLaunch4", out _UserLaunchBtn4_ContextMenu, out _AssignProgramMenuItem4, out _ClearButtonMenuItem4);
			_TableLayoutPanel2 = Table(_ToolsTab, 458, 6, 128, 30, 1, 1);
			_TextToSpeechBtn = Btn(_TableLayoutPanel2, "Text to Speech", TextToSpeech_Click);
			_GroupBox21 = Group(_SettingsTab, 6, 6, 440, 76, "Locations");
			_Label7 = Put(_GroupBox21, new Label(), 6, 21, 60, 20, "Client");
			_NSLocationTextBox = Put(_GroupBox21, new TextBox(), 70, 18, 330, 20, "");
			_BrowseNSLocationBtn = Put(_GroupBox21, new Button(), 404, 17, 30, 23, "...");
			_Label8 = Put(_GroupBox21, new Label(), 6, 49, 60, 20, "InsideUO");
			_InsideUOLocationTextBox = Put(_GroupBox21, new TextBox(), 70, 46, 330, 20, "");
			_BrowseInsideUOLocationBtn = Put(_GroupBox21, new Button(), 404, 45, 30, 23, "...");
			_BrowseNSLocationBtn.Click += Browse_Click;
			_BrowseInsideUOLocationBtn.Click += Browse_Click;
			_TableLayoutPanel3 = Table(_SettingsTab, 6, 88, 220, 32, 2, 1);
			_ListEditorBtn = Btn(_TableLayoutPanel3, "List Editor", ListEditorBtn_Click);
			_AboutBtn = Btn(_TableLayoutPanel3, "About", About_Click);
			_GroupBox22 = Group(_SettingsTab, 6, 126, 220, 49, "");
			_AdvancedSettings = Put(_GroupBox22, new Button(), 6, 18, 160, 24, "Advanced Settings...");
			_AdvancedSettings.Click += Preferences_Click;
			_GroupBox27 = Group(this, 0, 400, 600, 50, "");
			_MainMenuBtn = Btn(_GroupBox27, "Menu", MainMenuBtn_Click);
			_MainMenu_ContextMenu = new ContextMenuStrip(components);
			_ToolsToolStripMenuItem = Item(_MainMenu_ContextMenu.Items, "Tools");
			_TextToSpeechReaderToolStripMenuItem = Item(_ToolsToolStripMenuItem.DropDownItems, "Text To Speech Reader", TextToSpeech_Click);
			_ToolStripSeparator9 = Sep(_MainMenu_ContextMenu.Items);
			_ViewersToolStripMenuItem = Item(_MainMenu_ContextMenu.Items, "Viewers");
			_ArtViewerToolStripMenuItem = Item(_ViewersToolStripMenuItem.DropDownItems, "Art Viewer", Viewer_Click);
			_ItemViewerToolStripMenuItem = Item(_ViewersToolStripMenuItem.DropDownItems, "Item Viewer", Viewer_Click);
			_ToolStripSeparator10 = Sep(_MainMenu_ContextMenu.Items);
			_ToolbarsToolStripMenuItem = Item(_MainMenu_ContextMenu.Items, "Toolbars");
			_BuildingToolbarToolStripMenuItem = Item(_ToolbarsToolStripMenuItem.DropDownItems, "Building Toolbar", BuildingToolbar_Click);
			_ToolStripSeparator11 = Sep(_MainMenu_ContextMenu.Items);
			_HelpToolStripMenuItem = Item(_MainMenu_ContextMenu.Items, "Help");
			_ContentsToolStripMenuItem = Item(_HelpToolStripMenuItem.DropDownItems, "Contents", Contents_Click);
			_NotifyIcon_ContextMenu = new ContextMenuStrip(components);
			_NotifyIcon = new NotifyIcon(components) { Text = Text, ContextMenuStrip = _NotifyIcon_ContextMenu };
			_NotifyIcon.DoubleClick += Restore_Click;
			_RestoreMenuItem = Item(_NotifyIcon_ContextMenu.Items, "Restore", Restore_Click);
			_ToolStripSeparator1 = Sep(_NotifyIcon_ContextMenu.Items);
			_CommandsMenuItem = Item(_NotifyIcon_ContextMenu.Items, "Commands");
			_QC_GotoPlayerMenuItem = Quick("QC_Goto", _GotoBtn);
			_QC_TeleMenuItem = Quick("QC_Tele", _TeleBtn);
			_QC_MTeleMenuItem = Quick("QC_MTele", _MTeleBtn);
			_QC_TeleToMenuItem = Quick("QC_TeleTo", _TeleToBtn);
			_QC_WhereMenuItem = Quick("QC_Where", _WhereBtn);
			_QC_MarkMenuItem = Quick("QC_Mark", _MarkBtn);
			_QC_RecallMenuItem = Quick("QC_Recall", _RecallBtn);
			_QC_SummonPlayerMenuItem = Quick("QC_SummonPlayer", "Summon Player", ".summon|Player name");
			_QC_MobileCmdsSeparator = Sep(_CommandsMenuItem.DropDownItems);
			_QC_GetInfoMenuItem = Quick("QC_GetInfo", _GetPlayerInfoBtn);
			_QC_KillMenuItem = Quick("QC_Kill", _KillPlayerBtn);
			_QC_RessurectMenuItem = Quick("QC_Ressurect", _ResPlayerBtn);
			_QC_JailMenuItem = Quick("QC_Jail", _JailPlayerBtn);
			_QC_HideMenuItem = Quick("QC_Hide", _HidePlayerBtn);
			_QC_KickMenuItem = Quick("QC_Kick", _KickPlayerBtn);
			_QC_ItemsCmdsSeparator = Sep(_CommandsMenuItem.DropDownItems);
			_QC_DestroySItemMenuItem = Quick("QC_Destroy", _DestroyBtn1);
			_QC_DestroyMItemsMenuItem = Quick("QC_MDestroy", _DestroyMultipleBtn1);
			_QC_LockRadius5MenuItem = Quick("QC_LockRadius5", "Lock Radius 5", ".lockradius 5");
			_QC_LockRadius10MenuItem = Quick("QC_LockRadius10", "Lock Radius 10", ".lockradius 10");
			_QC_ItemInfoMenuItem = Quick("QC_ItemInfo", _ItemInfoBtn);
			_QC_LockItemMenuItem = Quick("QC_LockdownItem", _LockDownBtn);
			_QC_RoofCreatorMenuItem = Quick("QC_RoofCreator", _RoofCreatorBtn);
			_QC_PropEditMenuItem = Quick("QC_PropEdit", _PropEditBtn);
			_QC_SeerCmdsSeparator = Sep(_CommandsMenuItem.DropDownItems);
			_QC_NightsightMenuItem = Quick("QC_Nightsight", _NightsightBtn);
			_QC_ConcealMeMenuItem = Quick("QC_ConcealMe", _ConcealMeBtn);
			_QC_RevealMeMenuItem = Quick("QC_RevealMe", _RevealMeBtn);
			_QC_GMFormMenuItem = Quick("QC_GMForm", _GmFormBtn);
			_QC_MyFormMenuItem = Quick("QC_MyForm", _MyFormBtn);
			_QC_SaveShardMenuItem = Quick("QC_SaveShard", _SaveShardBtn);
			_QC_HelpQueueMenuItem = Quick("QC_HelpQueue", _HelpQueueBtn);
			_ToolStripSeparator2 = Sep(_NotifyIcon_ContextMenu.Items);
			_OptionsMenuItem = Item(_NotifyIcon_ContextMenu.Items, "Options");
			_OpacityMenuItem = Item(_OptionsMenuItem.DropDownItems, "Opacity");
			_VisibleMenuItem = Level(100);
			_ToolStripSeparator7 = Sep(_OpacityMenuItem.DropDownItems);
			_Opacity90MenuItem = Level(90);
			_Opacity80MenuItem = Level(80);
			_Opacity70MenuItem = Level(70);
			_Opacity60MenuItem = Level(60);
			_Opacity50MenuItem = Level(50);
			_Opacity40MenuItem = Level(40);
			_Opacity30MenuItem = Level(30);
			_Opacity20MenuItem = Level(20);
			_Opacity10MenuItem = Level(10);
			_OpacityCustomMenuItem = Item(_OpacityMenuItem.DropDownItems, "Custom...", Preferences_Click);
			_AlwaysOnTopMenuItem = Item(_OptionsMenuItem.DropDownItems, "Always On Top", AlwaysOnTop_Click);
			_PreferencesMenuItem = Item(_OptionsMenuItem.DropDownItems, "Preferences...", Preferences_Click);
			_ToolStripSeparator5 = Sep(_NotifyIcon_ContextMenu.Items);
			_ViewersToolStripMenuItem1 = Item(_NotifyIcon_ContextMenu.Items, "Viewers");
			_ArtViewerToolStripMenuItem1 = Item(_ViewersToolStripMenuItem1.DropDownItems, "Art Viewer", Viewer_Click);
			_ItemViewerToolStripMenuItem1 = Item(_ViewersToolStripMenuItem1.DropDownItems, "Item Viewer", Viewer_Click);
			_ToolbarsToolStripMenuItem1 = Item(_NotifyIcon_ContextMenu.Items, "Toolbars");
			_BuildingToolStripMenuItem = Item(_ToolbarsToolStripMenuItem1.DropDownItems, "Building Toolbar", BuildingToolbar_Click);
			_ToolStripSeparator12 = Sep(_NotifyIcon_ContextMenu.Items);
			_HelpToolStripMenuItem1 = Item(_NotifyIcon_ContextMenu.Items, "Help");
			_ContentsToolStripMenuItem2 = Item(_HelpToolStripMenuItem1.DropDownItems, "Contents", Contents_Click);
			_ToolStripSeparator13 = Sep(_NotifyIcon_ContextMenu.Items);
			_AboutMenuItem = Item(_NotifyIcon_ContextMenu.Items, "About", About_Click);
			_ExitMenuItem = Item(_NotifyIcon_ContextMenu.Items, "Exit", Exit_Click);
			_OpacityTimer = new Timer(components) { Interval = 50 };
			_OpacityTimer.Tick += OpacityTimer_Tick;
			_NPCAnimationTimer = new Timer(components) { Interval = 200 };
			_NPCAnimationTimer.Tick += NPCAnimationTimer_Tick;
			_PatcherBackgroundWorker = new BackgroundWorker { WorkerReportsProgress = true };
			_PatcherBackgroundWorker.DoWork += PatcherBackgroundWorker_DoWork;
			_PatcherBackgroundWorker.ProgressChanged += PatcherBackgroundWorker_ProgressChanged;
			_PatcherBackgroundWorker.RunWorkerCompleted += PatcherBackgroundWorker_RunWorkerCompleted;
		}
		#endregion

		#region "Properties"
		#region "Item Tab Props"
		/// <summary>
		/// Lines of data/Build.txt without blank lines, or null when the file is missing; each line
		/// splits on '|' into category path, display name and the value put into {0}.
		/// </summary>
		public string[] BuildItemsList;
		/// <summary>
		/// Lines of data/Items.txt, in the same form as BuildItemsList.
		/// </summary>
		public string[] MainItemsList;
		#endregion
		#region "NPCTweak Tab Props"
		/// <summary>
		/// Lines of data/NPCs.txt; besides the three shared fields, the fourth is the body number
		/// shown in the preview.
		/// </summary>
		public string[] NPCsList;
		#endregion
		#region "Travel Tab Props"
		/// <summary>
		/// Lines of data/Locations.txt; the third field is "x y z", used both by the Go command and
		/// by ShowMap.
		/// </summary>
		public string[] LocationsList;
		#endregion
		#region "Settings Tab Props"
		public bool ClientCalibrated = false;
		#endregion
		#region "Directory/File Handling Props"
		/// <summary>
		/// Reader and writer of Settings.ini, created in the constructor before
		/// InitializeComponent.
		/// </summary>
		public INIFileHandler INIHandler;
		#endregion
		#region "Patcher Props"
		/// <summary>
		/// Text of the latest patcher progress report, also shown in the window title.
		/// </summary>
		public string PatchMessage = "";
		#endregion
		#region "NPC Preview Animation"
		/// <summary>
		/// Frames of the previewed NPC, or null when the library returned none.
		/// </summary>
		public Frame[] NPCAnimation;
		/// <summary>
		/// Body number taken from the fourth field of the selected NPC line.
		/// </summary>
		public int NPCAnimationID = 0;
		/// <summary>
		/// Frame count, kept at 0 when NPCAnimation is null so the timer handler can bail out
		/// without touching the array.
		/// </summary>
		public int NPCAnimationLength;
		/// <summary>
		/// Passed by reference to Animations.GetAnimation on each NPC selection; nothing else here
		/// writes it.
		/// </summary>
		public int NPCAnimationHue;
		/// <summary>
		/// Index of the frame on screen; wraps to 0 after the last frame.
		/// </summary>
		public int NPCAnimationFrame;
		#endregion
		#region "Calc Props"
		/// <summary>
		/// Left operand, stored when an operator key is pressed.
		/// </summary>
		public double CalcNumber1 = 0;
		/// <summary>
		/// Pending operator, "" when none, or "=" just after a result so the next digit starts a
		/// new number.
		/// </summary>
		public string CalcEquation = "";
		/// <summary>
		/// Right operand, taken from the display when "=" is pressed.
		/// </summary>
		public double CalcNumber2 = 0;
		#endregion
		#endregion

		#region "Layout Helpers"
		/// <summary>
		/// Sets the bounds and optional text, then adds the control to the parent; inside a
		/// TableLayoutPanel the control is docked to fill its cell, so the given bounds stop
		/// mattering there. Returns the same control so callers can assign and adjust it in one
		/// expression.
		/// </summary>
		internal static T Put<T>(Control parent, T control, int x, int y, int width, int height, string text = null) where T : Control
		{
			control.SetBounds(x, y, width, height);
			if (text != null)
				control.Text = text;
			if (parent is TableLayoutPanel)
				control.Dock = DockStyle.Fill;
			parent.Controls.Add(control);
			return control;
		}

		// Places the control beside the last one of its kind in the parent, or on the next row when it doesn't fit.
		internal static T Grid<T>(Control parent, T control, string text, int width, int height) where T : Control
		{
			// Only children of the same type count, so labels or number boxes in the parent never
			// push buttons aside.
			T first = parent.Controls.OfType<T>().FirstOrDefault(), last = parent.Controls.OfType<T>().LastOrDefault();
			// The first one starts at 6, and at 18 in a GroupBox to clear its caption; later ones
			// go 4 pixels right of the last. In a 220-wide box, buttons 102 wide land at x 6 and
			// 112; a third would end at 320, past 216, so it wraps to x 6, y 18 + 24 + 3 = 45.
			int x = last == null ? 6 : last.Right + 4, y = last == null ? (parent is GroupBox ? 18 : 6) : last.Top;
			// A caller that moves a button right after creating it also moves where the next ones
			// flow from, since both first and last are read from the live positions.
			if (last != null && x + width > parent.Width - 4)
			{
				x = first.Left;
				y = last.Bottom + 3;
			}
			return Put(parent, control, x, y, width, height, text);
		}

		/// <summary>
		/// Every tab page is created at the same size; TabControl sizes the pages itself.
		/// </summary>
		private TabPage Page(string text) => Put(_TabControl1, new TabPage(), 0, 0, 592, 374, text);

		internal static GroupBox Group(Control parent, int x, int y, int width, int height, string text) => Put(parent, new GroupBox(), x, y, width, height, text);

		/// <summary>
		/// Splits the table into equal percentage columns and rows: 4 columns give 25% each.
		/// Controls added later fill the cells in the order they are added, row by row.
		/// </summary>
		internal static TableLayoutPanel Table(Control parent, int x, int y, int width, int height, int columns, int rows)
		{
			TableLayoutPanel table = Put(parent, new TableLayoutPanel { ColumnCount = columns, RowCount = rows }, x, y, width, height);
			for (int i = 0; i < columns; i++)
				table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
			for (int i = 0; i < rows; i++)
				table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
			return table;
		}

		/// <summary>
		/// Every button is 102 by 24. A tooltip is set only when there is a tag, and it shows the
		/// command part before '|': ".shutdown|Minutes until shutdown" shows ".shutdown".
		/// </summary>
		private Button Btn(Control parent, string text, EventHandler click, string tag = null)
		{
			Button button = Grid(parent, new Button { Tag = tag }, text, 102, 24);
			button.Click += click;
			if (tag != null)
				_ToolTip.SetToolTip(button, tag.Split('|')[0]);
			return button;
		}

		/// <summary>
		/// Buttons made here all run Command_Click, so their tag must follow the "command|prompt"
		/// form.
		/// </summary>
		private Button Cmd(Control parent, string text, string tag) => Btn(parent, text, Command_Click, tag);

		/// <summary>
		/// The initializer sets Minimum and Maximum before Value, in written order, because
		/// NumericUpDown rejects a Value outside the range in force at that moment.
		/// </summary>
		private static NumericUpDown Num(Control parent, int x, int y, int minimum, int maximum, int value) => Put(parent, new NumericUpDown { Minimum = minimum, Maximum = maximum, Value = value }, x, y, 100, 20);

		/// <summary>
		/// Category tree on the left, entry tree on the right; the "/" separator makes a node's
		/// FullPath equal to the category field of a list line, which Category_AfterSelect
		/// compares.
		/// </summary>
		private SplitContainer Split(Control parent, int x, int y, int width, int height, out TreeView categories, out TreeView entries, ContextMenuStrip menu)
		{
			SplitContainer split = Put(parent, new SplitContainer(), x, y, width, height);
			// Only the category tree gets the context menu, and TreeOf finds a tree by that menu,
			// so search and collapse items work on the category tree.
			categories = Put(split.Panel1, new TreeView { Dock = DockStyle.Fill, PathSeparator = "/", HideSelection = false, ContextMenuStrip = menu }, 0, 0, 0, 0);
			// EntriesOf reaches this tree as the first control of Panel2, so nothing may be added
			// to that panel before it.
			entries = Put(split.Panel2, new TreeView { Dock = DockStyle.Fill, HideSelection = false }, 0, 0, 0, 0);
			categories.AfterSelect += Category_AfterSelect;
			entries.AfterSelect += Entry_AfterSelect;
			return split;
		}

		private Button UserButton(string key, out ContextMenuStrip menu, out ToolStripMenuItem assign, out ToolStripMenuItem clear)
		{
			// Btn gets no tag, so these buttons have no tooltip; the tag is set just after.
			Button button = Btn(_GroupBox20, "(empty)", UserLaunch_Click);
			// The tag is the setting key holding the program path, such as "UserLaunch1".
			button.Tag = key;
			// Assign must stay the first item: UserLaunch_Click passes Items[0] when the button
			// has no program yet. Both items carry the button in their Tag so their handlers know
			// which button to change.
			button.ContextMenuStrip = menu = new ContextMenuStrip(components);
			(assign = Item(menu.Items, "Assign Program...", AssignProgram_Click)).Tag = button;
			(clear = Item(menu.Items, "Clear Button", ClearButton_Click)).Tag = button;
			return button;
		}

		/// <summary>
		/// Returns the item typed as added, so helpers can keep chaining.
		/// </summary>
		internal static T Add<T>(ToolStripItemCollection items, T item) where T : ToolStripItem
		{
			items.Add(item);
			return item;
		}

		/// <summary>
		/// Separators are only spacing; nothing else reads them.
		/// </summary>
		private static ToolStripSeparator Sep(ToolStripItemCollection items) => Add(items, new ToolStripSeparator());

		/// <summary>
		/// Both items share Collapse_Click, which tells them apart by their text, so renaming
		/// "Collapse all" changes which action runs. Search boxes added later go below the
		/// separator.
		/// </summary>
		private ContextMenuStrip TreeMenu(out ToolStripMenuItem collapse, out ToolStripMenuItem expand, out ToolStripSeparator separator)
		{
			ContextMenuStrip menu = new ContextMenuStrip(components);
			collapse = Item(menu.Items, "Collapse all", Collapse_Click);
			expand = Item(menu.Items, "Expand all", Collapse_Click);
			separator = Sep(menu.Items);
			return menu;
		}

		/// <summary>
		/// A null click handler adds nothing, which suits parent items that only open a submenu.
		/// </summary>
		internal static ToolStripMenuItem Item(ToolStripItemCollection items, string text, EventHandler click = null)
		{
			ToolStripMenuItem item = Add(items, new ToolStripMenuItem(text));
			item.Click += click;
			return item;
		}

		private ToolStripTextBox Search(ContextMenuStrip menu, string tip)
		{
			// The tip text is also what SearchBox_KeyDown and SetAutoComplete rely on to tell ID
			// boxes from name boxes only through the fields they are stored in.
			ToolStripTextBox box = Add(menu.Items, new ToolStripTextBox { ToolTipText = tip });
			box.KeyDown += SearchBox_KeyDown;
			return box;
		}

		// A quick command: the setting key that shows it is the name of its check box in the dialog.
		private ToolStripMenuItem Quick(string key, string text, object tag)
		{
			// Shares Command_Click with the buttons, so a quick item's Tag follows the same
			// "command|prompt" form.
			ToolStripMenuItem item = Item(_CommandsMenuItem.DropDownItems, text, Command_Click);
			// ApplySettings hides the item when the setting under this key is anything but "True".
			item.Name = key;
			item.Tag = tag;
			return item;
		}

		/// <summary>
		/// Copies the twin's text and tag as they are now; later changes to the button don't reach
		/// the menu item.
		/// </summary>
		private ToolStripMenuItem Quick(string key, Button twin) => Quick(key, twin.Text, twin.Tag);

		private ToolStripMenuItem Level(int level)
		{
			// 100 is labelled "Visible"; other levels show as "90%" and so on. The integer tag is
			// what OpacityMenu_Click reads back.
			ToolStripMenuItem item = Item(_OpacityMenuItem.DropDownItems, level == 100 ? "Visible" : level + "%", OpacityMenu_Click);
			item.Tag = level;
			return item;
		}
		#endregion

		#region "Settings"
		/// <summary>
		/// Folder of the running assembly; Settings.ini, README.md and the data folder are looked
		/// up from here, not from the working directory.
		/// </summary>
		internal static readonly string ProgramFolder = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
		/// <summary>
		/// Where the four list files are read, edited and patched.
		/// </summary>
		internal static readonly string DataFolder = Path.Combine(ProgramFolder, "data");
		/// <summary>
		/// The SystrayIconSelector setting indexes this array, so it must lie from 0 to 4.
		/// </summary>
		internal static readonly Icon[] TrayIcons = { SystemIcons.Application, SystemIcons.Information, SystemIcons.Question, SystemIcons.Warning, SystemIcons.Shield };
		/// <summary>
		/// Turns the saved font strings of the look settings back into Font objects.
		/// </summary>
		internal static readonly TypeConverter FontText = TypeDescriptor.GetConverter(typeof(Font));

		public Form1()
		{
			// INIHandler must exist before the form's events fire, since Form1_Load and
			// ApplySettings read every setting through it.
			INIHandler = new INIFileHandler(Path.Combine(ProgramFolder, "Settings.ini"));
			InitializeComponent();
		}

		/// <summary>
		/// Every setting here lives in the one "Settings" section.
		/// </summary>
		internal string Setting(string key, string defaultValue = "") => INIHandler.ReadValue("Settings", key, defaultValue);

		/// <summary>
		/// Matches exactly "True", the text bool.ToString writes, so a missing key falls back to
		/// the default and "true" in lower case counts as off.
		/// </summary>
		internal bool Flag(string key, bool defaultValue = false) => Setting(key, defaultValue.ToString()) == "True";

		/// <summary>
		/// Writes straight to the file; nothing is cached.
		/// </summary>
		internal void Save(string key, string value) => INIHandler.WriteValue("Settings", key, value);

		/// <summary>
		/// Every message box here is owned by the form and titled with the product name.
		/// </summary>
		private void Say(string text) => MessageBox.Show(this, text, ProductName);

		private void Form1_Load(object sender, EventArgs e)
		{
			// The splash is held for 1.5 seconds on the UI thread and disposed when the using
			// block ends, before the lists are loaded.
			if (Flag("ShowSplashScreenChk"))
				using (Form splash = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(300, 80) })
				{
					Put(splash, new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter }, 0, 0, 0, 0, ProductName + " " + ProductVersion);
					splash.Show();
					splash.Refresh();
					System.Threading.Thread.Sleep(1500);
				}
			// Lists load before ApplySettings, so SetAutoComplete there already has the names.
			LoadLists();
			_NSLocationTextBox.Text = Setting("NSLocation");
			_InsideUOLocationTextBox.Text = Setting("InsideUOLocation");
			// Only shows the saved paths on the buttons; SetUserLaunch writes nothing when called
			// without save.
			foreach (Button button in new[] { _UserLaunch1Btn, _UserLaunch2Btn, _UserLaunch3Btn, _UserLaunch4Btn })
				SetUserLaunch(button, Setting((string)button.Tag));
			foreach (TabPage page in _TabControl1.TabPages)
				if (page.Text == Setting("StartupTabList"))
					_TabControl1.SelectedTab = page;
			// Applied after the tab is chosen, so the look reaches every control already built.
			ApplySettings();
			DateTime last;
			// When LastUpdate is missing or unreadable, last stays DateTime.MinValue, so the day
			// count is huge and any due check passes.
			DateTime.TryParse(Setting("LastUpdate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out last);
			// && binds tighter than ||, so this reads: (launch the client with patching) or
			// (updates are on and due). With daily checks off and the last update 3 days ago, 3 >=
			// 7 fails and nothing is patched. After a patch the client launches only when
			// AutoLaunchNSChk is set.
			if (Flag("AutoLaunchNSChk") && Flag("AutoLaunchPatchClient") || Flag("AutoUpdates") && (Flag("AutoUpdateEveryTime") || (DateTime.Now - last).TotalDays >= (Flag("AutoUpdateOnceDay") ? 1 : 7)))
				RunPatcher(PatchFiles(key => Flag(key)), Flag("AutoLaunchNSChk"));
			else if (Flag("AutoLaunchNSChk"))
				Launch("NSLocation", _NSLocationTextBox.Text);
		}

		// Applies what the Advanced Settings dialog saved: at start and after its OK.
		public void ApplySettings()
		{
			// Throws when the setting is not a number or lies outside the five icons.
			_NotifyIcon.Icon = TrayIcons[int.Parse(Setting("SystrayIconSelector", "0"))];
			// Shown unless turned off.
			_NotifyIcon.Visible = Flag("ShowInSystray", true);
			ShowInTaskbar = Flag("ShowOnTaskbar", true);
			// Window state and menu check mark are set together so they stay in step.
			TopMost = _AlwaysOnTopMenuItem.Checked = Flag("AlwaysOnTopChk");
			_ToolTip.Active = Flag("EnableTooltips", true);
			_ToolTip.IsBalloon = Flag("BalloonStyleTooltip");
			// Separators are swept too; each item stays shown when its key is missing.
			foreach (ToolStripItem item in _CommandsMenuItem.DropDownItems)
				item.Available = Flag(item.Name, true);
			// Reads the nine keys once (ButtonsFont, ButtonsForeColor, ButtonsBackColor and the
			// same for Lists and Tabs) and hands them to the recursive walk, so the file isn't
			// read once per control.
			ApplyLook(this, new[] { "Buttons", "Lists", "Tabs" }.SelectMany(area => new[] { area + "Font", area + "ForeColor", area + "BackColor" }).ToDictionary(key => key, key => Setting(key)));
			// Rebuilds the name suggestions and applies the AutoComplete flag.
			SetAutoComplete();
			// Rereads the opacity mode and restarts the fade toward it.
			Opacity_Changed(this, EventArgs.Empty);
		}

		// Fonts and colours of the Buttons, Lists and Tabs areas, read once into look
		private void ApplyLook(Control parent, Dictionary<string, string> look)
		{
			// Walks the whole tree of controls, including those inside group boxes, tables, split
			// panels and tab pages.
			foreach (Control control in parent.Controls)
			{
				// Only buttons, tree views and tab pages are styled; every other control keeps its
				// look but is still searched for children.
				string area = control is Button ? "Buttons" : control is TreeView ? "Lists" : control is TabPage ? "Tabs" : null;
				// An empty value leaves the control as it is, so clearing a setting doesn't undo a
				// look applied earlier in the session.
				if (area != null && look[area + "Font"] != "")
					control.Font = (Font)FontText.ConvertFromInvariantString(look[area + "Font"]);
				if (area != null && look[area + "ForeColor"] != "")
					control.ForeColor = ColorTranslator.FromHtml(look[area + "ForeColor"]);
				if (area != null && look[area + "BackColor"] != "")
					control.BackColor = ColorTranslator.FromHtml(look[area + "BackColor"]);
				// Recursing after styling also reaches controls inside a styled control.
				ApplyLook(control, look);
			}
		}

		private void Preferences_Click(object sender, EventArgs e)
		{
			// Passes 3 when opened from the Custom... opacity item and 0 from every other caller.
			using (AdvancedSettingsDialog dialog = new AdvancedSettingsDialog(sender == _OpacityCustomMenuItem ? 3 : 0))
				dialog.ShowDialog(this);
		}
		#endregion

		#region "Commands"
		/// <summary>
		/// Last answer of each prompt, kept for this session only and keyed by the command before
		/// {0} is filled. Buttons with the same command share it: Set Stat on the Admin and NPC
		/// Tweak tabs recall the same text.
		/// </summary>
		private readonly Dictionary<string, string> LastAnswers = new Dictionary<string, string>();

		public void SendCommand(string text)
		{
			try
			{
				// Throws ArgumentException when no window has that title, which ends the command
				// with a message.
				Interaction.AppActivate("Ultima Online");
			}
			catch (ArgumentException)
			{
				Say("The client is not running.");
				return;
			}
			// AppActivate only asks the window manager: where the client's window is one of this process, wait for the focus
			for (int i = 0; i < 50 && Application.OpenForms.Cast<Form>().Any(form => form.Text == "Ultima Online" && !form.ContainsFocus); i++)
			{
				// Pumps messages so the focus change can be processed; with 50 passes of 10 ms
				// this waits at most about half a second.
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			// Wraps each SendKeys special character in braces so it is typed literally: ".msg 50%
			// off" is sent as ".msg 50{%} off{ENTER}".
			SendKeys.SendWait(Regex.Replace(text, @"[+^%~(){}\[\]]", "{$0}") + "{ENTER}");
		}

		// Tag: "command" or "command|prompt"; {0} is the value of the entry selected in the current tab's list.
		private void Command_Click(object sender, EventArgs e)
		{
			// The sender is either a menu item (tray quick command) or a control (button on the
			// form or on the building toolbar); both carry the same kind of tag.
			ToolStripItem item = sender as ToolStripItem;
			string title = item != null ? item.Text : ((Control)sender).Text;
			// Splitting on '|' yields the command and, when present, the prompt text.
			string[] tag = (item != null ? item.Tag : ((Control)sender).Tag).ToString().Split('|');
			string command = tag[0], answer;
			if (command.Contains("{0}"))
			{
				// Picks the list that sits inside the selected tab, so the entry comes from
				// whichever tab is showing, even when the click comes from the tray menu or the
				// building toolbar. A tab without one of these lists gives null.
				TreeNode entry = new[] { _BldngItemList, _ItemItemList, _NPCList, _TravelLocationList }.Where(list => _TabControl1.SelectedTab.Contains(list)).Select(list => list.SelectedNode).FirstOrDefault();
				if (entry == null)
				{
					Say("Select an entry first.");
					return;
				}
				// Uses the third field of the selected line: an entry "Walls|Stone wall|0x64"
				// turns ".create {0}" into ".create 0x64".
				command = string.Format(command, ((string[])entry.Tag)[2]);
			}
			if (tag.Length > 1)
			{
				// Leaves answer null when the command has not been asked before.
				LastAnswers.TryGetValue(tag[0], out answer);
				// The last answer is offered again only when RetainInputChk is set.
				answer = Interaction.InputBox(tag[1], title, Flag("RetainInputChk") ? answer : "");
				// InputBox returns "" on Cancel, so an empty answer sends nothing.
				if (answer == "")
					return;
				// Stores the answer and appends it: ".shutdown" with answer 5 becomes ".shutdown
				// 5".
				command += " " + (LastAnswers[tag[0]] = answer);
			}
			SendCommand(command);
		}

		private void Nudge_Click(object sender, EventArgs e)
		{
			// The button text gives the direction word: "North" becomes "north".
			string direction = ((Button)sender).Text.ToLower();
			// Up and Down use the height step; the four compass directions use the other.
			NumericUpDown amount = direction == "up" || direction == "down" ? _HeightVal : _NudgeVal;
			// With Multiple and Copy checked, East by 3 sends ".mnudge east 3 copy". The ".nudge"
			// tag on these buttons only feeds their tooltip.
			SendCommand((_MultipleNudgeChk.Checked ? ".mnudge " : ".nudge ") + direction + " " + amount.Value + (_CopyNudgeChk.Checked ? " copy" : ""));
		}

		/// <summary>
		/// Sends the radius without a prompt; the tray items send fixed radii of 5 and 10.
		/// </summary>
		private void LockRadiusBtn_Click(object sender, EventArgs e) => SendCommand(".lockradius " + _NumericUpDown3.Value);
		#endregion

		#region "Lists"
		// Loads the four lists from data/ and fills the category trees.
		public void LoadLists()
		{
			// Each list is null when its file is missing; every reader below allows for that.
			BuildItemsList = ReadList("Build.txt");
			MainItemsList = ReadList("Items.txt");
			NPCsList = ReadList("NPCs.txt");
			LocationsList = ReadList("Locations.txt");
			// Refilling a category tree also clears its entry tree, so selections are lost after a
			// reload.
			foreach (TreeView tree in new[] { _BldngCategoryTree, _ItemCategoryTree, _NPCCategoryList, _TravelCategoryList })
				FillCategories(tree, ListOf(tree));
			// Name suggestions are rebuilt from the fresh lists.
			SetAutoComplete();
		}

		private static string[] ReadList(string name)
		{
			string path = Path.Combine(DataFolder, name);
			// Lines that are empty or only spaces are dropped; all other lines are kept in file
			// order.
			return File.Exists(path) ? File.ReadAllLines(path).Where(line => line.Trim() != "").ToArray() : null;
		}

		/// <summary>
		/// Any tree that is not one of the first three maps to LocationsList, which covers the
		/// travel tree.
		/// </summary>
		private string[] ListOf(TreeView tree) => tree == _BldngCategoryTree ? BuildItemsList : tree == _ItemCategoryTree ? MainItemsList : tree == _NPCCategoryList ? NPCsList : LocationsList;

		/// <summary>
		/// Goes up from a category tree through Panel1 to the SplitContainer built by Split, then
		/// down to the one control in Panel2.
		/// </summary>
		private static TreeView EntriesOf(TreeView tree) => (TreeView)((SplitContainer)tree.Parent.Parent).Panel2.Controls[0];

		/// <summary>
		/// Matches the menu that owns the item; only the four category trees have menus, so every
		/// collapse item and search box finds its tree.
		/// </summary>
		private TreeView TreeOf(ToolStripItem item) => new[] { _BldngCategoryTree, _ItemCategoryTree, _NPCCategoryList, _TravelCategoryList }.First(tree => tree.ContextMenuStrip == item.Owner);

		private static void FillCategories(TreeView tree, string[] list)
		{
			// Clears both trees first, so an empty or missing list leaves them empty.
			tree.Nodes.Clear();
			EntriesOf(tree).Nodes.Clear();
			if (list == null)
				return;
			foreach (string line in list)
			{
				TreeNodeCollection nodes = tree.Nodes;
				// Builds one node per path part, looked up by key so shared parts are reused:
				// "Walls/Stone|..." and "Walls/Wood|..." give one Walls node with two children.
				foreach (string part in line.Split('|')[0].Split('/'))
					nodes = (nodes[part] ?? nodes.Add(part, part)).Nodes;
			}
		}

		private void Category_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeView entries = EntriesOf((TreeView)sender);
			// The entry list shows only the lines of the node just selected.
			entries.Nodes.Clear();
			// Only an exact path match counts: selecting "Walls" lists lines whose category is
			// "Walls", not those under "Walls/Stone".
			foreach (string line in ListOf((TreeView)sender) ?? new string[0])
			{
				string[] fields = line.Split('|');
				if (fields[0] == e.Node.FullPath)
					entries.Nodes.Add(fields[1]).Tag = fields;
			}
		}

		private void Entry_AfterSelect(object sender, TreeViewEventArgs e)
		{
			string[] fields = (string[])e.Node.Tag;
			if (sender == _NPCList)
			{
				// Only NPC lines are read at a fourth field.
				NPCAnimationID = int.Parse(fields[3]);
				_NPCPreviewID.Text = "Body " + NPCAnimationID;
				// Asks the Ultima library for the frames of that body; a null result is handled
				// just below.
				NPCAnimation = Animations.GetAnimation(NPCAnimationID, 0, 1, ref NPCAnimationHue, false, false);
				// Length 0 stands for no frames, which also keeps the timer handler from indexing
				// a null array.
				NPCAnimationLength = NPCAnimation == null ? 0 : NPCAnimation.Length;
				// Every new selection restarts at the first frame.
				NPCAnimationFrame = 0;
				_NPCAnimationError.Visible = NPCAnimationLength == 0;
				// Shows the first frame at once instead of waiting for a tick.
				_NPCPreviewImage.Image = NPCAnimationLength == 0 ? null : NPCAnimation[0].Bitmap;
				// The timer runs only when there are frames and AnimateNPCs is on, which it is by
				// default.
				_NPCAnimationTimer.Enabled = NPCAnimationLength > 0 && Flag("AnimateNPCs", true);
			}
			else if (sender == _TravelLocationList)
			{
				// Shows the location's "x y z" text as given in the list.
				_TravelCoordsText.Text = fields[2];
				// Centres the map on the new location.
				ShowMap();
			}
			else
			{
				(sender == _BldngItemList ? _BldngItemID : _ItemItemID).Text = "0x" + ParseId(fields[2]).ToString("X4");
				(sender == _BldngItemList ? _BldngItemPreview : _ItemItemPreview).Image = Art.GetStatic(ParseId(fields[2]));
			}
		}

		// An ID in hex with 0x, or in decimal; -1 when it is neither.
		private static int ParseId(string text)
		{
			int id;
			// "0x1F4" and "500" both give 500, and "0X" is accepted too. When the hex parse fails
			// the decimal parse of the same text fails as well, so "0xZZ" or "abc" give -1.
			return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) && int.TryParse(text.Substring(2), NumberStyles.HexNumber, null, out id) || int.TryParse(text, out id) ? id : -1;
		}

		private void Collapse_Click(object sender, EventArgs e)
		{
			TreeView tree = TreeOf((ToolStripItem)sender);
			// Tells the two items apart by their menu text.
			if (((ToolStripItem)sender).Text == "Collapse all")
				tree.CollapseAll();
			else
				tree.ExpandAll();
		}

		private void SearchBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter starts a search; other keys just edit the box.
			if (e.KeyCode != Keys.Enter)
				return;
			ToolStripTextBox box = (ToolStripTextBox)sender;
			TreeView tree = TreeOf(box);
			// Only the Build and Items menus have ID boxes; the NPC and travel menus search by
			// name alone.
			bool byId = box == _SearchIDMenuItem1 || box == _SearchIDMenuItem2;
			// Takes the first line in file order. By ID both sides go through ParseId, so "0x1F4"
			// finds an entry stored as "500"; by name it is a case-insensitive substring of the
			// display name.
			string[] hit = (ListOf(tree) ?? new string[0]).Select(line => line.Split('|')).FirstOrDefault(fields => byId ? ParseId(fields[2]) == ParseId(box.Text) : fields[1].IndexOf(box.Text, StringComparison.OrdinalIgnoreCase) >= 0);
			if (hit == null)
			{
				Say("Not found.");
				return;
			}
			TreeNode node = null;
			// Walks the category path down the tree by node key, as FillCategories built it.
			foreach (string part in hit[0].Split('/'))
				node = (node == null ? tree.Nodes : node.Nodes)[part];
			// Selecting the category fires Category_AfterSelect, which fills the entry list before
			// the next line looks for the entry in it.
			tree.SelectedNode = node;
			// The first entry with the hit's display name is selected, which in turn updates the
			// preview.
			EntriesOf(tree).SelectedNode = EntriesOf(tree).Nodes.Cast<TreeNode>().First(entry => entry.Text == hit[1]);
		}

		private void SetAutoComplete()
		{
			foreach (ToolStripTextBox box in new[] { _SearchNameMenuItem1, _SearchNameMenuItem2, _SearchByNameTextBox3, _SearchByNameTextBox4 })
			{
				// A fresh collection each call, so names from lists reloaded since are not mixed
				// with the old ones.
				box.AutoCompleteCustomSource = new AutoCompleteStringCollection();
				// Suggests the display names, the second field of each line.
				box.AutoCompleteCustomSource.AddRange((ListOf(TreeOf(box)) ?? new string[0]).Select(line => line.Split('|')[1]).ToArray());
				box.AutoCompleteSource = AutoCompleteSource.CustomSource;
				// Suggestions are turned on or off by the AutoComplete setting, which it is off by
				// default.
				box.AutoCompleteMode = Flag("AutoComplete") ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
			}
		}
		#endregion

		#region "NPC Preview Animation Handlers"
		private void NPCAnimationTimer_Tick(object sender, EventArgs e)
		{
			// Guards against ticks after a selection without frames.
			if (NPCAnimationLength == 0)
				return;
			// Wraps around: with 5 frames, frame 4 is followed by frame 0.
			NPCAnimationFrame = (NPCAnimationFrame + 1) % NPCAnimationLength;
			_NPCPreviewImage.Image = NPCAnimation[NPCAnimationFrame].Bitmap;
		}

		/// <summary>
		/// Faster takes 50 ms off the interval and Slower adds 50, never below 50: 200, 150, 100,
		/// 50, then it stays at 50.
		/// </summary>
		private void AnimationSpeed_Click(object sender, EventArgs e) => _NPCAnimationTimer.Interval = Math.Max(50, _NPCAnimationTimer.Interval + (sender == _IncreaseAnimationSpeed ? -50 : 50));
		#endregion

		#region "Travel Map"
		// Pixels a tile on the map, and the tile at its top left corner
		private int MapZoom = 2;
		/// <summary>
		/// Top-left tile of the image shown, always a multiple of 8 because the map is fetched in
		/// 8-tile blocks.
		/// </summary>
		private Point MapOrigin;

		private void ShowMap()
		{
			// Nothing to show until a location is selected.
			if (_TravelLocationList.SelectedNode == null)
				return;
			// The third field must hold "x y z"; only x and y are used.
			string[] xyz = ((string[])_TravelLocationList.SelectedNode.Tag)[2].Split(' ');
			// Counts 8-tile blocks that fit the box at this zoom, plus one: a 256-pixel width at
			// zoom 2 gives 256 / 2 / 8 + 1 = 17 blocks.
			int width = _PictureBox3.Width / MapZoom / 8 + 1, height = _PictureBox3.Height / MapZoom / 8 + 1;
			// Centres on the location and clamps at 0: x 1000 is block 125, minus 17 / 2 = 8 gives
			// block 117, origin x 936.
			MapOrigin = new Point(Math.Max(0, int.Parse(xyz[0]) / 8 - width / 2) * 8, Math.Max(0, int.Parse(xyz[1]) / 8 - height / 2) * 8);
			// Always draws from the Felucca map, in block coordinates.
			_PictureBox3.Image = Map.Felucca.GetImage(MapOrigin.X / 8, MapOrigin.Y / 8, width, height);
		}

		private void Zoom_Click(object sender, EventArgs e)
		{
			// Zoom doubles or halves between 1 and 8 pixels a tile: 1, 2, 4, 8.
			MapZoom = sender == _ZoomInMapBtn ? Math.Min(8, MapZoom * 2) : Math.Max(1, MapZoom / 2);
			ShowMap();
		}

		private void ExpandMapBtn_Click(object sender, EventArgs e)
		{
			// Tag keeps the map's own place while it fills the tab
			Rectangle place = _GroupBox17.Tag is Rectangle ? (Rectangle)_GroupBox17.Tag : _TravelTab.ClientRectangle;
			// Toggles: the first click saves the map's bounds in Tag and fills the tab; the next
			// restores those bounds and clears Tag.
			_GroupBox17.Tag = _GroupBox17.Tag == null ? (object)_GroupBox17.Bounds : null;
			_GroupBox17.Bounds = place;
			// Brought to the front so the enlarged map covers the tab's other controls.
			_GroupBox17.BringToFront();
			// The picture box is anchored on all sides, so it has resized with the group and the
			// image is fetched again for the new size.
			ShowMap();
		}

		private void PictureBox3_MouseMove(object sender, MouseEventArgs e)
		{
			// Scales the mouse position by the ratio of image size to box size and adds the
			// origin; runs only when TrackLocation is on and a map is shown.
			if (_PictureBox3.Image != null && Flag("TrackLocation"))
				_TravelCoordsText.Text = (MapOrigin.X + e.X * _PictureBox3.Image.Width / _PictureBox3.Width) + " " + (MapOrigin.Y + e.Y * _PictureBox3.Image.Height / _PictureBox3.Height);
		}
		#endregion

		#region "Tools"
		private void Calc_Click(object sender, EventArgs e)
		{
			// The key is the button's text, so the labels in InitializeComponent are also the
			// operator codes here.
			string key = ((Button)sender).Text, shown = _CalcValueTextBox.Text;
			// An empty display counts as 0.
			double value = shown == "" ? 0 : double.Parse(shown, CultureInfo.InvariantCulture);
			switch (key)
			{
				case "C":
					// Clears both operands, the pending operator and the display.
					CalcNumber1 = CalcNumber2 = 0;
					CalcEquation = shown = "";
					break;
				case "+/-":
					// Flips the sign of the shown number without touching the stored operands.
					shown = (-value).ToString(CultureInfo.InvariantCulture);
					break;
				case "+": case "-": case "*": case "/":
					// Stores the shown number and operator, and clears the display for the second
					// number.
					CalcNumber1 = value;
					CalcEquation = key;
					shown = "";
					break;
				case "=":
					CalcNumber2 = value;
					// Applies the stored operator: 12 / 4 gives 3, and dividing by 0 yields
					// infinity rather than an error. With no operator pending the shown value
					// stays.
					value = CalcEquation == "+" ? CalcNumber1 + CalcNumber2 : CalcEquation == "-" ? CalcNumber1 - CalcNumber2 : CalcEquation == "*" ? CalcNumber1 * CalcNumber2 : CalcEquation == "/" ? CalcNumber1 / CalcNumber2 : value;
					shown = value.ToString(CultureInfo.InvariantCulture);
					// Marks a finished result so the next digit starts a new number.
					CalcEquation = "=";
					break;
				default:
					// A digit or point after a result replaces it instead of appending.
					if (CalcEquation == "=")
						CalcEquation = shown = "";
					// A second point is ignored: "3.1" followed by "." stays "3.1".
					if (key != "." || !shown.Contains("."))
						shown += key;
					break;
			}
			_CalcValueTextBox.Text = shown;
		}

		private void HexDec_Click(object sender, EventArgs e)
		{
			bool toDec = sender == _HexToDecBtn;
			long value;
			// Hex parsing takes bare digits only, so "1F4" gives 500 but "0x1F4" is rejected;
			// decimal to hex turns 500 into "1F4".
			if (!long.TryParse((toDec ? _HexValueTextBox : _DecValueTextBox).Text, toDec ? NumberStyles.HexNumber : NumberStyles.Integer, null, out value))
				Say("Not a number.");
			else if (toDec)
				_DecValueTextBox.Text = value.ToString();
			else
				_HexValueTextBox.Text = value.ToString("X");
		}

		private void Launch(string key, string path)
		{
			// The path is quoted so folders with spaces still run.
			if (File.Exists(path))
				Interaction.Shell("\"" + path + "\"", AppWinStyle.NormalFocus);
			else
				Say("The " + key + " setting does not name a program.");
		}

		private void Launcher_Click(object sender, EventArgs e)
		{
			// The patch client patches the files picked in the settings and launches the client
			// afterwards.
			if (sender == _LaunchPatchClientBtn)
				RunPatcher(PatchFiles(key => Flag(key)), true);
			else if (sender == _LaunchInsideUOBtn)
				Launch("InsideUOLocation", _InsideUOLocationTextBox.Text);
			else
				Launch("NSLocation", _NSLocationTextBox.Text);
		}

		private void UserLaunch_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			// A button with no program opens the assign dialog, passing the Assign item as sender
			// so its handler finds the button through the item's Tag.
			if (Setting((string)button.Tag) == "")
				AssignProgram_Click(button.ContextMenuStrip.Items[0], e);
			else
				Launch((string)button.Tag, Setting((string)button.Tag));
		}

		private void AssignProgram_Click(object sender, EventArgs e)
		{
			// A cancelled dialog changes nothing.
			using (OpenFileDialog pick = new OpenFileDialog())
				if (pick.ShowDialog(this) == DialogResult.OK)
					SetUserLaunch((Button)((ToolStripItem)sender).Tag, pick.FileName, true);
		}

		/// <summary>
		/// An empty path both clears the setting and resets the label to "(empty)".
		/// </summary>
		private void ClearButton_Click(object sender, EventArgs e) => SetUserLaunch((Button)((ToolStripItem)sender).Tag, "", true);

		private void SetUserLaunch(Button button, string path, bool save = false)
		{
			// Saved only when the user assigns or clears; at start-up the saved value is only
			// displayed.
			if (save)
				Save((string)button.Tag, path);
			// Shows the file name alone, not the full path.
			button.Text = path == "" ? "(empty)" : Path.GetFileName(path);
		}

		private void TextToSpeech_Click(object sender, EventArgs e)
		{
			// The clipboard text is offered as the default.
			string text = Interaction.InputBox("Text to speak", "Text to Speech", Clipboard.GetText());
			// Creates the Windows speech object through late-bound COM and calls its Speak method
			// with flag 0.
			if (text != "")
				Interaction.CallByName(Interaction.CreateObject("SAPI.SpVoice"), "Speak", CallType.Method, text, 0);
		}
		#endregion

		#region "Settings Tab"
		private void Browse_Click(object sender, EventArgs e)
		{
			// Only the text box changes here; the paths are written to the settings when the form
			// closes.
			using (OpenFileDialog pick = new OpenFileDialog())
				if (pick.ShowDialog(this) == DialogResult.OK)
					(sender == _BrowseNSLocationBtn ? _NSLocationTextBox : _InsideUOLocationTextBox).Text = pick.FileName;
		}

		private void ListEditorBtn_Click(object sender, EventArgs e)
		{
			// Opens in the data folder and lists text files.
			using (OpenFileDialog pick = new OpenFileDialog { InitialDirectory = DataFolder, Filter = "Lists|*.txt" })
				if (pick.ShowDialog(this) == DialogResult.OK)
					EditList(pick.FileName);
		}

		private Form EditList(string path)
		{
			// Opens modeless, so the lists can be edited while the main window stays usable.
			Form editor = new Form { Text = Path.GetFileName(path), Size = new Size(500, 400) };
			// Loads the whole file into one multiline box, without wrapping so each list line
			// stays one line.
			TextBox box = Put(editor, new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill }, 0, 0, 0, 0, File.ReadAllText(path));
			Put(editor, new Button { Dock = DockStyle.Bottom }, 0, 0, 0, 24, "Save").Click += (sender, e) =>
			{
				// Overwrites the file with the box text, then reloads all four lists, which
				// rebuilds the trees and drops their selections.
				File.WriteAllText(path, box.Text);
				LoadLists();
			};
			editor.Show(this);
			return editor;
		}

		private void About_Click(object sender, EventArgs e) => Say(ProductName + " " + ProductVersion);
		#endregion

		#region "Menu"
		/// <summary>
		/// Opens the menu right below the button.
		/// </summary>
		private void MainMenuBtn_Click(object sender, EventArgs e) => _MainMenu_ContextMenu.Show(_MainMenuBtn, new Point(0, _MainMenuBtn.Height));

		private void Viewer_Click(object sender, EventArgs e)
		{
			// Both viewer items share this handler and are told apart by their text.
			string title = ((ToolStripItem)sender).Text, answer = Interaction.InputBox("Art ID (0x for hex)", title, "");
			if (answer == "")
				return;
			// Art Viewer shows land art and Item Viewer static art; ParseId turns text that is not
			// an ID into -1.
			Bitmap art = title == "Art Viewer" ? Art.GetLand(ParseId(answer)) : Art.GetStatic(ParseId(answer));
			if (art == null)
			{
				Say("No art for that ID.");
				return;
			}
			// Each lookup opens its own window, titled with what was typed.
			Form viewer = new Form { Text = title + " " + answer, ClientSize = new Size(180, 120) };
			Put(viewer, new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, Image = art }, 0, 0, 0, 0);
			viewer.Show(this);
		}

		private void BuildingToolbar_Click(object sender, EventArgs e)
		{
			// Each click opens another toolbar window, kept on top and out of the taskbar.
			Form toolbar = new Form { Text = "Building Toolbar", ClientSize = new Size(538, 60), FormBorderStyle = FormBorderStyle.FixedToolWindow, TopMost = true, ShowInTaskbar = false };
			// Copies the text and tag of every button in the Create and Tools groups; Grid wraps
			// them into rows across the toolbar width, and their commands run through
			// Command_Click, so {0} comes from the tab selected in the main window.
			foreach (Button button in _GroupBox5.Controls.OfType<Button>().Concat(_GroupBox6.Controls.OfType<Button>()))
				Cmd(toolbar, button.Text, (string)button.Tag);
			toolbar.Show(this);
		}

		private void Contents_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the readme with whatever program the shell associates with it.
				Process.Start(Path.Combine(ProgramFolder, "README.md"));
			}
			catch (Win32Exception ex)
			{
				// Raised when the file is missing or no program is associated with it.
				Say(ex.Message);
			}
		}
		#endregion

		#region "Window and Tray"
		private void Restore_Click(object sender, EventArgs e)
		{
			// Shown before the state is set to normal, since the window may have been hidden into
			// the tray.
			Show();
			WindowState = FormWindowState.Normal;
			Activate();
		}

		/// <summary>
		/// Goes through Form1_FormClosing like any other close.
		/// </summary>
		private void Exit_Click(object sender, EventArgs e) => Close();

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The two program paths are stored only here, so typed changes are kept only by
			// closing the form normally.
			Save("NSLocation", _NSLocationTextBox.Text);
			Save("InsideUOLocation", _InsideUOLocationTextBox.Text);
			// Hidden before disposal so the icon leaves the tray at once.
			_NotifyIcon.Visible = false;
			_NotifyIcon.Dispose();
		}

		private void Form1_Resize(object sender, EventArgs e)
		{
			// Hides into the tray only while the tray icon is visible, so the window can always be
			// brought back.
			if (WindowState == FormWindowState.Minimized && Flag("ShowOnTaskbarMaximized") && _NotifyIcon.Visible)
				Hide();
		}

		private void AlwaysOnTop_Click(object sender, EventArgs e)
		{
			// Flips the window state and check mark together and saves the choice at once.
			TopMost = _AlwaysOnTopMenuItem.Checked = !TopMost;
			Save("AlwaysOnTopChk", TopMost.ToString());
		}

		private void OpacityMenu_Click(object sender, EventArgs e)
		{
			// The tag is the level set by Level: 10 to 100.
			int level = (int)((ToolStripItem)sender).Tag;
			Save("OpacityLevel", level.ToString());
			// Picking 100 saves OpacityDisabled True and the other three modes False; any other
			// level saves only OpacityEnabled True, so hover and focus modes are switched off.
			foreach (string mode in new[] { "OpacityDisabled", "OpacityEnabled", "OpacityOnHover", "OpacityOnFocus" })
				Save(mode, (mode == (level == 100 ? "OpacityDisabled" : "OpacityEnabled")).ToString());
			// Rereads the saved values and starts fading.
			Opacity_Changed(sender, e);
		}

		// The mode, and the level and fade times, read when they may change rather than on every tick
		private string OpacityMode;
		/// <summary>
		/// Level in percent, fade-in time and fade-out time, in that order.
		/// </summary>
		private int[] OpacityValues;

		private void Opacity_Changed(object sender, EventArgs e)
		{
			// Takes the first mode that is on, in this order; none gives null, which fades to
			// fully opaque.
			OpacityMode = new[] { "OpacityEnabled", "OpacityOnHover", "OpacityOnFocus" }.FirstOrDefault(mode => Flag(mode));
			// Defaults are 100 for the level and 0 for both times; int.Parse throws on text that
			// is not a number.
			OpacityValues = new[] { "OpacityLevel", "OpacityFadeInTimer", "OpacityFadeOutTimer" }.Select(key => int.Parse(Setting(key, key == "OpacityLevel" ? "100" : "0"))).ToArray();
			// Also runs on Activated and Deactivate, so the focus mode reacts when the window
			// gains or loses focus.
			_OpacityTimer.Start();
		}

		// Moves Opacity toward the level the mode asks for, in steps that take the fade time.
		private void OpacityTimer_Tick(object sender, EventArgs e)
		{
			// The lowered level applies in enabled mode always, in hover mode while the mouse is
			// outside the window, and in focus mode while another window is active; otherwise the
			// target is 1.
			double target = OpacityMode == "OpacityEnabled" || OpacityMode == "OpacityOnHover" && !Bounds.Contains(MousePosition) || OpacityMode == "OpacityOnFocus" && ActiveForm != this ? OpacityValues[0] / 100.0 : 1;
			// Fading down uses the fade-out time, fading up the fade-in time.
			int time = OpacityValues[target < Opacity ? 2 : 1];
			// A time of 0 jumps in one tick. Otherwise each 50 ms tick moves 1 / (2 × time), so a
			// full fade takes time × 100 ms: a time of 10 steps 0.05 and takes one second.
			double step = time == 0 ? 1 : 1 / (time * 2.0);
			// Clamped at the target so it lands on it exactly and the stop test below can match.
			Opacity = target > Opacity ? Math.Min(target, Opacity + step) : Math.Max(target, Opacity - step);
			// OnHover keeps watching the mouse
			if (Opacity == target && OpacityMode != "OpacityOnHover")
				_OpacityTimer.Stop();
		}
		#endregion

		#region "Patcher"
		/// <summary>
		/// Set by each run that starts; read when the run completes.
		/// </summary>
		private bool LaunchAfterPatch;

		public static string[] PatchFiles(Func<string, bool> isChecked)
		{
			// Keys pair with files by position: the fifth key selects the program's own file.
			string[] keys = { "AutoUpdateTravelList", "AutoUpdateNPCList", "AutoUpdateItemList", "AutoUpdateBuildList", "AutoUpdateCore" };
			string[] files = { "Locations.txt", "NPCs.txt", "Items.txt", "Build.txt", Path.GetFileName(typeof(Form1).Assembly.Location) };
			// With only AutoUpdateNPCList and AutoUpdateCore checked the result is NPCs.txt and
			// the program's file name; every caller here passes Flag as the check.
			return files.Where((file, i) => isChecked(keys[i])).ToArray();
		}

		public void RunPatcher(string[] files, bool launchClient)
		{
			// Nothing runs without an update source.
			if (Setting("UpdateSource") == "")
				Say("No update source is set.");
			else if (!_PatcherBackgroundWorker.IsBusy)
			{
				LaunchAfterPatch = launchClient;
				_PatcherBackgroundWorker.RunWorkerAsync(files);
			}
		}

		private void PatcherBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// The trailing slash makes each file name resolve inside the source folder; without
			// it, relative resolution would replace the last path segment and put the file beside
			// that folder.
			Uri source = new Uri(Setting("UpdateSource").TrimEnd('/', '\\') + "/");
			List<string> failed = new List<string>();
			// One client serves all downloads and is disposed when the loop ends.
			using (WebClient web = new WebClient())
				foreach (string file in (string[])e.Argument)
				{
					// ReportProgress hands the text to the ProgressChanged handler on the UI
					// thread, so the title can be changed from there.
					_PatcherBackgroundWorker.ReportProgress(0, "Updating " + file + "...");
					// List files go to the data folder; the only other file is the program's own,
					// which replaces the running assembly path.
					string target = file.EndsWith(".txt") ? Path.Combine(DataFolder, file) : typeof(Form1).Assembly.Location;
					try
					{
						// The whole file is downloaded before anything on disk changes, so a
						// failed download leaves the old file in place.
						byte[] data = web.DownloadData(new Uri(source, file));
						if (!file.EndsWith(".txt"))
						{
							// Any earlier .old copy is deleted first because File.Move fails when
							// the destination exists; File.Delete raises nothing when the file is
							// missing.
							File.Delete(target + ".old");
							File.Move(target, target + ".old");
						}
						File.WriteAllBytes(target, data);
					}
					catch (Exception ex) when (ex is WebException || ex is IOException || ex is UnauthorizedAccessException)
					{
						// Network and file errors only mark that file as failed and the loop goes
						// on; any other exception ends the worker and arrives as e.Error.
						failed.Add(file);
					}
				}
			// The list of failed file names, empty when all went well.
			e.Result = failed;
		}

		private void PatcherBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Called for progress and, from the completion handler, for the final outcome.
			PatchMessage = (string)e.UserState;
			Text = ProductName + " - " + PatchMessage;
		}

		private void PatcherBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Lists are reloaded even after failures, picking up any files that did arrive.
			LoadLists();
			// Stamped in the sortable "s" format, which Form1_Load reads back with the invariant
			// culture; this happens even when some files failed, so the next automatic check waits
			// the full interval.
			Save("LastUpdate", DateTime.Now.ToString("s"));
			// Error is checked first because Result is not available when the worker threw.
			string outcome = e.Error != null ? e.Error.Message : ((List<string>)e.Result).Count == 0 ? "Update finished." : "Update failed: " + string.Join(", ", (List<string>)e.Result);
			// Reuses the progress handler to put the outcome in the title.
			PatcherBackgroundWorker_ProgressChanged(this, new ProgressChangedEventArgs(100, outcome));
			// Launches only when the run that just ended asked for it.
			if (LaunchAfterPatch)
				Launch("NSLocation", _NSLocationTextBox.Text);
		}
		#endregion
	}
}
